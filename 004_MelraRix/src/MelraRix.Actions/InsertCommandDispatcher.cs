/*
 * Exposes a Java command dispatcher to C# through JNI. Each member looks up a Java class, method
 * or field ID once, keeps it in a static IntPtr, and then calls into Java with arguments packed as
 * a JValue array. Instance gets the Java-side object from getInstance. DispatchCommand,
 * DispatchCommands and Init forward calls to that object. The nested PredefinedCommands reads a
 * static Java field holding a ready-made command. Cached IDs start at zero and are filled on first
 * use, with no locking around that fill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace MelraRix.Actions {

	[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandDispatcher", DoNotGenerateAcw=true)]
	public sealed partial class InsertCommandDispatcher : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so the looked-up class reference can be stored there and
		/// reused on later accesses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandDispatcher", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertCommandDispatcher); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the wrapper takes over
		/// ownership of that reference.
		/// </summary>
		internal InsertCommandDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe global::MelraRix.Actions.InsertCommandDispatcher Instance {
			[Register ("getInstance", "()Lsdk/insert/io/actions/InsertCommandDispatcher;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lsdk/insert/io/actions/InsertCommandDispatcher;";
				try {
					if (id_getInstance == IntPtr.Zero)
						id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/actions/InsertCommandDispatcher;");
					// TransferLocalRef hands the local reference returned by getInstance to the
					// wrapper, which is why it is not deleted here.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandDispatcher> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_dispatchCommand_Lsdk_melrarix_actions_InsertCommand_Z;
		[Register ("dispatchCommand", "(Lsdk/insert/io/actions/InsertCommand;Z)V", "")]
		public unsafe void DispatchCommand (global::MelraRix.Actions.InsertCommand p0, bool p1) {
			const string __id = "dispatchCommand.(Lsdk/insert/io/actions/InsertCommand;Z)V";
			try {
				// Arguments are placed in a stack-allocated JValue array in the order of the Java
				// signature: the command first, then the boolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The method ID is resolved inside the call expression only when it is still zero,
				// then reused on every later call.
				JNIEnv.CallVoidMethod (Handle, (id_dispatchCommand_Lsdk_melrarix_actions_InsertCommand_Z == IntPtr.Zero) ? (id_dispatchCommand_Lsdk_melrarix_actions_InsertCommand_Z = JNIEnv.GetMethodID (class_ref, "dispatchCommand", "(Lsdk/insert/io/actions/InsertCommand;Z)V")) : id_dispatchCommand_Lsdk_melrarix_actions_InsertCommand_Z, __args);
			} finally {
			}
		}

		static IntPtr id_dispatchCommands_Ljava_util_List_Lsdk_melrarix_actions_InsertCommandEventType_Z;
		[Register ("dispatchCommands", "(Ljava/util/List;Lsdk/insert/io/actions/InsertCommandEventType;Z)V", "")]
		public unsafe void DispatchCommands (global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertCommand> p0, global::MelraRix.Actions.InsertCommandEventType p1, bool p2) {
			const string __id = "dispatchCommands.(Ljava/util/List;Lsdk/insert/io/actions/InsertCommandEventType;Z)V";
			// Copies the managed list into a new Java list local reference before the call. It is
			// deleted in the finally block, so it is released even when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::MelraRix.Actions.InsertCommand>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// The event type is passed as an object reference, matching the second parameter
				// of the signature.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, (id_dispatchCommands_Ljava_util_List_Lsdk_melrarix_actions_InsertCommandEventType_Z == IntPtr.Zero) ? (id_dispatchCommands_Ljava_util_List_Lsdk_melrarix_actions_InsertCommandEventType_Z = JNIEnv.GetMethodID (class_ref, "dispatchCommands", "(Ljava/util/List;Lsdk/insert/io/actions/InsertCommandEventType;Z)V")) : id_dispatchCommands_Ljava_util_List_Lsdk_melrarix_actions_InsertCommandEventType_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_init;
		[Register ("init", "()V", "")]
		public void Init () {
			const string __id = "init.()V";
			try {
				// init takes no arguments, so no JValue array is built.
				JNIEnv.CallVoidMethod (Handle, (id_init == IntPtr.Zero) ? (id_init = JNIEnv.GetMethodID (class_ref, "init", "()V")) : id_init);
			} finally {
			}
		}

		/// <summary>
		/// The value is a compile-time constant copied from the Java field, so reading it needs no
		/// JNI call.
		/// </summary>
		[Register ("INSERT_COMMAND_ANALYTICS_SOURCE")]
		public const string InsertCommandAnalyticsSource = (string) "analyticsSource";
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandDispatcher$PredefinedCommands", DoNotGenerateAcw=true)]
		public sealed partial class PredefinedCommands : global::Java.Lang.Object {

			/// <summary>
			/// The new modifier hides the outer class's statics, so the nested class resolves and
			/// caches its own Java class, named with the $ separator.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandDispatcher$PredefinedCommands", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PredefinedCommands); }
			}

			internal PredefinedCommands (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr BACK_PRESSED_jfieldId;

			[Register ("BACK_PRESSED")]
			public static global::MelraRix.Actions.InsertCommand BackPressed {
				get {
					if (BACK_PRESSED_jfieldId == IntPtr.Zero)
						BACK_PRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACK_PRESSED", "Lsdk/insert/io/actions/InsertCommand;");
					// The static field is read on every access; only its field ID is cached, so
					// each call returns a fresh wrapper over a new local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BACK_PRESSED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SOURCE_ID_BACK_BUTTON")]
			public const string SourceIdBackButton = (string) "backButton";
		}
	}
}
