/*
 * Wraps an existing Java class so C# code can call its accessibility-related methods through JNI.
 * Each member looks up a Java method ID once, stores it in its own static field, puts the
 * arguments into a stack-allocated JValue array and calls the Java method on this wrapper's
 * Handle. Callers get the object from the static Instance property, which asks Java's getInstance
 * for it. The instance members then act on that Java object. Java strings made for arguments are
 * local references, and they are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace MelraRix.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertContentDescriptionManager']"
	[global::Android.Runtime.Register("sdk/insert/io/actions/InsertContentDescriptionManager", DoNotGenerateAcw=true)]
	public sealed partial class InsertContentDescriptionManager : Java.Lang.Object {


		/// <summary>
		/// Holds the Java class reference. JNIEnv.FindClass fills it through the ref parameter on
		/// first use and reuses it afterwards, so the class is looked up by name only once.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref { 
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertContentDescriptionManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and which C# type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertContentDescriptionManager); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, as Instance does through GetObject. The
		/// transfer value says whether the wrapper takes over the given reference.
		/// </summary>
		internal InsertContentDescriptionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static global::MelraRix.Actions.InsertContentDescriptionManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertContentDescriptionManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lsdk/insert/io/actions/InsertContentDescriptionManager;", "GetGetInstanceHandler")]
			get {
				// The method ID is resolved lazily on first access. A value of IntPtr.Zero means
				// it has not been looked up yet.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/actions/InsertContentDescriptionManager;");
				try {
					// Each read calls Java getInstance again and wraps the local reference it
					// returns. TransferLocalRef gives that reference to the wrapper, so no
					// DeleteLocalRef is needed here.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertContentDescriptionManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isAccessibilityEnabled;
		public bool IsAccessibilityEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertContentDescriptionManager']/method[@name='isAccessibilityEnabled' and count(parameter)=0]"
			[Register ("isAccessibilityEnabled", "()Z", "GetIsAccessibilityEnabledHandler")]
			get {
				if (id_isAccessibilityEnabled == IntPtr.Zero)
					id_isAccessibilityEnabled = JNIEnv.GetMethodID (class_ref, "isAccessibilityEnabled", "()Z");
				try {
					// This is an instance call on the Java object behind Handle. The value is read
					// from Java on every access and is not cached in C#.
					return JNIEnv.CallBooleanMethod  (Handle, id_isAccessibilityEnabled);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each method ID has its own field, and the field name spells out the JNI signature.
		/// Overloads of one Java name would therefore get separate slots.
		/// </summary>
		static IntPtr id_setContentDescription_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertContentDescriptionManager']/method[@name='setContentDescription' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setContentDescription", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetContentDescription (global::Android.Views.View p0, string p1, string p2)
		{
			if (id_setContentDescription_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setContentDescription_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentDescription", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;)V");
			// Both C# strings become new Java string local references before the call. The finally
			// block deletes them whether or not the Java call throws, so repeated calls do not
			// fill the JNI local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The three slots follow the JNI signature order: the View, then the two strings.
				// Changing the order would pass mismatched types to Java.
				JValue* __args = stackalloc JValue [3];
				// The View goes in through its existing Java handle, so no reference is created or
				// freed for it.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_setContentDescription_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_setImportantForAccessibility_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertContentDescriptionManager']/method[@name='setImportantForAccessibility' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setImportantForAccessibility", "(Landroid/view/View;)V", "")]
		public unsafe void SetImportantForAccessibility (global::Android.Views.View p0)
		{
			// Only the View's handle is passed, so this method has no local reference to clean up,
			// unlike the string-taking methods.
			if (id_setImportantForAccessibility_Landroid_view_View_ == IntPtr.Zero)
				id_setImportantForAccessibility_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setImportantForAccessibility", "(Landroid/view/View;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setImportantForAccessibility_Landroid_view_View_, __args);
			} finally {
			}
		}

		static IntPtr id_setImportantRecursively_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertContentDescriptionManager']/method[@name='setImportantRecursively' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setImportantRecursively", "(Landroid/view/View;)V", "")]
		public unsafe void SetImportantRecursively (global::Android.Views.View p0)
		{
			if (id_setImportantRecursively_Landroid_view_View_ == IntPtr.Zero)
				id_setImportantRecursively_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setImportantRecursively", "(Landroid/view/View;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setImportantRecursively_Landroid_view_View_, __args);
			} finally {
			}
		}

		static IntPtr id_setNotImportantForAccessibilityRecursively_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertContentDescriptionManager']/method[@name='setNotImportantForAccessibilityRecursively' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setNotImportantForAccessibilityRecursively", "(Landroid/view/View;)V", "")]
		public unsafe void SetNotImportantForAccessibilityRecursively (global::Android.Views.View p0)
		{
			if (id_setNotImportantForAccessibilityRecursively_Landroid_view_View_ == IntPtr.Zero)
				id_setNotImportantForAccessibilityRecursively_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setNotImportantForAccessibilityRecursively", "(Landroid/view/View;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setNotImportantForAccessibilityRecursively_Landroid_view_View_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The first parameter is a TextView rather than any View, so the signature differs from
		/// the View methods and the method has its own cached ID.
		/// </summary>
		static IntPtr id_setTextViewImportance_Landroid_widget_TextView_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertContentDescriptionManager']/method[@name='setTextViewImportance' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='java.lang.String']]"
		[Register ("setTextViewImportance", "(Landroid/widget/TextView;Ljava/lang/String;)V", "")]
		public unsafe void SetTextViewImportance (global::Android.Widget.TextView p0, string p1)
		{
			if (id_setTextViewImportance_Landroid_widget_TextView_Ljava_lang_String_ == IntPtr.Zero)
				id_setTextViewImportance_Landroid_widget_TextView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTextViewImportance", "(Landroid/widget/TextView;Ljava/lang/String;)V");
			// Only the string argument creates a local reference, which is why there is a single
			// DeleteLocalRef below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_setTextViewImportance_Landroid_widget_TextView_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
