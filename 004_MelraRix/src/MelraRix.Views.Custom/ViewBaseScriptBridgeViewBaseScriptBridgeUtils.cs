/*
 * Gives C# access to a Java helper class whose static method reads the type string of a bridge,
 * and lets that class be constructed or subclassed from C#. The class reference is found on first
 * use and cached in a static field. The public constructor builds the Java instance itself unless
 * a handle is already set, and for a derived managed type it uses the subclass's own Java class.
 */
using System;
using Android.Runtime;

namespace MelraRix.Views.Custom {
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.views.custom']/class[@name='ViewBaseScriptBridge.ViewBaseScriptBridgeUtils']"
	[global::Android.Runtime.Register ("sdk/insert/io/views/custom/ViewBaseScriptBridge$ViewBaseScriptBridgeUtils", DoNotGenerateAcw=true)]
	public partial class ViewBaseScriptBridgeViewBaseScriptBridgeUtils : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards; new hides the
		/// base members that have the same names.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/views/custom/ViewBaseScriptBridge$ViewBaseScriptBridgeUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewBaseScriptBridgeViewBaseScriptBridgeUtils); }
		}

		/// <summary>
		/// Wraps an existing Java instance without running any Java constructor.
		/// </summary>
		protected ViewBaseScriptBridgeViewBaseScriptBridgeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io.views.custom']/class[@name='ViewBaseScriptBridge.ViewBaseScriptBridgeUtils']/constructor[@name='ViewBaseScriptBridge.ViewBaseScriptBridgeUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ViewBaseScriptBridgeViewBaseScriptBridgeUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the object is already bound to a Java instance, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() here is the parameterless object.GetType, not the static overload
				// below that takes a bridge. For a managed subclass, the instance is created from
				// that subclass's Java class so that the Java side matches the managed type.
				if (GetType () != typeof (ViewBaseScriptBridgeViewBaseScriptBridgeUtils)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is static, so it is looked up once and shared by every
				// instance built this way.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getType_Lsdk_melrarix_views_custom_ViewBaseScriptBridge_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.views.custom']/class[@name='ViewBaseScriptBridge.ViewBaseScriptBridgeUtils']/method[@name='getType' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.views.custom.ViewBaseScriptBridge']]"
		[Register ("getType", "(Lsdk/insert/io/views/custom/ViewBaseScriptBridge;)Ljava/lang/String;", "")]
		public static unsafe string GetType (global::MelraRix.Views.Custom.IViewBaseScriptBridge p0)
		{
			// The method ID is kept in a static field and is looked up only while that field is
			// still zero.
			if (id_getType_Lsdk_melrarix_views_custom_ViewBaseScriptBridge_ == IntPtr.Zero)
				id_getType_Lsdk_melrarix_views_custom_ViewBaseScriptBridge_ = JNIEnv.GetStaticMethodID (class_ref, "getType", "(Lsdk/insert/io/views/custom/ViewBaseScriptBridge;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the JNI handle of p0's Java object; TransferLocalRef releases
				// the returned string reference after conversion.
				__args [0] = new JValue (p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getType_Lsdk_melrarix_views_custom_ViewBaseScriptBridge_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
