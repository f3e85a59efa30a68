/*
 * Exposes a Java configuration class to C# through JNI: string key constants, read-only getters,
 * two string-taking query methods, and a nested Java enum for its mode. Each getter or method
 * looks up its Java method ID on first use, keeps it in a static field, and calls into the Java
 * object behind Handle, so every member needs a live Java peer. Objects come back as managed
 * wrappers that take over the returned local reference. InsertDelay is the only overridable
 * member: Java can call back into a managed override through a registered handler, and the getter
 * avoids calling itself in a loop.
 */
using System;
using Android.Runtime;

namespace MelraRix.Actions
{
    [global::Android.Runtime.Register ("sdk/insert/io/actions/InsertActionConfiguration", DoNotGenerateAcw=true)]
    public class InsertActionConfiguration : global::Java.Lang.Object {

        /// <summary>
        /// Each Register attribute ties a C# constant to the Java constant of that name. Because
        /// these are C# const values, callers get a copy at compile time, so changing a string here
        /// means rebuilding every assembly that uses it.
        /// </summary>
        [global::Android.Runtime.Register ("INSERT_CACHING_POLICY")]
        public const string InsertCachingPolicy = "cachingPolicy";

        [global::Android.Runtime.Register ("INSERT_SCREEN_CONTENT")]
        public const string InsertScreenContent = "content";

        [global::Android.Runtime.Register ("INSERT_SCREEN_ID")]
        public const string InsertScreenId = "id";

        [global::Android.Runtime.Register ("INSERT_SCREEN_WIDGET")]
        public const string InsertScreenWidget = "widget";

        [global::Android.Runtime.Register ("INSERT_SCREEN_WIDGET_PROPERTIES")]
        public const string InsertScreenWidgetProperties = "properties";

        [global::Android.Runtime.Register ("INSERT_TRANSITION")]
        public const string InsertTransition = "transition";

        [global::Android.Runtime.Register ("MULTIPLE_SHOWS")]
        public const string MultipleShows = "multiple";
		/// <summary>
		/// Holds the Java class reference once class_ref has found it; passing it by ref lets
		/// FindClass reuse it on later calls instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertActionConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding class as the point where dispatch
		/// changes; the InsertDelay getter compares the runtime type against ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (InsertActionConfiguration);
			}
		}

		static IntPtr id_ctor;
		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer tells the
		/// wrapper whether it now owns that reference.
		/// </summary>
		protected InsertActionConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InsertActionConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached when this constructor runs, no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets an instance of the Java class registered for its own
				// type, so that Java calls to overridden members reach the subclass; the base
				// class's constructor ID is not used on this path.
				if (GetType () != typeof (InsertActionConfiguration)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and cached; zero means it has not been
				// looked up yet.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Creation takes two steps: StartCreateInstance allocates the object and SetHandle
				// attaches it before FinishCreateInstance runs the Java constructor. This lets the
				// peer exist while the constructor runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The same caching pattern holds for every member below. The first CachingPolicy read
		/// finds the ID and stores it, and later reads skip the lookup. Each ID is tied to
		/// class_ref's class.
		/// </summary>
		static IntPtr id_getCachingPolicy;
		public unsafe global::MelraRix.Actions.Configurations.CachingPolicy CachingPolicy {
			[global::Android.Runtime.Register ("getCachingPolicy", "()Lsdk/insert/io/actions/configurations/CachingPolicy;", "GetGetCachingPolicyHandler")]
			get {
				if (id_getCachingPolicy == IntPtr.Zero)
					id_getCachingPolicy = JNIEnv.GetMethodID (class_ref, "getCachingPolicy", "()Lsdk/insert/io/actions/configurations/CachingPolicy;");
				try {
					// TransferLocalRef hands the local reference from CallObjectMethod to the
					// returned wrapper, which is why no DeleteLocalRef follows.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.CachingPolicy> (JNIEnv.CallObjectMethod (Handle, id_getCachingPolicy), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_hasBannerView;
		public unsafe bool HasBannerView {
			[global::Android.Runtime.Register ("hasBannerView", "()Z", "GetHasBannerViewHandler")]
			get {
				if (id_hasBannerView == IntPtr.Zero)
					id_hasBannerView = JNIEnv.GetMethodID (class_ref, "hasBannerView", "()Z");
				try {
					// The Java boolean result is returned as a C# bool, and no reference needs
					// cleaning up.
					return JNIEnv.CallBooleanMethod (Handle, id_hasBannerView);
				} finally {
				}
			}
		}

		static IntPtr id_hasImageView;
		public unsafe bool HasImageView {
			[global::Android.Runtime.Register ("hasImageView", "()Z", "GetHasImageViewHandler")]
			get {
				if (id_hasImageView == IntPtr.Zero)
					id_hasImageView = JNIEnv.GetMethodID (class_ref, "hasImageView", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_hasImageView);
				} finally {
				}
			}
		}

		static IntPtr id_hasTooltipView;
		public unsafe bool HasTooltipView {
			[global::Android.Runtime.Register ("hasTooltipView", "()Z", "GetHasTooltipViewHandler")]
			get {
				if (id_hasTooltipView == IntPtr.Zero)
					id_hasTooltipView = JNIEnv.GetMethodID (class_ref, "hasTooltipView", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_hasTooltipView);
				} finally {
				}
			}
		}

		static IntPtr id_hasVideoView;
		public unsafe bool HasVideoView {
			[global::Android.Runtime.Register ("hasVideoView", "()Z", "GetHasVideoViewHandler")]
			get {
				if (id_hasVideoView == IntPtr.Zero)
					id_hasVideoView = JNIEnv.GetMethodID (class_ref, "hasVideoView", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_hasVideoView);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate so that registering the Java-to-managed callback for getInsertDelay
		/// builds it only once.
		/// </summary>
		static Delegate cb_getInsertDelay;
#pragma warning disable 0169
		static Delegate GetGetInsertDelayHandler ()
		{
			if (cb_getInsertDelay == null)
				cb_getInsertDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInsertDelay);
			return cb_getInsertDelay;
		}

		/// <summary>
		/// Java calls this when it invokes getInsertDelay on the peer of a managed subclass. The
		/// raw this pointer becomes the managed object without taking ownership, because the JNI
		/// call still owns that reference, and the managed InsertDelay property then supplies the
		/// value.
		/// </summary>
		static IntPtr n_GetInsertDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::MelraRix.Actions.InsertActionConfiguration __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local handle that the JNI caller then owns.
			return JNIEnv.ToLocalJniHandle( __this.InsertDelay);
		}
#pragma warning restore 0169

		static IntPtr id_getInsertDelay;
		public virtual unsafe global::MelraRix.Actions.Configurations.InsertTypeValue InsertDelay {
			[global::Android.Runtime.Register ("getInsertDelay", "()Lsdk/insert/io/actions/configurations/InsertTypeValue;", "GetGetInsertDelayHandler")]
			get {
				if (id_getInsertDelay == IntPtr.Zero)
					id_getInsertDelay = JNIEnv.GetMethodID (class_ref, "getInsertDelay", "()Lsdk/insert/io/actions/configurations/InsertTypeValue;");
				try {

					// If the object is exactly this class, a normal virtual call is made. If a
					// managed subclass overrides InsertDelay, a virtual Java call could route back
					// through n_GetInsertDelay into the override. Calling the base override would
					// then recurse, so the nonvirtual call reaches the Java implementation
					// directly. On that path the method ID is looked up on each call and is not
					// cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTypeValue> (JNIEnv.CallObjectMethod (Handle, id_getInsertDelay), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTypeValue> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInsertDelay", "()Lsdk/insert/io/actions/configurations/InsertTypeValue;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isChangeText;
		public unsafe bool IsChangeText {
			[global::Android.Runtime.Register ("isChangeText", "()Z", "GetIsChangeTextHandler")]
			get {
				if (id_isChangeText == IntPtr.Zero)
					id_isChangeText = JNIEnv.GetMethodID (class_ref, "isChangeText", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isChangeText);
				} finally {
				}
			}
		}

		static IntPtr id_isMultipleShows;
		public unsafe bool IsMultipleShows {
			[global::Android.Runtime.Register ("isMultipleShows", "()Z", "GetIsMultipleShowsHandler")]
			get {
				if (id_isMultipleShows == IntPtr.Zero)
					id_isMultipleShows = JNIEnv.GetMethodID (class_ref, "isMultipleShows", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isMultipleShows);
				} finally {
				}
			}
		}

		static IntPtr id_getMode;
		public unsafe global::MelraRix.Actions.InsertActionConfiguration.InsertMode Mode {
			[global::Android.Runtime.Register ("getMode", "()Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;", "GetGetModeHandler")]
			get {
				if (id_getMode == IntPtr.Zero)
					id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;");
				try {
					// The Java enum value comes back as an InsertMode wrapper; null comes back if
					// the Java getter returns null.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionConfiguration.InsertMode> (JNIEnv.CallObjectMethod (Handle, id_getMode), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getPriority;
		public unsafe int Priority {
			[global::Android.Runtime.Register ("getPriority", "()I", "GetGetPriorityHandler")]
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");
				try {
					// A Java int maps directly to a C# int, so the value needs no conversion.
					return JNIEnv.CallIntMethod (Handle, id_getPriority);
				} finally {
				}
			}
		}

		static IntPtr id_getTimeout;
		public unsafe global::MelraRix.Actions.Configurations.InsertTypeValue Timeout {
			[global::Android.Runtime.Register ("getTimeout", "()Lsdk/insert/io/actions/configurations/InsertTypeValue;", "GetGetTimeoutHandler")]
			get {
				if (id_getTimeout == IntPtr.Zero)
					id_getTimeout = JNIEnv.GetMethodID (class_ref, "getTimeout", "()Lsdk/insert/io/actions/configurations/InsertTypeValue;");
				try {
					// Works like InsertDelay but cannot be overridden, so it always uses a plain
					// virtual Java call.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTypeValue> (JNIEnv.CallObjectMethod (Handle, id_getTimeout), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getTransition_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getTransition", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition;", "")]
		public unsafe global::MelraRix.Actions.Configurations.InsertTransition GetTransition (string p0)
		{
			if (id_getTransition_Ljava_lang_String_ == IntPtr.Zero)
				id_getTransition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTransition", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition;");
			// The C# string is copied into a new Java string held as a local reference, which the
			// finally block must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition> (JNIEnv.CallObjectMethod  (Handle, id_getTransition_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Releasing the reference in finally frees it even when the Java call throws.
				// Without this, repeated calls would fill the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_matchMainWidgetName_Ljava_lang_String_;
		[global::Android.Runtime.Register ("matchMainWidgetName", "(Ljava/lang/String;)Z", "")]
		public unsafe bool MatchMainWidgetName (string p0)
		{
			if (id_matchMainWidgetName_Ljava_lang_String_ == IntPtr.Zero)
				id_matchMainWidgetName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "matchMainWidgetName", "(Ljava/lang/String;)Z");
			// Same argument handling as GetTransition, but the Java boolean result needs no
			// wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallBooleanMethod  (Handle, id_matchMainWidgetName_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		
		/// <summary>
		/// Binds the nested Java enum. Its constants are read from static Java fields on demand
		/// instead of being stored in C#.
		/// </summary>
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertActionConfiguration$InsertMode", DoNotGenerateAcw=true)]
		public sealed class InsertMode : global::Java.Lang.Enum {

			static IntPtr BLOCKING_jfieldId;

			[global::Android.Runtime.Register ("BLOCKING")]
			public static global::MelraRix.Actions.InsertActionConfiguration.InsertMode Blocking {
				get {
					if (BLOCKING_jfieldId == IntPtr.Zero)
						BLOCKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLOCKING", "Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;");
					// The static field is read again on every access, and the local reference it
					// returns passes to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLOCKING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionConfiguration.InsertMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NON_BLOCKING_jfieldId;

			[global::Android.Runtime.Register ("NON_BLOCKING")]
			public static global::MelraRix.Actions.InsertActionConfiguration.InsertMode NonBlocking {
				get {
					if (NON_BLOCKING_jfieldId == IntPtr.Zero)
						NON_BLOCKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NON_BLOCKING", "Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NON_BLOCKING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionConfiguration.InsertMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static IntPtr java_class_handle;
			/// <summary>
			/// This declaration makes every unqualified class_ref inside InsertMode resolve to the
			/// enum's own Java class rather than the enclosing class's. The BLOCKING and
			/// NON_BLOCKING field lookups and the static method calls therefore search the enum
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertActionConfiguration$InsertMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return typeof (InsertActionConfiguration.InsertMode);
				}
			}

			/// <summary>
			/// Internal, so C# code gets InsertMode instances only from the static accessors, Get,
			/// ValueOf or Values, all of which wrap existing Java constants.
			/// </summary>
			internal InsertMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static IntPtr id_equals_Lsdk_melrarix_actions_InsertActionConfiguration_InsertMode_;
			[global::Android.Runtime.Register ("equals", "(Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;)Z", "")]
			public unsafe bool Equals (global::MelraRix.Actions.InsertActionConfiguration.InsertMode p0)
			{
				if (id_equals_Lsdk_melrarix_actions_InsertActionConfiguration_InsertMode_ == IntPtr.Zero)
					id_equals_Lsdk_melrarix_actions_InsertActionConfiguration_InsertMode_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					// The wrapper's Java reference is passed directly, so no local reference is
					// created and none needs deleting.
					__args [0] = new JValue (p0);
					var __rm = JNIEnv.CallBooleanMethod  (Handle, id_equals_Lsdk_melrarix_actions_InsertActionConfiguration_InsertMode_, __args);
					return __rm;
				} finally {
				}
			}

			static IntPtr id_get_Ljava_lang_String_;
			[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;", "")]
			public static unsafe global::MelraRix.Actions.InsertActionConfiguration.InsertMode Get (string p0)
			{
				if (id_get_Ljava_lang_String_ == IntPtr.Zero)
					id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A static call made on the enum class, not on an instance, with the same
					// string lifetime handling as the instance methods.
					var __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionConfiguration.InsertMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;", "")]
			public static unsafe global::MelraRix.Actions.InsertActionConfiguration.InsertMode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf throws when the name matches no constant, and the Java
					// exception surfaces from this call.
					var __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertActionConfiguration.InsertMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			[global::Android.Runtime.Register ("values", "()[Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;", "")]
			public static unsafe global::MelraRix.Actions.InsertActionConfiguration.InsertMode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lsdk/insert/io/actions/InsertActionConfiguration$InsertMode;");
				try {
					// GetArray turns the returned Java array into a C# array of InsertMode
					// wrappers and takes ownership of the array's local reference.
					return (global::MelraRix.Actions.InsertActionConfiguration.InsertMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MelraRix.Actions.InsertActionConfiguration.InsertMode));
				} finally {
				}
			}

		}

	}
}
