/*
 * Wraps a Java object through JNI so managed code can create one and read or write its string
 * "type" field and int "value" field. The Java class reference, the constructor ID and both field
 * IDs are cached in static fields the first time they are needed. Each property access then goes
 * through the instance Handle.
 */
using System;
using Android.Runtime;

namespace MelraRix.Actions.Configurations {

	[Register ("sdk/insert/io/actions/configurations/InsertTypeValue", DoNotGenerateAcw=true)]
	public sealed class InsertTypeValue : Java.Lang.Object {

		/// <summary>
		/// These IDs start as IntPtr.Zero and are looked up once on first use, then shared by all
		/// instances.
		/// </summary>
		static IntPtr id_type;
		static IntPtr id_value;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/InsertTypeValue", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (InsertTypeValue); }
		}

		internal InsertTypeValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public InsertTypeValue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means one was already set before this body ran, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created from its own runtime type so that the Java peer matches it;
			// only an exact InsertTypeValue uses the cached "<init>" ID.
			if (GetType () != typeof (InsertTypeValue)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		[Register ("type")]
		public string Type {
			get {
				if (id_type == IntPtr.Zero)
					id_type = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_type);
				// TransferLocalRef passes ownership of the local reference to GetString, which
				// returns the managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_type == IntPtr.Zero)
					id_type = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_type, native_value);
				} finally {
					// The local reference from NewString is released even if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("value")]
		public int Value {
			get {
				if (id_value == IntPtr.Zero)
					id_value = JNIEnv.GetFieldID (class_ref, "value", "I");
				return JNIEnv.GetIntField (Handle, id_value);
			}
			set {
				if (id_value == IntPtr.Zero)
					id_value = JNIEnv.GetFieldID (class_ref, "value", "I");
				JNIEnv.SetField (Handle, id_value, value);
			}
		}

	}
}
