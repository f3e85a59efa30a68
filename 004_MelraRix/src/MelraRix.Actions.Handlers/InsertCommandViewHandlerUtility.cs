/*
 * Exposes one static Java method to managed code: HandleInsertCommandsForView hands an Android
 * view and a string to the Java class's handleInsertCommandsForView and returns nothing. The class
 * reference and method ID are resolved on first use and then kept in static fields. The string
 * exists as a temporary Java string only for the length of the call.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace MelraRix.Actions.Handlers {

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions.handlers']/class[@name='InsertCommandViewHandlerUtility']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/handlers/InsertCommandViewHandlerUtility", DoNotGenerateAcw = true)]
		public sealed class InsertCommandViewHandlerUtility : global::Java.Lang.Object {

			/// <summary>
			/// Cache for the JNI class reference; FindClass with a ref field fills it on the first
			/// read of class_ref and returns the stored handle afterwards.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/handlers/InsertCommandViewHandlerUtility", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandViewHandlerUtility); }
			}

			internal InsertCommandViewHandlerUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_handleInsertCommandsForView_Landroid_view_View_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.handlers']/class[@name='InsertCommandViewHandlerUtility']/method[@name='handleInsertCommandsForView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String']]"
			[Register ("handleInsertCommandsForView", "(Landroid/view/View;Ljava/lang/String;)V", "")]
			public static unsafe void HandleInsertCommandsForView (global::Android.Views.View p0, string p1)
			{
				// A zero ID means the static method has not been looked up yet; once found, it
				// stays in the field for every later call.
				if (id_handleInsertCommandsForView_Landroid_view_View_Ljava_lang_String_ == IntPtr.Zero)
					id_handleInsertCommandsForView_Landroid_view_View_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "handleInsertCommandsForView", "(Landroid/view/View;Ljava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_handleInsertCommandsForView_Landroid_view_View_Ljava_lang_String_, __args);
				} finally {
					// Deleted in finally so the local reference from NewString is released even
					// when the Java call throws, and repeated calls do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

		}
}
