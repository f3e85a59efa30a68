/*
 * Binds a pager variant of the bridge, which adds a page number to the type string and linked
 * bridge of the base interface. Managed callers use IViewBaseScriptBridgePagerScriptBridgeInvoker,
 * whose getters look up each Java method once per wrapper against the wrapped object's class and
 * call it through JNI. Java callers of a managed implementation reach the static n_ methods
 * through delegates that are built on demand, and results go back to Java as new local references.
 * The invoker owns a global class reference between construction and Dispose, and its method
 * lookups rely on that reference.
 */
using System;
using Android.Runtime;

namespace MelraRix.Views.Custom {
	// Metadata.xml XPath interface reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='ViewBaseScriptBridge.PagerScriptBridge']"
	[Register ("sdk/insert/io/views/custom/ViewBaseScriptBridge$PagerScriptBridge", "", "MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridgeInvoker")]
	public partial interface IViewBaseScriptBridgePagerScriptBridge : MelraRix.Views.Custom.IViewBaseScriptBridge {

		/// <summary>
		/// Typed as Java.Lang.Integer, a boxed Java object, so the value crosses the boundary as an
		/// object reference and not as a primitive int.
		/// </summary>
		Java.Lang.Integer PageNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='ViewBaseScriptBridge.PagerScriptBridge']/method[@name='getPageNumber' and count(parameter)=0]"
			[Register ("getPageNumber", "()Ljava/lang/Integer;", "GetGetPageNumberHandler:MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridgeInvoker, MelraRix-1.51.51.664")] get;
		}

	}

	[global::Android.Runtime.Register ("sdk/insert/io/views/custom/ViewBaseScriptBridge$PagerScriptBridge", DoNotGenerateAcw=true)]
	internal class IViewBaseScriptBridgePagerScriptBridgeInvoker : Java.Lang.Object, IViewBaseScriptBridgePagerScriptBridge {

		static IntPtr java_class_ref = JNIEnv.FindClass ("sdk/insert/io/views/custom/ViewBaseScriptBridge$PagerScriptBridge");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IViewBaseScriptBridgePagerScriptBridgeInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that callers receive the result typed as the pager
		/// interface; an existing managed wrapper for the handle is reused.
		/// </summary>
		public static new IViewBaseScriptBridgePagerScriptBridge GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IViewBaseScriptBridgePagerScriptBridge> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "sdk.insert.io.views.custom.ViewBaseScriptBridge.PagerScriptBridge"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IViewBaseScriptBridgePagerScriptBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the class from the wrapped object and not from java_class_ref, so method
			// lookups resolve on the implementing class; the global reference taken here is
			// released in Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPageNumber;
		/// <summary>
		/// Creates the getPageNumber callback delegate on the first request and caches it in a
		/// static field for later requests.
		/// </summary>
		static Delegate GetGetPageNumberHandler ()
		{
			if (cb_getPageNumber == null)
				cb_getPageNumber = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPageNumber));
			return cb_getPageNumber;
		}

		static IntPtr n_GetPageNumber (IntPtr jnienv, IntPtr native__this)
		{
			MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridge __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Integer is handed to Java as a new local reference to its Java peer.
			return JNIEnv.ToLocalJniHandle (__this.PageNumber);
		}

		IntPtr id_getPageNumber;
		public unsafe Java.Lang.Integer PageNumber {
			get {
				if (id_getPageNumber == IntPtr.Zero)
					id_getPageNumber = JNIEnv.GetMethodID (class_ref, "getPageNumber", "()Ljava/lang/Integer;");
				// The returned Integer is wrapped with TransferLocalRef, so the wrapper owns the
				// reference; its numeric value is read through the Java.Lang.Integer members.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getPageNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetType));
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridge __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Casts to the base interface to reach the inherited Type member, then copies the
			// string into a new Java string.
			return JNIEnv.NewString (((global::MelraRix.Views.Custom.IViewBaseScriptBridge) __this).Type);
		}

		IntPtr id_getType;
		public unsafe string Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// Performs the same lookup and call as the base invoker, but uses this wrapper's
				// own class_ref and method ID cache.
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
			MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridge __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::MelraRix.Views.Custom.IViewBaseScriptBridge) __this).ViewScriptBridge);
		}

		IntPtr id_getViewScriptBridge;
		public unsafe global::MelraRix.Views.Custom.IViewBaseScriptBridge ViewScriptBridge {
			get {
				if (id_getViewScriptBridge == IntPtr.Zero)
					id_getViewScriptBridge = JNIEnv.GetMethodID (class_ref, "getViewScriptBridge", "()Lsdk/insert/io/views/custom/ViewBaseScriptBridge;");
				// The linked bridge comes back typed as the base interface, not as a pager bridge.
				return global::Java.Lang.Object.GetObject<MelraRix.Views.Custom.IViewBaseScriptBridge> (JNIEnv.CallObjectMethod  (Handle, id_getViewScriptBridge), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
