/*
 * Exposes the static methods of one Java class, and the static String fields of its nested Java
 * class, to managed code through JNI. Each member looks up its JNI method or field ID the first
 * time it is used, caches that ID in a static field, and then calls through JNIEnv against the
 * class handle from class_ref. It converts every returned local reference into a managed string or
 * wrapper object. Any managed string argument is turned into a Java local string, which is deleted
 * in a finally block. The cached handles and IDs are process-wide statics shared by every caller,
 * and no instance state is kept.
 */
using System;
using Android.Runtime;

namespace MelraRix.Utilities.Script {
	/// <summary>
	/// Register binds this managed type to the named Java class. DoNotGenerateAcw=true marks it as
	/// a wrapper over an existing Java class, so no Android callable wrapper is produced for it.
	/// </summary>
	[Register ("sdk/insert/io/utilities/script/InsertNativeBridge", DoNotGenerateAcw=true)]
	public sealed class InsertNativeBridge : Java.Lang.Object {

		/// <summary>
		/// Starts at IntPtr.Zero. JNIEnv.FindClass fills it through the ref argument on the first
		/// class_ref read and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every ID lookup and static call in the outer class goes through this property.
				// The class name string must therefore match the Java class exactly, or the first
				// member used will fail at the FindClass or ID lookup.
				return JNIEnv.FindClass ("sdk/insert/io/utilities/script/InsertNativeBridge", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses these two overrides to know which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertNativeBridge); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer tells the base
		/// whether it takes over the passed reference. Being internal, managed callers cannot
		/// construct new Java instances through it.
		/// </summary>
		internal InsertNativeBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cached static method ID per Java method. IntPtr.Zero means the ID has not been
		/// looked up yet. Each one is set once by the first call of its member and then reused.
		/// </summary>
		static IntPtr id_getActiveTimeForAppSessionEnd;
		static IntPtr id_getActiveTimeFromLastForeground;
		static IntPtr id_getDurationAppInBackground;
		static IntPtr id_getDurationSessionEnd;
		static IntPtr id_getOrientation;
		static IntPtr id_dispatchActions_Ljava_lang_String_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_;
		static IntPtr id_findElementById_Ljava_lang_String_;
		static IntPtr id_getActiveTimeInsertDismissed_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_;
		static IntPtr id_getActiveTimeScreenLeft_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_;
		static IntPtr id_getDurationInsertDismissed_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_;
		static IntPtr id_getDurationScreenLeft_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_;
		static IntPtr id_getFromContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_Ljava_lang_String_;

		/// <summary>
		/// Calls the Java static method getActiveTimeForAppSessionEnd, which takes no arguments.
		/// The descriptor "()Ljava/lang/String;" must match the Java signature exactly, or
		/// GetStaticMethodID fails.
		/// </summary>
		public static string ActiveTimeForAppSessionEnd {
			[Register ("getActiveTimeForAppSessionEnd", "()Ljava/lang/String;", "GetGetActiveTimeForAppSessionEndHandler")]
			get {
				// Lazy lookup: the JNI method ID is resolved only on the first read and cached in
				// the static field for later calls.
				if (id_getActiveTimeForAppSessionEnd == IntPtr.Zero)
					id_getActiveTimeForAppSessionEnd = JNIEnv.GetStaticMethodID (class_ref, "getActiveTimeForAppSessionEnd", "()Ljava/lang/String;");
				try {
					// CallStaticObjectMethod returns a JNI local reference. GetString with
					// TransferLocalRef builds the managed string and takes over that reference, so
					// nothing is left to free here.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getActiveTimeForAppSessionEnd), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as ActiveTimeForAppSessionEnd, calling the Java static method
		/// getActiveTimeFromLastForeground.
		/// </summary>
		public static string ActiveTimeFromLastForeground {
			[Register ("getActiveTimeFromLastForeground", "()Ljava/lang/String;", "GetGetActiveTimeFromLastForegroundHandler")]
			get {
				if (id_getActiveTimeFromLastForeground == IntPtr.Zero)
					id_getActiveTimeFromLastForeground = JNIEnv.GetStaticMethodID (class_ref, "getActiveTimeFromLastForeground", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getActiveTimeFromLastForeground), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern, calling the Java static method getDurationAppInBackground.
		/// </summary>
		public static string DurationAppInBackground {
			[Register ("getDurationAppInBackground", "()Ljava/lang/String;", "GetGetDurationAppInBackgroundHandler")]
			get {
				if (id_getDurationAppInBackground == IntPtr.Zero)
					id_getDurationAppInBackground = JNIEnv.GetStaticMethodID (class_ref, "getDurationAppInBackground", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDurationAppInBackground), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern, calling the Java static method getDurationSessionEnd.
		/// </summary>
		public static string DurationSessionEnd {
			[Register ("getDurationSessionEnd", "()Ljava/lang/String;", "GetGetDurationSessionEndHandler")]
			get {
				if (id_getDurationSessionEnd == IntPtr.Zero)
					id_getDurationSessionEnd = JNIEnv.GetStaticMethodID (class_ref, "getDurationSessionEnd", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDurationSessionEnd), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern, calling the Java static method getOrientation and returning its String
		/// result as a managed string.
		/// </summary>
		public static string Orientation {
			[Register ("getOrientation", "()Ljava/lang/String;", "GetGetOrientationHandler")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetStaticMethodID (class_ref, "getOrientation", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getOrientation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Passes a string and an InsertContext to the Java static method dispatchActions and
		/// returns nothing. The empty third Register argument means no connector is named for
		/// overriding.
		/// </summary>
		[Register ("dispatchActions", "(Ljava/lang/String;Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)V", "")]
		public static unsafe void DispatchActions (string p0, global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext p1)
		{
			if (id_dispatchActions_Ljava_lang_String_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ == IntPtr.Zero)
				id_dispatchActions_Ljava_lang_String_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ = JNIEnv.GetStaticMethodID (class_ref, "dispatchActions", "(Ljava/lang/String;Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)V");
			// Creates a Java local string from p0. This method owns that reference, so the finally
			// block must delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Builds the argument array on the stack. Entry order must follow the descriptor:
				// the string goes in slot 0 and the context in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is a Java-backed wrapper, so JValue carries its existing handle rather than
				// making a new Java object.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_dispatchActions_Ljava_lang_String_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws.
				// Without this, repeated calls could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java static method findElementById with the given id string. The returned Java
		/// object is wrapped as IViewBaseScriptBridge.
		/// </summary>
		[Register ("findElementById", "(Ljava/lang/String;)Lsdk/insert/io/views/custom/ViewBaseScriptBridge;", "")]
		public static unsafe global::MelraRix.Views.Custom.IViewBaseScriptBridge FindElementById (string p0)
		{
			if (id_findElementById_Ljava_lang_String_ == IntPtr.Zero)
				id_findElementById_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "findElementById", "(Ljava/lang/String;)Lsdk/insert/io/views/custom/ViewBaseScriptBridge;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject wraps the returned local reference as the interface and takes over
				// that reference through TransferLocalRef. The wrapper is assigned before the
				// finally block runs, so deleting native_p0 does not affect it.
				global::MelraRix.Views.Custom.IViewBaseScriptBridge __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Views.Custom.IViewBaseScriptBridge> (JNIEnv.CallStaticObjectMethod  (class_ref, id_findElementById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls getActiveTimeInsertDismissed with the context as its only argument. No managed
		/// string is converted here, so there is no local reference to release in finally.
		/// </summary>
		[Register ("getActiveTimeInsertDismissed", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/lang/String;", "")]
		public static unsafe string GetActiveTimeInsertDismissed (global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext p0)
		{
			// Same lazy, cached ID lookup as the properties above, this time with the one-argument
			// descriptor.
			if (id_getActiveTimeInsertDismissed_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ == IntPtr.Zero)
				id_getActiveTimeInsertDismissed_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ = JNIEnv.GetStaticMethodID (class_ref, "getActiveTimeInsertDismissed", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The String result's local reference is handed to GetString, which converts it
				// and takes ownership.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getActiveTimeInsertDismissed_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Same shape as GetActiveTimeInsertDismissed, calling the Java static method
		/// getActiveTimeScreenLeft.
		/// </summary>
		[Register ("getActiveTimeScreenLeft", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/lang/String;", "")]
		public static unsafe string GetActiveTimeScreenLeft (global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext p0)
		{
			if (id_getActiveTimeScreenLeft_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ == IntPtr.Zero)
				id_getActiveTimeScreenLeft_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ = JNIEnv.GetStaticMethodID (class_ref, "getActiveTimeScreenLeft", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getActiveTimeScreenLeft_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Same shape, calling the Java static method getDurationInsertDismissed with the context.
		/// </summary>
		[Register ("getDurationInsertDismissed", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/lang/String;", "")]
		public static unsafe string GetDurationInsertDismissed (global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext p0)
		{
			if (id_getDurationInsertDismissed_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ == IntPtr.Zero)
				id_getDurationInsertDismissed_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ = JNIEnv.GetStaticMethodID (class_ref, "getDurationInsertDismissed", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDurationInsertDismissed_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Same shape, calling the Java static method getDurationScreenLeft with the context.
		/// </summary>
		[Register ("getDurationScreenLeft", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/lang/String;", "")]
		public static unsafe string GetDurationScreenLeft (global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext p0)
		{
			if (id_getDurationScreenLeft_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ == IntPtr.Zero)
				id_getDurationScreenLeft_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ = JNIEnv.GetStaticMethodID (class_ref, "getDurationScreenLeft", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDurationScreenLeft_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Calls getFromContext with a context and a string key and returns the String result. Here
		/// the context comes first and the string second, the reverse of DispatchActions.
		/// </summary>
		[Register ("getFromContext", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetFromContext (global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext p0, string p1)
		{
			if (id_getFromContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_Ljava_lang_String_ == IntPtr.Zero)
				id_getFromContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getFromContext", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;Ljava/lang/String;)Ljava/lang/String;");
			// Only the string argument needs a new Java local reference. The context already wraps
			// a Java object.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// Slot 1 holds the converted key, matching the second parameter in the descriptor.
				__args [1] = new JValue (native_p1);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFromContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the key's local reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Wraps the nested Java class and exposes each of its static String fields as a read-only
		/// managed property.
		/// </summary>
		[Register ("sdk/insert/io/utilities/script/InsertNativeBridge$InsertNativeBridgeJSFunctions", DoNotGenerateAcw=true)]
		public sealed class InsertNativeBridgeJSFunctions : Java.Lang.Object {

			/// <summary>
			/// One cached JNI field ID per static field, all starting at IntPtr.Zero. Only the ID
			/// is cached: each property read fetches the field's current value again.
			/// </summary>
			static IntPtr JS_FUNCTION_FIND_DISPATCH_ACTIONS_jfieldId;
			static IntPtr JS_FUNCTION_FIND_DISPATCH_TRIGGER_ACTIONS_jfieldId;
			static IntPtr JS_FUNCTION_FIND_ELEMENT_BY_ID_jfieldId;
			static IntPtr JS_FUNCTION_GET_ACTIVE_TIME_FOR_APP_SESSION_END_jfieldId;
			static IntPtr JS_FUNCTION_GET_ACTIVE_TIME_FROM_LAST_FOREGROUND_jfieldId;
			static IntPtr JS_FUNCTION_GET_ACTIVE_TIME_INSERT_DISMISSED_jfieldId;
			static IntPtr JS_FUNCTION_GET_ACTIVE_TIME_SCREEN_LEFT_jfieldId;
			static IntPtr JS_FUNCTION_GET_DURATION_APP_IN_BACKGROUND_jfieldId;
			static IntPtr JS_FUNCTION_GET_DURATION_INSERT_DISMISSED_jfieldId;
			static IntPtr JS_FUNCTION_GET_DURATION_SCREEN_LEFT_jfieldId;
			static IntPtr JS_FUNCTION_GET_DURATION_SESSION_END_jfieldId;
			static IntPtr JS_FUNCTION_GET_FROM_CONTEXT_jfieldId;
			static IntPtr JS_FUNCTION_GET_ORIENTATION_jfieldId;
			static IntPtr JS_FUNCTION_LOG_D_jfieldId;
			static IntPtr JS_FUNCTION_LOG_E_jfieldId;
			static IntPtr JS_FUNCTION_LOG_I_jfieldId;
			static IntPtr JS_FUNCTION_VALIDATE_FORM_jfieldId;
			static IntPtr JS_STANDIN_CONSTRUCTOR_jfieldId;
			static IntPtr JS_STANDIN_PROTOTYPE_FUNCTION_GET_ANSWERS_jfieldId;
			static IntPtr JS_STANDIN_PROTOTYPE_FUNCTION_GET_ELEMENT_jfieldId;
			static IntPtr JS_STANDIN_PROTOTYPE_FUNCTION_GET_PAGE_NUMBER_jfieldId;
			static IntPtr JS_STANDIN_PROTOTYPE_FUNCTION_GET_TYPE_jfieldId;

			/// <summary>
			/// Inside this nested class, class_ref means the nested class's own member declared
			/// further down. It hides the outer class_ref, so every field lookup here targets the
			/// nested Java class.
			/// </summary>
			[Register ("JS_FUNCTION_FIND_DISPATCH_ACTIONS")]
			public static string JsFunctionFindDispatchActions {
				get {
					// The field descriptor "Ljava/lang/String;" must match the Java field type, or
					// GetStaticFieldID fails.
					if (JS_FUNCTION_FIND_DISPATCH_ACTIONS_jfieldId == IntPtr.Zero)
						JS_FUNCTION_FIND_DISPATCH_ACTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_FIND_DISPATCH_ACTIONS", "Ljava/lang/String;");
					// GetStaticObjectField returns a local reference. GetString takes it over and
					// converts it into a managed string.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_FIND_DISPATCH_ACTIONS_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading the static field JS_FUNCTION_FIND_DISPATCH_TRIGGER_ACTIONS.
			/// </summary>
			[Register ("JS_FUNCTION_FIND_DISPATCH_TRIGGER_ACTIONS")]
			public static string JsFunctionFindDispatchTriggerActions {
				get {
					if (JS_FUNCTION_FIND_DISPATCH_TRIGGER_ACTIONS_jfieldId == IntPtr.Zero)
						JS_FUNCTION_FIND_DISPATCH_TRIGGER_ACTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_FIND_DISPATCH_TRIGGER_ACTIONS", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_FIND_DISPATCH_TRIGGER_ACTIONS_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_FIND_ELEMENT_BY_ID.
			/// </summary>
			[Register ("JS_FUNCTION_FIND_ELEMENT_BY_ID")]
			public static string JsFunctionFindElementById {
				get {
					if (JS_FUNCTION_FIND_ELEMENT_BY_ID_jfieldId == IntPtr.Zero)
						JS_FUNCTION_FIND_ELEMENT_BY_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_FIND_ELEMENT_BY_ID", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_FIND_ELEMENT_BY_ID_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_ACTIVE_TIME_FOR_APP_SESSION_END.
			/// </summary>
			[Register ("JS_FUNCTION_GET_ACTIVE_TIME_FOR_APP_SESSION_END")]
			public static string JsFunctionGetActiveTimeForAppSessionEnd {
				get {
					if (JS_FUNCTION_GET_ACTIVE_TIME_FOR_APP_SESSION_END_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_ACTIVE_TIME_FOR_APP_SESSION_END_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_ACTIVE_TIME_FOR_APP_SESSION_END", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_ACTIVE_TIME_FOR_APP_SESSION_END_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_ACTIVE_TIME_FROM_LAST_FOREGROUND.
			/// </summary>
			[Register ("JS_FUNCTION_GET_ACTIVE_TIME_FROM_LAST_FOREGROUND")]
			public static string JsFunctionGetActiveTimeFromLastForeground {
				get {
					if (JS_FUNCTION_GET_ACTIVE_TIME_FROM_LAST_FOREGROUND_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_ACTIVE_TIME_FROM_LAST_FOREGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_ACTIVE_TIME_FROM_LAST_FOREGROUND", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_ACTIVE_TIME_FROM_LAST_FOREGROUND_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_ACTIVE_TIME_INSERT_DISMISSED.
			/// </summary>
			[Register ("JS_FUNCTION_GET_ACTIVE_TIME_INSERT_DISMISSED")]
			public static string JsFunctionGetActiveTimeInsertDismissed {
				get {
					if (JS_FUNCTION_GET_ACTIVE_TIME_INSERT_DISMISSED_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_ACTIVE_TIME_INSERT_DISMISSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_ACTIVE_TIME_INSERT_DISMISSED", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_ACTIVE_TIME_INSERT_DISMISSED_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_ACTIVE_TIME_SCREEN_LEFT.
			/// </summary>
			[Register ("JS_FUNCTION_GET_ACTIVE_TIME_SCREEN_LEFT")]
			public static string JsFunctionGetActiveTimeScreenLeft {
				get {
					if (JS_FUNCTION_GET_ACTIVE_TIME_SCREEN_LEFT_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_ACTIVE_TIME_SCREEN_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_ACTIVE_TIME_SCREEN_LEFT", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_ACTIVE_TIME_SCREEN_LEFT_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_DURATION_APP_IN_BACKGROUND.
			/// </summary>
			[Register ("JS_FUNCTION_GET_DURATION_APP_IN_BACKGROUND")]
			public static string JsFunctionGetDurationAppInBackground {
				get {
					if (JS_FUNCTION_GET_DURATION_APP_IN_BACKGROUND_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_DURATION_APP_IN_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_DURATION_APP_IN_BACKGROUND", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_DURATION_APP_IN_BACKGROUND_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_DURATION_INSERT_DISMISSED.
			/// </summary>
			[Register ("JS_FUNCTION_GET_DURATION_INSERT_DISMISSED")]
			public static string JsFunctionGetDurationInsertDismissed {
				get {
					if (JS_FUNCTION_GET_DURATION_INSERT_DISMISSED_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_DURATION_INSERT_DISMISSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_DURATION_INSERT_DISMISSED", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_DURATION_INSERT_DISMISSED_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_DURATION_SCREEN_LEFT.
			/// </summary>
			[Register ("JS_FUNCTION_GET_DURATION_SCREEN_LEFT")]
			public static string JsFunctionGetDurationScreenLeft {
				get {
					if (JS_FUNCTION_GET_DURATION_SCREEN_LEFT_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_DURATION_SCREEN_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_DURATION_SCREEN_LEFT", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_DURATION_SCREEN_LEFT_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_DURATION_SESSION_END.
			/// </summary>
			[Register ("JS_FUNCTION_GET_DURATION_SESSION_END")]
			public static string JsFunctionGetDurationSessionEnd {
				get {
					if (JS_FUNCTION_GET_DURATION_SESSION_END_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_DURATION_SESSION_END_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_DURATION_SESSION_END", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_DURATION_SESSION_END_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_FROM_CONTEXT.
			/// </summary>
			[Register ("JS_FUNCTION_GET_FROM_CONTEXT")]
			public static string JsFunctionGetFromContext {
				get {
					if (JS_FUNCTION_GET_FROM_CONTEXT_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_FROM_CONTEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_FROM_CONTEXT", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_FROM_CONTEXT_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_GET_ORIENTATION.
			/// </summary>
			[Register ("JS_FUNCTION_GET_ORIENTATION")]
			public static string JsFunctionGetOrientation {
				get {
					if (JS_FUNCTION_GET_ORIENTATION_jfieldId == IntPtr.Zero)
						JS_FUNCTION_GET_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_GET_ORIENTATION", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_GET_ORIENTATION_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_LOG_D.
			/// </summary>
			[Register ("JS_FUNCTION_LOG_D")]
			public static string JsFunctionLogD {
				get {
					if (JS_FUNCTION_LOG_D_jfieldId == IntPtr.Zero)
						JS_FUNCTION_LOG_D_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_LOG_D", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_LOG_D_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_LOG_E.
			/// </summary>
			[Register ("JS_FUNCTION_LOG_E")]
			public static string JsFunctionLogE {
				get {
					if (JS_FUNCTION_LOG_E_jfieldId == IntPtr.Zero)
						JS_FUNCTION_LOG_E_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_LOG_E", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_LOG_E_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_LOG_I.
			/// </summary>
			[Register ("JS_FUNCTION_LOG_I")]
			public static string JsFunctionLogI {
				get {
					if (JS_FUNCTION_LOG_I_jfieldId == IntPtr.Zero)
						JS_FUNCTION_LOG_I_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_LOG_I", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_LOG_I_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_FUNCTION_VALIDATE_FORM.
			/// </summary>
			[Register ("JS_FUNCTION_VALIDATE_FORM")]
			public static string JsFunctionValidateForm {
				get {
					if (JS_FUNCTION_VALIDATE_FORM_jfieldId == IntPtr.Zero)
						JS_FUNCTION_VALIDATE_FORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_FUNCTION_VALIDATE_FORM", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_FUNCTION_VALIDATE_FORM_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_STANDIN_CONSTRUCTOR.
			/// </summary>
			[Register ("JS_STANDIN_CONSTRUCTOR")]
			public static string JsStandinConstructor {
				get {
					if (JS_STANDIN_CONSTRUCTOR_jfieldId == IntPtr.Zero)
						JS_STANDIN_CONSTRUCTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_STANDIN_CONSTRUCTOR", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_STANDIN_CONSTRUCTOR_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_STANDIN_PROTOTYPE_FUNCTION_GET_ANSWERS.
			/// </summary>
			[Register ("JS_STANDIN_PROTOTYPE_FUNCTION_GET_ANSWERS")]
			public static string JsStandinPrototypeFunctionGetAnswers {
				get {
					if (JS_STANDIN_PROTOTYPE_FUNCTION_GET_ANSWERS_jfieldId == IntPtr.Zero)
						JS_STANDIN_PROTOTYPE_FUNCTION_GET_ANSWERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_STANDIN_PROTOTYPE_FUNCTION_GET_ANSWERS", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_STANDIN_PROTOTYPE_FUNCTION_GET_ANSWERS_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_STANDIN_PROTOTYPE_FUNCTION_GET_ELEMENT.
			/// </summary>
			[Register ("JS_STANDIN_PROTOTYPE_FUNCTION_GET_ELEMENT")]
			public static string JsStandinPrototypeFunctionGetElement {
				get {
					if (JS_STANDIN_PROTOTYPE_FUNCTION_GET_ELEMENT_jfieldId == IntPtr.Zero)
						JS_STANDIN_PROTOTYPE_FUNCTION_GET_ELEMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_STANDIN_PROTOTYPE_FUNCTION_GET_ELEMENT", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_STANDIN_PROTOTYPE_FUNCTION_GET_ELEMENT_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_STANDIN_PROTOTYPE_FUNCTION_GET_PAGE_NUMBER.
			/// </summary>
			[Register ("JS_STANDIN_PROTOTYPE_FUNCTION_GET_PAGE_NUMBER")]
			public static string JsStandinPrototypeFunctionGetPageNumber {
				get {
					if (JS_STANDIN_PROTOTYPE_FUNCTION_GET_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						JS_STANDIN_PROTOTYPE_FUNCTION_GET_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_STANDIN_PROTOTYPE_FUNCTION_GET_PAGE_NUMBER", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_STANDIN_PROTOTYPE_FUNCTION_GET_PAGE_NUMBER_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, reading JS_STANDIN_PROTOTYPE_FUNCTION_GET_TYPE, the last of the
			/// exposed fields.
			/// </summary>
			[Register ("JS_STANDIN_PROTOTYPE_FUNCTION_GET_TYPE")]
			public static string JsStandinPrototypeFunctionGetType {
				get {
					if (JS_STANDIN_PROTOTYPE_FUNCTION_GET_TYPE_jfieldId == IntPtr.Zero)
						JS_STANDIN_PROTOTYPE_FUNCTION_GET_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JS_STANDIN_PROTOTYPE_FUNCTION_GET_TYPE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JS_STANDIN_PROTOTYPE_FUNCTION_GET_TYPE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Kept apart from the outer class's java_class_handle, so each class caches its own
			/// class reference.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The '$' in the name is the JNI form of a nested Java class. The name must
					// match exactly, or every field lookup in this class fails.
					return JNIEnv.FindClass ("sdk/insert/io/utilities/script/InsertNativeBridge$InsertNativeBridgeJSFunctions", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base at the nested Java class, not the outer one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the nested managed type, so runtime type mapping resolves to this wrapper.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InsertNativeBridgeJSFunctions); }
			}

			/// <summary>
			/// Wraps an existing Java instance of the nested class. Like the outer constructor, it
			/// is internal and only adopts the reference it is given.
			/// </summary>
			internal InsertNativeBridgeJSFunctions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
