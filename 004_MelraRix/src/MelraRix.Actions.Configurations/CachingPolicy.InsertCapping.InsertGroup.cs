/*
 * Wraps three Java configuration classes and one nested Java enum so managed code can construct
 * them and call their members through JNI. Each wrapper resolves its Java class through class_ref
 * and caches that handle in java_class_handle. It looks up each method or field ID lazily on first
 * use and keeps it in a static field, where zero means not yet looked up. Public constructors
 * create a new Java object and bind its reference to the wrapper through SetHandle, while the
 * internal (IntPtr, JniHandleOwnership) constructors wrap a Java reference that already exists.
 * Getters and methods forward to the matching Java member on Handle and convert the result back to
 * a managed value or wrapper.
 */
using System;
using Android.Runtime;
namespace MelraRix.Actions.Configurations
{
	/// <summary>
	/// Maps this managed type to the Java class named here; DoNotGenerateAcw means no Java callable
	/// wrapper is emitted, so the Java class is used as it stands.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/insert/io/actions/configurations/CachingPolicy", DoNotGenerateAcw=true)]
	public sealed class CachingPolicy : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared by every instance; it starts at zero and is filled by the first read of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ID for the (boolean, long, boolean) overload; it stays zero until the first
		/// direct construction needs it.
		/// </summary>
		static IntPtr id_ctor_ZJZ;
		static IntPtr id_isEnabled;
		static IntPtr id_isExpired;
		static IntPtr id_isVerifyOnServer;

		internal static IntPtr class_ref {
			get {
				// Passing the cache by ref lets FindClass store the looked-up class, so later
				// reads reuse it instead of searching again.
				return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/CachingPolicy", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object uses this class and ThresholdType to tell calls aimed at this exact
		/// type from calls made through a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CachingPolicy); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the wrapper whether it takes over a
		/// local ref, a global ref or neither. GetObject uses this path for Java objects returned
		/// by calls.
		/// </summary>
		internal CachingPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='CachingPolicy']/constructor[@name='CachingPolicy' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(ZJZ)V", "")]
		public unsafe CachingPolicy (bool p0, long p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is already bound to a Java object, so creating a
			// second one would orphan it.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The JNI signature (ZJZ)V reads as boolean, long, boolean returning void, so the
				// three slots must be filled in exactly that order. stackalloc keeps the argument
				// block alive only for this call.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// When the runtime type differs from this class, the Java class is resolved from
				// GetType() and the signature string, not from the cached class_ref and
				// constructor ID.
				if (GetType () != typeof (CachingPolicy)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ZJZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split: StartCreateInstance allocates the Java object, SetHandle
					// binds it so Handle is valid, and only then does FinishCreateInstance run the
					// Java constructor on that handle.
					JNIEnv.FinishCreateInstance (Handle, "(ZJZ)V", __args);
					return;
				}

				// The ID is looked up once and reused by every later construction of this exact
				// type.
				if (id_ctor_ZJZ == IntPtr.Zero)
					id_ctor_ZJZ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZJZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ZJZ, __args),
						JniHandleOwnership.TransferLocalRef);
				// Same allocate, bind, then construct order as the other branch, but it uses the
				// cached class and constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZJZ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Each read is a fresh JNI call into the Java object; nothing is cached on the managed
		/// side, so two reads can differ if the Java state changes.
		/// </summary>
		public bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='CachingPolicy']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				try {
					// CallBooleanMethod dispatches virtually on Handle, so an override in a Java
					// subclass would answer.
					return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only: only the Java getter is bound, and the value comes from the Java object on
		/// every access.
		/// </summary>
		public bool IsExpired {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='CachingPolicy']/method[@name='isExpired' and count(parameter)=0]"
			[Register ("isExpired", "()Z", "GetIsExpiredHandler")]
			get {
				if (id_isExpired == IntPtr.Zero)
					id_isExpired = JNIEnv.GetMethodID (class_ref, "isExpired", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isExpired);
				} finally {
				}
			}
		}

		/// <summary>
		/// Like the other flags, it is fixed by the Java object; the only managed way to choose it
		/// is the third constructor argument.
		/// </summary>
		public bool IsVerifyOnServer {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='CachingPolicy']/method[@name='isVerifyOnServer' and count(parameter)=0]"
			[Register ("isVerifyOnServer", "()Z", "GetIsVerifyOnServerHandler")]
			get {
				if (id_isVerifyOnServer == IntPtr.Zero)
					id_isVerifyOnServer = JNIEnv.GetMethodID (class_ref, "isVerifyOnServer", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isVerifyOnServer);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='CachingPolicy']/field[@name='CACHING_POLICY_ENABLED']"
		[Register ("CACHING_POLICY_ENABLED")]
		public
		const string CachingPolicyEnabled = "enabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='CachingPolicy']/field[@name='CACHING_POLICY_EXPIRATION']"
		[Register ("CACHING_POLICY_EXPIRATION")]
		public
		const string CachingPolicyExpiration = "expiration";

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='CachingPolicy']/field[@name='CACHING_POLICY_NEVER_EXPIRE']"
		[Register ("CACHING_POLICY_NEVER_EXPIRE")]
		public
		const  int CachingPolicyNeverExpire = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='CachingPolicy']/field[@name='CACHING_POLICY_VERIFY_ON_SERVER']"
		[Register ("CACHING_POLICY_VERIFY_ON_SERVER")]
		public
		const string CachingPolicyVerifyOnServer = "verifyOnServer";
	}

	/// <summary>
	/// Same binding pattern as CachingPolicy, with a counter that can be read and written through
	/// the Consumed property.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/insert/io/actions/configurations/InsertCapping", DoNotGenerateAcw=true)]
	public sealed class InsertCapping : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds this class's own Java class reference, separate from the other wrappers' caches of
		/// the same name.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ID for the no-argument Java constructor; zero until the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_getConsumed;
		static IntPtr id_setConsumed_I;
		static IntPtr id_getMaxSessionImpressions;
		static IntPtr id_canConsumeOne;
		static IntPtr id_consumeOne;

		/// <summary>
		/// Filled on first use and shared by every InsertCapping instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/InsertCapping", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertCapping); }
		}

		/// <summary>
		/// Used when a Java call returns an InsertCapping object that has no managed wrapper yet.
		/// </summary>
		internal InsertCapping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertCapping']/constructor[@name='InsertCapping' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public InsertCapping () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is already bound to a Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// When the runtime type is not InsertCapping, the Java class is resolved from
				// GetType() instead of class_ref.
				if (GetType () != typeof (InsertCapping)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is bound before FinishCreateInstance runs the constructor, so Handle
				// is already valid during that call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The getter and setter are separate Java calls; the managed side does no range check, so
		/// any int, including negatives, goes to Java unchanged.
		/// </summary>
		public unsafe int Consumed {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertCapping']/method[@name='getConsumed' and count(parameter)=0]"
			[Register ("getConsumed", "()I", "GetGetConsumedHandler")]
			get {
				if (id_getConsumed == IntPtr.Zero)
					id_getConsumed = JNIEnv.GetMethodID (class_ref, "getConsumed", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getConsumed);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertCapping']/method[@name='setConsumed' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setConsumed", "(I)V", "GetSetConsumed_IHandler")]
			set {
				// The setter keeps its own ID, separate from the getter's, and looks it up lazily
				// on the first write.
				if (id_setConsumed_I == IntPtr.Zero)
					id_setConsumed_I = JNIEnv.GetMethodID (class_ref, "setConsumed", "(I)V");
				try {
					// The (I)V signature takes one int, which is the single slot in this argument
					// block.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod (Handle, id_setConsumed_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only from managed code; only getMaxSessionImpressions is bound.
		/// </summary>
		public int MaxSessionImpressions {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertCapping']/method[@name='getMaxSessionImpressions' and count(parameter)=0]"
			[Register ("getMaxSessionImpressions", "()I", "GetGetMaxSessionImpressionsHandler")]
			get {
				if (id_getMaxSessionImpressions == IntPtr.Zero)
					id_getMaxSessionImpressions = JNIEnv.GetMethodID (class_ref, "getMaxSessionImpressions", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getMaxSessionImpressions);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertCapping']/method[@name='canConsumeOne' and count(parameter)=0]"
		[Register ("canConsumeOne", "()Z", "")]
		public bool CanConsumeOne ()
		{
			// The ID is cached after the first call; the result is whatever the Java method
			// returns.
			if (id_canConsumeOne == IntPtr.Zero)
				id_canConsumeOne = JNIEnv.GetMethodID (class_ref, "canConsumeOne", "()Z");
			try {
				// This is a separate JNI round trip from ConsumeOne, so a true here followed by
				// ConsumeOne is two calls rather than one combined step on the managed side.
				return JNIEnv.CallBooleanMethod (Handle, id_canConsumeOne);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertCapping']/method[@name='consumeOne' and count(parameter)=0]"
		[Register ("consumeOne", "()Z", "")]
		public bool ConsumeOne ()
		{
			// Uses the same ()Z signature as CanConsumeOne but its own cached ID, because IDs are
			// stored per method name.
			if (id_consumeOne == IntPtr.Zero)
				id_consumeOne = JNIEnv.GetMethodID (class_ref, "consumeOne", "()Z");
			try {
				return JNIEnv.CallBooleanMethod (Handle, id_consumeOne);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertCapping']/field[@name='INSERT_CAPPING_MAX_SESSION_IMPRESSIONS']"
		[Register ("INSERT_CAPPING_MAX_SESSION_IMPRESSIONS")]
		public
		const string InsertCappingMaxSessionImpressions = "maxSessionImpressions";
	}

	/// <summary>
	/// Wraps a Java group object with an int id and a type read through GroupType. The type is
	/// written only as a string through SetType.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/insert/io/actions/configurations/InsertGroup", DoNotGenerateAcw=true)]
	public sealed class InsertGroup : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_getGroupId;
		static IntPtr id_setGroupId_I;
		static IntPtr id_getGroupType;
		/// <summary>
		/// The field name encodes the Java parameter type so each overload keeps a distinct cached
		/// ID.
		/// </summary>
		static IntPtr id_setType_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get {
				// The outer class's lookup; the nested enum declares its own class_ref, which
				// shadows this one inside that type.
				return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/InsertGroup", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertGroup); }
		}

		/// <summary>
		/// Used by GetObject when a Java call returns an InsertGroup.
		/// </summary>
		internal InsertGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup']/constructor[@name='InsertGroup' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public InsertGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already bound this wrapper to a Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (InsertGroup)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Lazy lookup of the no-argument constructor, reused by later direct
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Forwards both directions to the Java getGroupId and setGroupId; no value is kept in
		/// managed fields.
		/// </summary>
		public unsafe int GroupId {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()I", "GetGetGroupIdHandler")]
			get {
				if (id_getGroupId == IntPtr.Zero)
					id_getGroupId = JNIEnv.GetMethodID (class_ref, "getGroupId", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getGroupId);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup']/method[@name='setGroupId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setGroupId", "(I)V", "GetSetGroupId_IHandler")]
			set {
				if (id_setGroupId_I == IntPtr.Zero)
					id_setGroupId_I = JNIEnv.GetMethodID (class_ref, "setGroupId", "(I)V");
				try {
					// One int argument, matching the (I)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod (Handle, id_setGroupId_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter returns an enum wrapper, but there is no matching setter; SetType takes a
		/// string instead.
		/// </summary>
		public global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType GroupType {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup']/method[@name='getGroupType' and count(parameter)=0]"
			[Register ("getGroupType", "()Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;", "GetGetGroupTypeHandler")]
			get {
				if (id_getGroupType == IntPtr.Zero)
					id_getGroupType = JNIEnv.GetMethodID (class_ref, "getGroupType", "()Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;");
				try {
					// CallObjectMethod yields a local reference, and TransferLocalRef hands it to
					// GetObject, which wraps it as InsertGroupType and takes over releasing that
					// reference.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType> (JNIEnv.CallObjectMethod (Handle, id_getGroupType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setType", "(Ljava/lang/String;)V", "")]
		public unsafe void SetType (string p0)
		{
			// The ID is cached statically, so the string lookup happens only on the first call.
			if (id_setType_Ljava_lang_String_ == IntPtr.Zero)
				id_setType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setType", "(Ljava/lang/String;)V");
			// Converts the managed string into a Java string local reference that must be released
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setType_Ljava_lang_String_, __args);
			} finally {
				// Deleting in finally frees the Java string even when the Java call throws, so
				// repeated calls cannot pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Wraps the Java enum nested in InsertGroup; its constants are fetched from Java instead
		/// of being defined in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("sdk/insert/io/actions/configurations/InsertGroup$InsertGroupType", DoNotGenerateAcw=true)]
		public sealed class InsertGroupType : global::Java.Lang.Enum
		{
			/// <summary>
			/// Static field ID for the CONTROL constant, looked up once against this enum's own
			/// class.
			/// </summary>
			static IntPtr CONTROL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup.InsertGroupType']/field[@name='CONTROL']"
			[Register ("CONTROL")]
			public static global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType Control {
				get {
					// Here class_ref resolves to the enum's own member declared below, not to
					// InsertGroup's, so the field is searched in the nested class.
					if (CONTROL_jfieldId == IntPtr.Zero)
						CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTROL", "Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;");
					// Each read performs a fresh static field read and returns a new local
					// reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTROL_jfieldId);
					// TransferLocalRef lets the wrapper take over the local reference from
					// GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached ID for the USER constant; it works the same way as the CONTROL field ID.
			/// </summary>
			static IntPtr USER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup.InsertGroupType']/field[@name='USER']"
			[Register ("USER")]
			public static global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType User {
				get {
					if (USER_jfieldId == IntPtr.Zero)
						USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER", "Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum's own class cache; it is separate from the InsertGroup field it shadows.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_equals_Lsdk_melrarix_actions_configurations_InsertGroup_InsertGroupType_;
			static IntPtr id_get_Ljava_lang_String_;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			internal static IntPtr class_ref {
				get {
					// The $ separator is the JNI form of a nested class name, so this string names
					// InsertGroup's inner InsertGroupType.
					return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/InsertGroup$InsertGroupType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertGroupType); }
			}

			/// <summary>
			/// GetObject uses this constructor when a Java call returns one of the enum constants.
			/// </summary>
			internal InsertGroupType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup.InsertGroupType']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.actions.configurations.InsertGroup.InsertGroupType']]"
			[Register ("equals", "(Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;)Z", "")]
			public unsafe bool Equals (global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType p0)
			{
				// Uses GetMethodID because equals is an instance method; the ID is keyed to the
				// overload that takes an InsertGroupType.
				if (id_equals_Lsdk_melrarix_actions_configurations_InsertGroup_InsertGroupType_ == IntPtr.Zero)
					id_equals_Lsdk_melrarix_actions_configurations_InsertGroup_InsertGroupType_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue takes the Java object handle of p0, so the comparison runs entirely
					// on the Java side.
					__args [0] = new JValue (p0);
					bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Lsdk_melrarix_actions_configurations_InsertGroup_InsertGroupType_, __args);
					return __ret;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup.InsertGroupType']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("get", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType Get (string p0)
			{
				// Get is static in Java, so it needs GetStaticMethodID and is invoked on the
				// class, not on an instance.
				if (id_get_Ljava_lang_String_ == IntPtr.Zero)
					id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;");
				// Creates a Java string local reference that the finally block releases.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned enum reference is wrapped with TransferLocalRef, so the wrapper
					// takes over the local reference.
					global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType> (JNIEnv.CallStaticObjectMethod (class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the argument string whether the Java call returned normally or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup.InsertGroupType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType ValueOf (string p0)
			{
				// Java's standard enum valueOf matches names exactly and case-sensitively:
				// "CONTROL" returns that constant, but "control" makes Java throw
				// IllegalArgumentException.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;");
				// Converted to a Java string for the duration of the call and released in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Cleanup runs even when valueOf throws for a name that matches no constant.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertGroup.InsertGroupType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;", "")]
			public static global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType[] Values ()
			{
				// Looked up as a static method because Java enums expose values() on the class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lsdk/insert/io/actions/configurations/InsertGroup$InsertGroupType;");
				try {
					// Java's values() returns a new array on each call; GetArray copies it into a
					// managed array of InsertGroupType wrappers and takes over the array's local
					// reference.
					return (global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MelraRix.Actions.Configurations.InsertGroup.InsertGroupType));
				} finally {
				}
			}
		}
	}
}
