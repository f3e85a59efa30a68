/*
 * Exposes a Java toast action and its nested length enum to C# through JNI. The constructor sends
 * a string and a ToastLength value to the Java constructor. GetToast asks the Java object for an
 * Android Toast built for a given Context, and a subclass can override it through a registered
 * Java callback. As in the other bindings, method and field IDs are looked up once and cached in
 * static fields, and Java strings created for arguments are deleted once the call finishes.
 */
using System;
using Android.Runtime;

namespace MelraRix.Actions
{
    /// <summary>
    /// Inherits the Java peer handling of InsertAction, and overrides ThresholdClass and
    /// ThresholdType with its own class.
    /// </summary>
    [global::Android.Runtime.Register ("sdk/insert/io/actions/InsertActionToast", DoNotGenerateAcw=true)]
    public class InsertActionToast : global::MelraRix.Actions.InsertAction {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertActionToast", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (InsertActionToast);
			}
		}

		protected InsertActionToast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Lsdk_melrarix_actions_InsertActionToast_ToastLength_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lsdk/insert/io/actions/InsertActionToast$ToastLength;)V", "")]
		public unsafe InsertActionToast (string p0, global::MelraRix.Actions.InsertActionToast.ToastLength p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, the constructor returns before creating the
			// argument string, so nothing needs freeing.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				// The argument array is filled before the type check so that both creation paths
				// pass the same two values.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass creates its own registered Java type with the same
				// constructor signature, so a Java call to getToast can reach the override.
				if (GetType () != typeof (InsertActionToast)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lsdk/insert/io/actions/InsertActionToast$ToastLength;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lsdk/insert/io/actions/InsertActionToast$ToastLength;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Lsdk_melrarix_actions_InsertActionToast_ToastLength_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lsdk_melrarix_actions_InsertActionToast_ToastLength_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lsdk/insert/io/actions/InsertActionToast$ToastLength;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lsdk_melrarix_actions_InsertActionToast_ToastLength_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lsdk_melrarix_actions_InsertActionToast_ToastLength_, __args);
			} finally {
				// The string can be deleted only here, after FinishCreateInstance, because both
				// creation steps read __args.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate cb_getToast_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetToast_Landroid_content_Context_Handler ()
		{
			// Builds the callback delegate once and reuses it on later registrations.
			if (cb_getToast_Landroid_content_Context_ == null)
				cb_getToast_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetToast_Landroid_content_Context_);
			return cb_getToast_Landroid_content_Context_;
		}

		static IntPtr n_GetToast_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MelraRix.Actions.InsertActionToast __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionToast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context argument is wrapped without taking ownership, because the JNI caller
			// still owns that reference.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Toast from the managed override goes back to Java as a new local handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetToast (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getToast_Landroid_content_Context_;
		[global::Android.Runtime.Register ("getToast", "(Landroid/content/Context;)Landroid/widget/Toast;", "GetGetToast_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Widget.Toast GetToast (global::Android.Content.Context p0)
		{
			if (id_getToast_Landroid_content_Context_ == IntPtr.Zero)
				id_getToast_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getToast", "(Landroid/content/Context;)Landroid/widget/Toast;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A virtual call is made only for exactly this class. For subclasses, the
				// nonvirtual call reaches the Java getToast so that a managed override can call
				// the base method without looping back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast> (JNIEnv.CallObjectMethod (Handle, id_getToast_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.Toast> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToast", "(Landroid/content/Context;)Landroid/widget/Toast;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Nested Java enum for the toast duration; its constants are read from static Java fields
		/// on each access.
		/// </summary>
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertActionToast$ToastLength", DoNotGenerateAcw=true)]
		public sealed class ToastLength : global::Java.Lang.Enum {

			static IntPtr LONG_jfieldId;

			[global::Android.Runtime.Register ("LONG")]
			public static global::MelraRix.Actions.InsertActionToast.ToastLength Long {
				get {
					if (LONG_jfieldId == IntPtr.Zero)
						LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LONG", "Lsdk/insert/io/actions/InsertActionToast$ToastLength;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LONG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionToast.ToastLength> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SHORT_jfieldId;

			[global::Android.Runtime.Register ("SHORT")]
			public static global::MelraRix.Actions.InsertActionToast.ToastLength Short {
				get {
					if (SHORT_jfieldId == IntPtr.Zero)
						SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHORT", "Lsdk/insert/io/actions/InsertActionToast$ToastLength;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionToast.ToastLength> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr length_jfieldId;

			/// <summary>
			/// Binds a Java instance field on the enum constant, not a method; the field ID is
			/// cached, but the value is read on every access.
			/// </summary>
			[global::Android.Runtime.Register ("length")]
			public int Length {
				get {
					if (length_jfieldId == IntPtr.Zero)
						length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
					return JNIEnv.GetIntField (Handle, length_jfieldId);
				}
				set {
					if (length_jfieldId == IntPtr.Zero)
						length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
					try {
						// Java enum constants are single shared objects, so setting this changes
						// the value every holder of the same constant sees.
						JNIEnv.SetField (Handle, length_jfieldId, value);
					} finally {
					}
				}
			}
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Makes class_ref inside ToastLength mean the enum's Java class, so the LONG, SHORT
			/// and length lookups search the enum class and not InsertActionToast.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertActionToast$ToastLength", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return typeof (InsertActionToast.ToastLength);
				}
			}

			internal ToastLength (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertActionToast$ToastLength;", "")]
			public static unsafe global::MelraRix.Actions.InsertActionToast.ToastLength ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertActionToast$ToastLength;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A name matching no constant makes Java's valueOf throw, and that Java
					// exception surfaces here; the argument string is freed either way.
					var __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionToast.ToastLength> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			[global::Android.Runtime.Register ("values", "()[Lsdk/insert/io/actions/InsertActionToast$ToastLength;", "")]
			public static unsafe global::MelraRix.Actions.InsertActionToast.ToastLength[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lsdk/insert/io/actions/InsertActionToast$ToastLength;");
				try {
					// Converts the Java array into ToastLength wrappers and takes ownership of the
					// returned array reference.
					return (global::MelraRix.Actions.InsertActionToast.ToastLength[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MelraRix.Actions.InsertActionToast.ToastLength));
				} finally {
				}
			}

		}
	}
}
