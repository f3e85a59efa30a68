/*
 * Binds the Java classes IO and IO$Options to managed types so that C# code can read and write
 * their fields. Each property resolves its JNI field ID on first access and caches it in a static
 * field. It then reads or writes the value on the instance Handle, or on the class itself for the
 * static Protocol. class_ref finds each Java class by name, storing the handle in
 * java_class_handle, and ThresholdClass and ThresholdType report that class and managed type to
 * the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace SocketIO.Client
{
	[global::Android.Runtime.Register ("io/socket/client/IO", DoNotGenerateAcw=true)]
	public partial class IO : Java.Lang.Object
	{
		[global::Android.Runtime.Register ("io/socket/client/IO$Options", DoNotGenerateAcw=true)]
		public partial class Options : global::SocketIO.Client.Manager.Options
		{
			/// <summary>
			/// Field ID for forceNew, shared by the getter and setter; it stays zero until either
			/// is first used.
			/// </summary>
			static IntPtr forceNew_jfieldId;

			[global::Android.Runtime.Register ("forceNew")]
			public bool ForceNew {
				get {
					if (forceNew_jfieldId == IntPtr.Zero)
						forceNew_jfieldId = JNIEnv.GetFieldID (class_ref, "forceNew", "Z");
					// Each read goes to the Java field; apart from the ID, nothing is cached on
					// the managed side.
					return JNIEnv.GetBooleanField (Handle, forceNew_jfieldId);
				}
				set {
					if (forceNew_jfieldId == IntPtr.Zero)
						forceNew_jfieldId = JNIEnv.GetFieldID (class_ref, "forceNew", "Z");
					JNIEnv.SetField (Handle, forceNew_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for multiplex, resolved and shared the same way as forceNew_jfieldId.
			/// </summary>
			static IntPtr multiplex_jfieldId;

			[global::Android.Runtime.Register ("multiplex")]
			public bool Multiplex {
				get {
					if (multiplex_jfieldId == IntPtr.Zero)
						multiplex_jfieldId = JNIEnv.GetFieldID (class_ref, "multiplex", "Z");
					return JNIEnv.GetBooleanField (Handle, multiplex_jfieldId);
				}
				set {
					if (multiplex_jfieldId == IntPtr.Zero)
						multiplex_jfieldId = JNIEnv.GetFieldID (class_ref, "multiplex", "Z");
					JNIEnv.SetField (Handle, multiplex_jfieldId, value);
				}
			}

			/// <summary>
			/// Passed by ref to FindClass so that the class handle found on first use is kept for
			/// later calls.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/socket/client/IO$Options", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Options); }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer states whether this wrapper takes
			/// ownership of it.
			/// </summary>
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
		}

		static IntPtr protocol_jfieldId;

		[global::Android.Runtime.Register ("protocol")]
		public static int Protocol {
			get {
				if (protocol_jfieldId == IntPtr.Zero)
					protocol_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "protocol", "I");
				// The field is static, so it is read through class_ref and not through an instance
				// handle.
				return JNIEnv.GetStaticIntField (class_ref, protocol_jfieldId);
			}
			set {
				if (protocol_jfieldId == IntPtr.Zero)
					protocol_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "protocol", "I");
				// Writing the static field changes the value seen by every later read of
				// IO.protocol.
				JNIEnv.SetStaticField (class_ref, protocol_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/socket/client/IO", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IO); }
		}

		protected IO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
