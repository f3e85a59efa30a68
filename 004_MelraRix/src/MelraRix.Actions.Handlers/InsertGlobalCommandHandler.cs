/*
 * Wraps a Java handler class that hands out a shared instance through its static getInstance
 * method, and mirrors three of its constant fields as C# constants. Instance resolves the class
 * reference and method ID once and caches them in static fields. It then calls into Java on every
 * read and wraps whatever reference comes back. Because the constants are C# const values, their
 * numbers and string are built into callers at compile time rather than read from Java.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace MelraRix.Actions.Handlers {

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions.handlers']/class[@name='InsertGlobalCommandHandler']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/handlers/InsertGlobalCommandHandler", DoNotGenerateAcw = true)]
		public sealed class InsertGlobalCommandHandler : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.handlers']/class[@name='InsertGlobalCommandHandler']/field[@name='DEFAULT_EVENT_ID']"
			[Register ("DEFAULT_EVENT_ID")]
			public const int DefaultEventId = (int) -1;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.handlers']/class[@name='InsertGlobalCommandHandler']/field[@name='INSERT_GLOBAL_COMMAND_DEST']"
			[Register ("INSERT_GLOBAL_COMMAND_DEST")]
			public const string InsertGlobalCommandDest = (string) "Global";
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.handlers']/class[@name='InsertGlobalCommandHandler']/field[@name='SHORT_DURATION_TOAST']"
			[Register ("SHORT_DURATION_TOAST")]
			public const int ShortDurationToast = (int) 2;

			/// <summary>
			/// Cached JNI class reference, filled on the first read of class_ref; new hides the
			/// base object's member of the same name, so lookups here target this Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/handlers/InsertGlobalCommandHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the base object which Java class this wrapper binds; the class is sealed, so
			/// an instance's type always equals ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertGlobalCommandHandler); }
			}

			/// <summary>
			/// Wraps an existing Java handle under the given ownership mode; being internal, it
			/// leaves Instance as the public way to obtain an object.
			/// </summary>
			internal InsertGlobalCommandHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getInstance;
			public static global::MelraRix.Actions.Handlers.InsertGlobalCommandHandler Instance {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.handlers']/class[@name='InsertGlobalCommandHandler']/method[@name='getInstance' and count(parameter)=0]"
				[Register ("getInstance", "()Lsdk/insert/io/actions/handlers/InsertGlobalCommandHandler;", "GetGetInstanceHandler")]
				get {
					if (id_getInstance == IntPtr.Zero)
						id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/actions/handlers/InsertGlobalCommandHandler;");
					try {
						// TransferLocalRef gives the local reference from the static call to
						// GetObject, which takes over releasing it; a null result from Java comes
						// back as null.
						return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Handlers.InsertGlobalCommandHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}
}
