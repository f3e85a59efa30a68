/*
 * Adds a form variant of the bridge that also returns a JSON object of answers, and binds it for
 * calls in both directions. IViewBaseScriptBridgeFormScriptBridgeInvoker derives from
 * Java.Lang.Object, not from the base bridge's invoker, so it carries its own copies of the Type
 * and ViewScriptBridge getters next to Answers. Each getter caches its method ID per wrapper,
 * looks it up on the wrapped object's class, calls through JNI and takes over the returned local
 * reference. Calls from Java to managed code land in the n_ methods, whose delegates sit in static
 * fields separate from those of the base invoker.
 */
using System;
using Android.Runtime;

namespace MelraRix.Views.Custom {
	// Metadata.xml XPath interface reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='ViewBaseScriptBridge.FormScriptBridge']"
	[Register ("sdk/insert/io/views/custom/ViewBaseScriptBridge$FormScriptBridge", "", "MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridgeInvoker")]
	public partial interface IViewBaseScriptBridgeFormScriptBridge : MelraRix.Views.Custom.IViewBaseScriptBridge {

		/// <summary>
		/// Backed by Java getAnswers, which returns an org.json JSONObject; it is passed through as
		/// a wrapped Java object.
		/// </summary>
		global::Org.Json.JSONObject Answers {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='ViewBaseScriptBridge.FormScriptBridge']/method[@name='getAnswers' and count(parameter)=0]"
			[Register ("getAnswers", "()Lorg/json/JSONObject;", "GetGetAnswersHandler:MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridgeInvoker, MelraRix-1.51.51.664")] get;
		}

	}

	[global::Android.Runtime.Register ("sdk/insert/io/views/custom/ViewBaseScriptBridge$FormScriptBridge", DoNotGenerateAcw=true)]
	internal class IViewBaseScriptBridgeFormScriptBridgeInvoker : Java.Lang.Object, IViewBaseScriptBridgeFormScriptBridge {

		/// <summary>
		/// Refers to the nested Java type, which JNI class names write with $; Validate checks
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("sdk/insert/io/views/custom/ViewBaseScriptBridge$FormScriptBridge");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IViewBaseScriptBridgeFormScriptBridgeInvoker); }
		}

		IntPtr class_ref;

		public static new IViewBaseScriptBridgeFormScriptBridge GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IViewBaseScriptBridgeFormScriptBridge> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "sdk.insert.io.views.custom.ViewBaseScriptBridge.FormScriptBridge"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IViewBaseScriptBridgeFormScriptBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is taken from the wrapped object, so getType and getViewScriptBridge
			// resolve on whatever class implements the form bridge, including methods it inherits.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAnswers;
		static Delegate GetGetAnswersHandler ()
		{
			if (cb_getAnswers == null)
				cb_getAnswers = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAnswers));
			return cb_getAnswers;
		}

		static IntPtr n_GetAnswers (IntPtr jnienv, IntPtr native__this)
		{
			MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridge __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java JSONObject behind the managed result,
			// which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.Answers);
		}

		IntPtr id_getAnswers;
		public unsafe global::Org.Json.JSONObject Answers {
			get {
				if (id_getAnswers == IntPtr.Zero)
					id_getAnswers = JNIEnv.GetMethodID (class_ref, "getAnswers", "()Lorg/json/JSONObject;");
				// The JSONObject stays a Java object: GetObject wraps it and takes over the local
				// reference, so no JSON text is parsed or copied here.
				return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getAnswers), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This static cache is private to this invoker and does not share the delegate that the
		/// base bridge invoker builds for the same Java method.
		/// </summary>
		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetType));
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridge __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast selects the Type member declared on the base interface, which this
			// interface inherits and does not redeclare.
			return JNIEnv.NewString (((global::MelraRix.Views.Custom.IViewBaseScriptBridge) __this).Type);
		}

		IntPtr id_getType;
		public unsafe string Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getViewScriptBridge;
		static Delegate GetGetViewScriptBridgeHandler ()
		{
			if (cb_getViewScriptBridge == null)
				cb_getViewScriptBridge = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetViewScriptBridge));
			return cb_getViewScriptBridge;
		}

		static IntPtr n_GetViewScriptBridge (IntPtr jnienv, IntPtr native__this)
		{
			MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridge __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Applies the same cast as n_GetType, here to ViewScriptBridge, and returns the result
			// to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (((global::MelraRix.Views.Custom.IViewBaseScriptBridge) __this).ViewScriptBridge);
		}

		IntPtr id_getViewScriptBridge;
		public unsafe global::MelraRix.Views.Custom.IViewBaseScriptBridge ViewScriptBridge {
			get {
				if (id_getViewScriptBridge == IntPtr.Zero)
					id_getViewScriptBridge = JNIEnv.GetMethodID (class_ref, "getViewScriptBridge", "()Lsdk/insert/io/views/custom/ViewBaseScriptBridge;");
				return global::Java.Lang.Object.GetObject<MelraRix.Views.Custom.IViewBaseScriptBridge> (JNIEnv.CallObjectMethod  (Handle, id_getViewScriptBridge), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
