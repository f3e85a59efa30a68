/*
 * Wraps the Java exception class io/socket/client/SocketIOException so that managed code can
 * create and throw it. The class_ref property finds the Java class once through JNI and caches it
 * in java_class_handle. Each public constructor first checks whether a Java object is already
 * bound. If not, it packs its arguments into JValue slots and creates the Java object. A managed
 * subclass is created by runtime type and signature; this exact class is created through a cached
 * constructor method ID.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SocketIO.Client {

	[Register ("io/socket/client/SocketIOException", DoNotGenerateAcw=true)]
	public class SocketIOException : Java.Lang.Exception {
		/// <summary>
		/// Zero until the first read of class_ref. FindClass fills it through the ref argument, and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("io/socket/client/SocketIOException", ref java_class_handle); }
		}

		/// <summary>
		/// Both overrides name this level of the hierarchy to the base Java.Lang.Object: the Java
		/// class through class_ref and the managed type through typeof.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SocketIOException); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object. The transfer argument
		/// decides whether the wrapper takes over that reference.
		/// </summary>
		protected SocketIOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SocketIOException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base has already bound a Java object, so creating a
			// second one would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the object is built from GetType() and the signature string.
			// This creates the subclass's own Java peer rather than a plain SocketIOException.
			if (GetType () != typeof (SocketIOException)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
			}

			// The constructor method ID is looked up only once and cached in the static field
			// below.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes this wrapper the owner of the local reference that
			// StartCreateInstance returns.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		static IntPtr id_ctor;

[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SocketIOException (string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message is copied into a Java string local reference. The finally block deletes
			// it whether creation succeeds or throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// The stack array holds one JValue per Java parameter, in the order the signature
				// lists them.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				if (GetType () != typeof (SocketIOException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
				return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
		static IntPtr id_ctor_Ljava_lang_String_;

[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe SocketIOException (string message, global::Java.Lang.Throwable cause)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_message);
				// The cause goes second, matching the (String, Throwable) order in the signature.
				__args [1] = new JValue (cause);
				if (GetType () != typeof (SocketIOException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
				return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;

[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe SocketIOException (global::Java.Lang.Throwable cause)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No temporary Java string is made here. The cause reference stays owned by the
			// caller's wrapper, so there is nothing to release afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cause);
			if (GetType () != typeof (SocketIOException)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Throwable;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Throwable;)V", __args);
			return;
			}

			if (id_ctor_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Throwable;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Throwable_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Throwable_, __args);
		}
		static IntPtr id_ctor_Ljava_lang_Throwable_;

	}
}
