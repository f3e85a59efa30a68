/*
 * Exposes a Java class of event-type constants, and ten nested Java subclasses of it, to C# over
 * JNI. The base wrapper has a read-write string field, a static lookup that takes a string, and
 * two static constants. Each nested sealed wrapper adds its own static constants. Every constant
 * property reads the Java static field again on each access and caches only the JNI field ID.
 * Class references are resolved lazily through class_ref, and each nested class hides the base
 * class_ref with its own, so its lookups go to the nested Java class. C# code never builds
 * instances directly: each one wraps a Java object returned through these members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace MelraRix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType']"
	[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType", DoNotGenerateAcw=true)]
	public class InsertCommandEventType : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the INSERT_ANALYTICS_EVENT static. IntPtr.Zero means it has not
		/// been looked up yet. Once set, every later read of the property reuses it.
		/// </summary>
		static IntPtr INSERT_ANALYTICS_EVENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType']/field[@name='INSERT_ANALYTICS_EVENT']"
		[Register ("INSERT_ANALYTICS_EVENT")]
		public static global::MelraRix.Actions.InsertCommandEventType InsertAnalyticsEvent {
			// The getter has three steps: make sure the field ID exists, read the Java static,
			// then wrap the returned reference. Every constant property in this file and its
			// nested classes follows this pattern.
			get {
				// The lookup uses the base class_ref, and the descriptor string must match the
				// Java field's declared type exactly. If the name or signature is wrong, the
				// lookup fails on the first read instead of at load time.
				if (INSERT_ANALYTICS_EVENT_jfieldId == IntPtr.Zero)
					INSERT_ANALYTICS_EVENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_ANALYTICS_EVENT", "Lsdk/insert/io/actions/InsertCommandEventType;");
				// The value comes from the Java side on every call, because only the ID is cached.
				// A caller therefore sees whatever the Java static holds at that moment, and two
				// reads give two wrapper requests.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_ANALYTICS_EVENT_jfieldId);
				// GetStaticObjectField returns a local reference, and TransferLocalRef gives it to
				// GetObject, which releases it after wrapping. If the Java field is null, the
				// handle is zero and the property returns null.
				return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate ID cache for the INSERT_COMMAND_EVENT_TYPE_ANY static. Each constant has its
		/// own cache, so reading one constant never resolves the ID of another.
		/// </summary>
		static IntPtr INSERT_COMMAND_EVENT_TYPE_ANY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType']/field[@name='INSERT_COMMAND_EVENT_TYPE_ANY']"
		[Register ("INSERT_COMMAND_EVENT_TYPE_ANY")]
		public static global::MelraRix.Actions.InsertCommandEventType InsertCommandEventTypeAny {
			// Same shape as InsertAnalyticsEvent. The result is typed as the base class, because
			// the Java field is declared with the base class descriptor.
			get {
				// The first read pays for the field lookup. Later reads skip straight to fetching
				// the value.
				if (INSERT_COMMAND_EVENT_TYPE_ANY_jfieldId == IntPtr.Zero)
					INSERT_COMMAND_EVENT_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_COMMAND_EVENT_TYPE_ANY", "Lsdk/insert/io/actions/InsertCommandEventType;");
				// A fresh read of the Java static, using the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_COMMAND_EVENT_TYPE_ANY_jfieldId);
				// Ownership of the local reference passes to the wrapper, so nothing here has to
				// delete it.
				return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for eventType, shared by the getter and the setter. Whichever accessor
		/// runs first fills it in.
		/// </summary>
		static IntPtr eventType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType']/field[@name='eventType']"
		[Register ("eventType")]
		public string EventType {
			// Reads this object's own eventType, not a static. The field ID comes from the base
			// Java class even when the instance is one of the nested wrappers below.
			get {
				// Lazy lookup with GetFieldID, not GetStaticFieldID, because eventType is an
				// instance field. Its descriptor is java.lang.String.
				if (eventType_jfieldId == IntPtr.Zero)
					eventType_jfieldId = JNIEnv.GetFieldID (class_ref, "eventType", "Ljava/lang/String;");
				// Handle is the Java object that this wrapper holds. The call returns a new local
				// reference to the string stored in the field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, eventType_jfieldId);
				// GetString turns the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference. A null Java string comes back as
				// null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes straight into the Java object's field, so the change is visible to
			// Java code that reads eventType afterwards.
			set {
				// The setter repeats the lazy lookup because it may run before the getter ever
				// has.
				if (eventType_jfieldId == IntPtr.Zero)
					eventType_jfieldId = JNIEnv.GetFieldID (class_ref, "eventType", "Ljava/lang/String;");
				// NewString creates a Java string from value and returns a local reference that
				// this accessor owns and must release.
				IntPtr native_value = JNIEnv.NewString (value);
				// The write sits in a try block so that the local reference is freed on both the
				// success path and the failure path.
				try {
					// SetField stores the reference in the object's field. The Java object then
					// holds the string on its own, so the local reference is no longer needed
					// afterwards.
					JNIEnv.SetField (Handle, eventType_jfieldId, native_value);
				} finally {
					// Releases the local reference even if SetField throws. Without this step,
					// repeated assignments in one JNI frame would pile up local references, and
					// the local reference table has limited room.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached Java class reference for the base class. FindClass fills it through the ref
		/// parameter on the first call, and later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static and instance lookup in the base class goes through this property. Inside a
		/// nested class, the same name binds to that class's own hiding version instead.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The argument is a JNI class name, written with slashes rather than dots. It must
				// name the Java class that matches the Register attribute on this type.
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class that this wrapper stands for, so the base Java.Lang.Object can
		/// tell it apart from its subclasses. Each nested class overrides it again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. Each nested class returns its own type
		/// here, so the two stay matched per level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InsertCommandEventType); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, and transfer says what happens to
		/// that reference. With no public constructor, instances come only from the static
		/// constants, GetEventType, or the list below.
		/// </summary>
		protected InsertCommandEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the static getEventType(String) method, resolved on first call.
		/// </summary>
		static IntPtr id_getEventType_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType']/method[@name='getEventType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getEventType", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommandEventType;", "")]
		public static unsafe global::MelraRix.Actions.InsertCommandEventType GetEventType (string p0)
		{
			// The lookup uses both the method name and its full JNI signature. That signature
			// takes one String and returns the base class, and it must match the Java method
			// exactly.
			if (id_getEventType_Ljava_lang_String_ == IntPtr.Zero)
				id_getEventType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getEventType", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommandEventType;");
			// Converts p0 into a Java string local reference. The finally block releases it once
			// the call has returned or thrown.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Allocates one JValue on the stack for the single argument. The array length must
				// match the method's parameter count, and stackalloc is why the method is marked
				// unsafe.
				JValue* __args = stackalloc JValue [1];
				// The sole argument slot holds the Java string handle from the previous step.
				__args [0] = new JValue (native_p0);
				// Calls the static Java method on the base class and wraps the returned local
				// reference with TransferLocalRef. For example, GetEventType("abc") passes one
				// Java string and gets back whatever object the Java method returns for it, or
				// null when that reference is zero.
				global::MelraRix.Actions.InsertCommandEventType __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEventType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside the try block still runs the finally block, so the
				// argument string is released before the caller gets the result.
				return __ret;
			} finally {
				// Frees only the argument's local reference. The result's reference was already
				// handed to the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType", DoNotGenerateAcw=true)]
		public sealed class AnalyticsEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// Inside this nested class, class_ref means the hiding version declared further down.
			/// So all eight constants here are looked up on the nested Java class, not on the base.
			/// </summary>
			static IntPtr INSERT_DISMISSED_BACK_BUTTON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/field[@name='INSERT_DISMISSED_BACK_BUTTON']"
			[Register ("INSERT_DISMISSED_BACK_BUTTON")]
			public static global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType InsertDismissedBackButton {
				get {
					// Same lazy field-ID caching as the base constants. The cache belongs to this
					// one property.
					if (INSERT_DISMISSED_BACK_BUTTON_jfieldId == IntPtr.Zero)
						INSERT_DISMISSED_BACK_BUTTON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_DISMISSED_BACK_BUTTON", "Lsdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_DISMISSED_BACK_BUTTON_jfieldId);
					// GetObject is asked for the nested wrapper type, which matches the field's
					// declared Java type.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Per-constant ID cache. Reading InsertDismissedBackButton first does not fill this
			/// one in.
			/// </summary>
			static IntPtr INSERT_DISMISSED_STATE_CHANGED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/field[@name='INSERT_DISMISSED_STATE_CHANGED']"
			[Register ("INSERT_DISMISSED_STATE_CHANGED")]
			public static global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType InsertDismissedStateChanged {
				get {
					// Lookup against the nested class_ref, with a descriptor naming the nested
					// type.
					if (INSERT_DISMISSED_STATE_CHANGED_jfieldId == IntPtr.Zero)
						INSERT_DISMISSED_STATE_CHANGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_DISMISSED_STATE_CHANGED", "Lsdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType;");
					// Each read goes back to Java, so the wrapper returned reflects the static's
					// current value.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_DISMISSED_STATE_CHANGED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for INSERT_DISMISSED_TIMEOUT, filled on first access.
			/// </summary>
			static IntPtr INSERT_DISMISSED_TIMEOUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/field[@name='INSERT_DISMISSED_TIMEOUT']"
			[Register ("INSERT_DISMISSED_TIMEOUT")]
			public static global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType InsertDismissedTimeout {
				get {
					// Same check-then-fill guard. A zero ID is the only signal that a lookup is
					// still needed.
					if (INSERT_DISMISSED_TIMEOUT_jfieldId == IntPtr.Zero)
						INSERT_DISMISSED_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_DISMISSED_TIMEOUT", "Lsdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType;");
					// Uses the ID just resolved, or the one cached by an earlier call.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_DISMISSED_TIMEOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for INSERT_DISPLAYED.
			/// </summary>
			static IntPtr INSERT_DISPLAYED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/field[@name='INSERT_DISPLAYED']"
			[Register ("INSERT_DISPLAYED")]
			public static global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType InsertDisplayed {
				get {
					// A field that is missing on the nested Java class shows up here, on first
					// read, as a failed lookup.
					if (INSERT_DISPLAYED_jfieldId == IntPtr.Zero)
						INSERT_DISPLAYED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_DISPLAYED", "Lsdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_DISPLAYED_jfieldId);
					// The local reference is released by the wrapper through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for INSERT_NOT_DISPLAYED_CONTROL_GROUP.
			/// </summary>
			static IntPtr INSERT_NOT_DISPLAYED_CONTROL_GROUP_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/field[@name='INSERT_NOT_DISPLAYED_CONTROL_GROUP']"
			[Register ("INSERT_NOT_DISPLAYED_CONTROL_GROUP")]
			public static global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType InsertNotDisplayedControlGroup {
				get {
					// Same guarded lookup. The field name passed to JNI must keep the Java
					// spelling, not the C# property name.
					if (INSERT_NOT_DISPLAYED_CONTROL_GROUP_jfieldId == IntPtr.Zero)
						INSERT_NOT_DISPLAYED_CONTROL_GROUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_NOT_DISPLAYED_CONTROL_GROUP", "Lsdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_NOT_DISPLAYED_CONTROL_GROUP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for INSERT_NOT_DISPLAYED_ERROR.
			/// </summary>
			static IntPtr INSERT_NOT_DISPLAYED_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/field[@name='INSERT_NOT_DISPLAYED_ERROR']"
			[Register ("INSERT_NOT_DISPLAYED_ERROR")]
			public static global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType InsertNotDisplayedError {
				get {
					// Lazy resolution on the nested class, as in the other constants.
					if (INSERT_NOT_DISPLAYED_ERROR_jfieldId == IntPtr.Zero)
						INSERT_NOT_DISPLAYED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_NOT_DISPLAYED_ERROR", "Lsdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_NOT_DISPLAYED_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for INSERT_NOT_DISPLAYED_NO_CONNECTIVITY.
			/// </summary>
			static IntPtr INSERT_NOT_DISPLAYED_NO_CONNECTIVITY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/field[@name='INSERT_NOT_DISPLAYED_NO_CONNECTIVITY']"
			[Register ("INSERT_NOT_DISPLAYED_NO_CONNECTIVITY")]
			public static global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType InsertNotDisplayedNoConnectivity {
				get {
					// The same pattern again, so changes to the lookup must be mirrored in every
					// constant.
					if (INSERT_NOT_DISPLAYED_NO_CONNECTIVITY_jfieldId == IntPtr.Zero)
						INSERT_NOT_DISPLAYED_NO_CONNECTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_NOT_DISPLAYED_NO_CONNECTIVITY", "Lsdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_NOT_DISPLAYED_NO_CONNECTIVITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for INSERT_NOT_DISPLAYED_OUT_OF_CAPPING, the last of the eight constants in
			/// this class.
			/// </summary>
			static IntPtr INSERT_NOT_DISPLAYED_OUT_OF_CAPPING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/field[@name='INSERT_NOT_DISPLAYED_OUT_OF_CAPPING']"
			[Register ("INSERT_NOT_DISPLAYED_OUT_OF_CAPPING")]
			public static global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType InsertNotDisplayedOutOfCapping {
				get {
					if (INSERT_NOT_DISPLAYED_OUT_OF_CAPPING_jfieldId == IntPtr.Zero)
						INSERT_NOT_DISPLAYED_OUT_OF_CAPPING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_NOT_DISPLAYED_OUT_OF_CAPPING", "Lsdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_NOT_DISPLAYED_OUT_OF_CAPPING_jfieldId);
					// Wrapped as AnalyticsEventType, the same as the other seven constants.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AnalyticsEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides the base java_class_handle, so this nested class keeps its
			/// own cached Java class reference, separate from the base one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the base class_ref so that every unqualified class_ref inside this class
			/// resolves the nested Java class. If this member were removed, the lookups above would
			/// search the base class and fail.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Looks up the nested Java class by its dollar-sign name and caches it in this
					// class's own handle.
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$AnalyticsEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the nested class reference, so the threshold reflects this level of the
			/// hierarchy.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Paired with ThresholdClass above; both name the nested level.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AnalyticsEventType); }
			}

			/// <summary>
			/// Internal and sealed: code outside the assembly can neither create nor derive from
			/// this wrapper. The constructor just chains to the base constructor, which takes over
			/// the Java reference.
			/// </summary>
			internal AnalyticsEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached method ID for the static getAnalyticsEventTypes method on the nested Java
			/// class.
			/// </summary>
			static IntPtr id_getAnalyticsEventTypes;
			/// <summary>
			/// The elements are typed as the base InsertCommandEventType, matching the raw
			/// java.util.List return. Callers who want the nested type must check or cast each
			/// element.
			/// </summary>
			public static unsafe global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertCommandEventType> AnalyticsEventTypes {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AnalyticsEventType']/method[@name='getAnalyticsEventTypes' and count(parameter)=0]"
				[Register ("getAnalyticsEventTypes", "()Ljava/util/List;", "GetGetAnalyticsEventTypesHandler")]
				get {
					// The method is resolved on the nested class_ref, with a no-argument signature
					// that returns java.util.List.
					if (id_getAnalyticsEventTypes == IntPtr.Zero)
						id_getAnalyticsEventTypes = JNIEnv.GetStaticMethodID (class_ref, "getAnalyticsEventTypes", "()Ljava/util/List;");
					try {
						// No argument array is passed because the method has no parameters.
						// JavaList.FromJniHandle wraps the returned list reference and, through
						// TransferLocalRef, takes ownership of the local reference.
						return global::Android.Runtime.JavaList<global::MelraRix.Actions.InsertCommandEventType>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAnalyticsEventTypes), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AppEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$AppEventType", DoNotGenerateAcw=true)]
		public sealed class AppEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The app event class has four constants: background, foreground, session end and
			/// session start. They are looked up on its own nested Java class.
			/// </summary>
			static IntPtr APP_IN_BACKGROUND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AppEventType']/field[@name='APP_IN_BACKGROUND']"
			[Register ("APP_IN_BACKGROUND")]
			public static global::MelraRix.Actions.InsertCommandEventType.AppEventType AppInBackground {
				get {
					// Lazy lookup against this class's hiding class_ref, with a descriptor naming
					// the $AppEventType type.
					if (APP_IN_BACKGROUND_jfieldId == IntPtr.Zero)
						APP_IN_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_IN_BACKGROUND", "Lsdk/insert/io/actions/InsertCommandEventType$AppEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_IN_BACKGROUND_jfieldId);
					// The result is wrapped as AppEventType, and a zero handle becomes null.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AppEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for APP_IN_FOREGROUND.
			/// </summary>
			static IntPtr APP_IN_FOREGROUND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AppEventType']/field[@name='APP_IN_FOREGROUND']"
			[Register ("APP_IN_FOREGROUND")]
			public static global::MelraRix.Actions.InsertCommandEventType.AppEventType AppInForeground {
				get {
					// Same guarded lookup as the background constant.
					if (APP_IN_FOREGROUND_jfieldId == IntPtr.Zero)
						APP_IN_FOREGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_IN_FOREGROUND", "Lsdk/insert/io/actions/InsertCommandEventType$AppEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_IN_FOREGROUND_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AppEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for APP_SESSION_END.
			/// </summary>
			static IntPtr APP_SESSION_END_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AppEventType']/field[@name='APP_SESSION_END']"
			[Register ("APP_SESSION_END")]
			public static global::MelraRix.Actions.InsertCommandEventType.AppEventType AppSessionEnd {
				get {
					// The first read resolves the ID; later reads reuse it.
					if (APP_SESSION_END_jfieldId == IntPtr.Zero)
						APP_SESSION_END_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_SESSION_END", "Lsdk/insert/io/actions/InsertCommandEventType$AppEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_SESSION_END_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AppEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for APP_SESSION_START.
			/// </summary>
			static IntPtr APP_SESSION_START_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.AppEventType']/field[@name='APP_SESSION_START']"
			[Register ("APP_SESSION_START")]
			public static global::MelraRix.Actions.InsertCommandEventType.AppEventType AppSessionStart {
				get {
					if (APP_SESSION_START_jfieldId == IntPtr.Zero)
						APP_SESSION_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_SESSION_START", "Lsdk/insert/io/actions/InsertCommandEventType$AppEventType;");
					// A fresh read of the Java static on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_SESSION_START_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.AppEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This class's own class-handle cache, kept apart from the base one and from every
			/// other nested class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hiding member that points this class's lookups at its nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// The JNI name with a dollar sign for the nested Java class. It must match the
					// Register attribute on this class.
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$AppEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for this level, taken from the nested class reference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AppEventType); }
			}

			/// <summary>
			/// Wraps an existing Java reference. Like the other nested classes, this one cannot be
			/// created outside the assembly.
			/// </summary>
			internal AppEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.FormEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$FormEventType", DoNotGenerateAcw=true)]
		public sealed class FormEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The form event class exposes four constants: invalid, selection changed, submit and
			/// valid.
			/// </summary>
			static IntPtr ON_INVALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.FormEventType']/field[@name='ON_INVALID']"
			[Register ("ON_INVALID")]
			public static global::MelraRix.Actions.InsertCommandEventType.FormEventType OnInvalid {
				get {
					// Lazy lookup on the nested form class. The descriptor names $FormEventType.
					if (ON_INVALID_jfieldId == IntPtr.Zero)
						ON_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_INVALID", "Lsdk/insert/io/actions/InsertCommandEventType$FormEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_INVALID_jfieldId);
					// Wrapped as FormEventType; TransferLocalRef frees the local reference.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.FormEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_SELECTION_CHANGED.
			/// </summary>
			static IntPtr ON_SELECTION_CHANGED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.FormEventType']/field[@name='ON_SELECTION_CHANGED']"
			[Register ("ON_SELECTION_CHANGED")]
			public static global::MelraRix.Actions.InsertCommandEventType.FormEventType OnSelectionChanged {
				get {
					// Same check-then-fill guard as the other constants.
					if (ON_SELECTION_CHANGED_jfieldId == IntPtr.Zero)
						ON_SELECTION_CHANGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_SELECTION_CHANGED", "Lsdk/insert/io/actions/InsertCommandEventType$FormEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_SELECTION_CHANGED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.FormEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_SUBMIT.
			/// </summary>
			static IntPtr ON_SUBMIT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.FormEventType']/field[@name='ON_SUBMIT']"
			[Register ("ON_SUBMIT")]
			public static global::MelraRix.Actions.InsertCommandEventType.FormEventType OnSubmit {
				get {
					// Resolved once, then reused for every later read.
					if (ON_SUBMIT_jfieldId == IntPtr.Zero)
						ON_SUBMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_SUBMIT", "Lsdk/insert/io/actions/InsertCommandEventType$FormEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_SUBMIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.FormEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_VALID.
			/// </summary>
			static IntPtr ON_VALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.FormEventType']/field[@name='ON_VALID']"
			[Register ("ON_VALID")]
			public static global::MelraRix.Actions.InsertCommandEventType.FormEventType OnValid {
				get {
					// The same pattern, using this class's hiding class_ref.
					if (ON_VALID_jfieldId == IntPtr.Zero)
						ON_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_VALID", "Lsdk/insert/io/actions/InsertCommandEventType$FormEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_VALID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.FormEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Points lookups in this class at the nested form Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$FormEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for the form level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FormEventType); }
			}

			/// <summary>
			/// Internal constructor chaining to the base wrapper constructor.
			/// </summary>
			internal FormEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.InsertPreparationEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$InsertPreparationEventType", DoNotGenerateAcw=true)]
		public sealed class InsertPreparationEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The preparation event class has a single constant, PREFETCH_IMAGES_END.
			/// </summary>
			static IntPtr PREFETCH_IMAGES_END_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.InsertPreparationEventType']/field[@name='PREFETCH_IMAGES_END']"
			[Register ("PREFETCH_IMAGES_END")]
			public static global::MelraRix.Actions.InsertCommandEventType.InsertPreparationEventType PrefetchImagesEnd {
				get {
					// Lazy lookup against this class's hiding class_ref.
					if (PREFETCH_IMAGES_END_jfieldId == IntPtr.Zero)
						PREFETCH_IMAGES_END_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREFETCH_IMAGES_END", "Lsdk/insert/io/actions/InsertCommandEventType$InsertPreparationEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREFETCH_IMAGES_END_jfieldId);
					// Wrapped as InsertPreparationEventType; a null Java field gives null.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.InsertPreparationEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hiding member; without it, the lookup above would search the base Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$InsertPreparationEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for this nested level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertPreparationEventType); }
			}

			/// <summary>
			/// Wraps a Java reference handed over by the JNI calls above.
			/// </summary>
			internal InsertPreparationEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.PagerEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$PagerEventType", DoNotGenerateAcw=true)]
		public sealed class PagerEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The pager event class has four constants: change page, first page, inner page and
			/// last page.
			/// </summary>
			static IntPtr ON_CHANGE_PAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.PagerEventType']/field[@name='ON_CHANGE_PAGE']"
			[Register ("ON_CHANGE_PAGE")]
			public static global::MelraRix.Actions.InsertCommandEventType.PagerEventType OnChangePage {
				get {
					// Lazy lookup on the nested pager class. The descriptor names $PagerEventType.
					if (ON_CHANGE_PAGE_jfieldId == IntPtr.Zero)
						ON_CHANGE_PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_CHANGE_PAGE", "Lsdk/insert/io/actions/InsertCommandEventType$PagerEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_CHANGE_PAGE_jfieldId);
					// Wrapped as PagerEventType.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.PagerEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_FIRST_PAGE.
			/// </summary>
			static IntPtr ON_FIRST_PAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.PagerEventType']/field[@name='ON_FIRST_PAGE']"
			[Register ("ON_FIRST_PAGE")]
			public static global::MelraRix.Actions.InsertCommandEventType.PagerEventType OnFirstPage {
				get {
					// Same guarded lookup as the other constants.
					if (ON_FIRST_PAGE_jfieldId == IntPtr.Zero)
						ON_FIRST_PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_FIRST_PAGE", "Lsdk/insert/io/actions/InsertCommandEventType$PagerEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_FIRST_PAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.PagerEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_INNER_PAGE.
			/// </summary>
			static IntPtr ON_INNER_PAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.PagerEventType']/field[@name='ON_INNER_PAGE']"
			[Register ("ON_INNER_PAGE")]
			public static global::MelraRix.Actions.InsertCommandEventType.PagerEventType OnInnerPage {
				get {
					// Resolved on first access only.
					if (ON_INNER_PAGE_jfieldId == IntPtr.Zero)
						ON_INNER_PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_INNER_PAGE", "Lsdk/insert/io/actions/InsertCommandEventType$PagerEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_INNER_PAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.PagerEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_LAST_PAGE.
			/// </summary>
			static IntPtr ON_LAST_PAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.PagerEventType']/field[@name='ON_LAST_PAGE']"
			[Register ("ON_LAST_PAGE")]
			public static global::MelraRix.Actions.InsertCommandEventType.PagerEventType OnLastPage {
				get {
					// Same pattern, using this class's own class_ref.
					if (ON_LAST_PAGE_jfieldId == IntPtr.Zero)
						ON_LAST_PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_LAST_PAGE", "Lsdk/insert/io/actions/InsertCommandEventType$PagerEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_LAST_PAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.PagerEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Points lookups in this class at the nested pager Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$PagerEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for the pager level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PagerEventType); }
			}

			/// <summary>
			/// Internal constructor for wrapping Java references.
			/// </summary>
			internal PagerEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.PagerPageEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$PagerPageEventType", DoNotGenerateAcw=true)]
		public sealed class PagerPageEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The pager-page event class has two constants: appear and disappear.
			/// </summary>
			static IntPtr ON_APPEAR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.PagerPageEventType']/field[@name='ON_APPEAR']"
			[Register ("ON_APPEAR")]
			public static global::MelraRix.Actions.InsertCommandEventType.PagerPageEventType OnAppear {
				get {
					// Lazy lookup on the nested pager-page class. The descriptor names
					// $PagerPageEventType.
					if (ON_APPEAR_jfieldId == IntPtr.Zero)
						ON_APPEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_APPEAR", "Lsdk/insert/io/actions/InsertCommandEventType$PagerPageEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_APPEAR_jfieldId);
					// Wrapped as PagerPageEventType.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.PagerPageEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_DISAPPEAR.
			/// </summary>
			static IntPtr ON_DISAPPEAR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.PagerPageEventType']/field[@name='ON_DISAPPEAR']"
			[Register ("ON_DISAPPEAR")]
			public static global::MelraRix.Actions.InsertCommandEventType.PagerPageEventType OnDisappear {
				get {
					// Same guarded lookup as ON_APPEAR.
					if (ON_DISAPPEAR_jfieldId == IntPtr.Zero)
						ON_DISAPPEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_DISAPPEAR", "Lsdk/insert/io/actions/InsertCommandEventType$PagerPageEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_DISAPPEAR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.PagerPageEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// This class's own hiding class_ref; its name differs from the pager class's by one
			/// segment.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$PagerPageEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for this nested level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PagerPageEventType); }
			}

			/// <summary>
			/// Internal constructor chaining to the base constructor.
			/// </summary>
			internal PagerPageEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.SdkEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$SdkEventType", DoNotGenerateAcw=true)]
		public sealed class SdkEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The SDK event class has five constants: animation done, host app developer call,
			/// insert dismissed, time out and trigger occurred.
			/// </summary>
			static IntPtr ANIMATION_DONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.SdkEventType']/field[@name='ANIMATION_DONE']"
			[Register ("ANIMATION_DONE")]
			public static global::MelraRix.Actions.InsertCommandEventType.SdkEventType AnimationDone {
				get {
					// Lazy lookup on the nested SDK class. The descriptor names $SdkEventType.
					if (ANIMATION_DONE_jfieldId == IntPtr.Zero)
						ANIMATION_DONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANIMATION_DONE", "Lsdk/insert/io/actions/InsertCommandEventType$SdkEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANIMATION_DONE_jfieldId);
					// Wrapped as SdkEventType.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.SdkEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for HOST_APP_DEVELOPER_CALL.
			/// </summary>
			static IntPtr HOST_APP_DEVELOPER_CALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.SdkEventType']/field[@name='HOST_APP_DEVELOPER_CALL']"
			[Register ("HOST_APP_DEVELOPER_CALL")]
			public static global::MelraRix.Actions.InsertCommandEventType.SdkEventType HostAppDeveloperCall {
				get {
					// Same check-then-fill guard as the other constants.
					if (HOST_APP_DEVELOPER_CALL_jfieldId == IntPtr.Zero)
						HOST_APP_DEVELOPER_CALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOST_APP_DEVELOPER_CALL", "Lsdk/insert/io/actions/InsertCommandEventType$SdkEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HOST_APP_DEVELOPER_CALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.SdkEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for INSERT_DISMISSED, a different Java static from the analytics class's
			/// INSERT_DISMISSED_* constants.
			/// </summary>
			static IntPtr INSERT_DISMISSED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.SdkEventType']/field[@name='INSERT_DISMISSED']"
			[Register ("INSERT_DISMISSED")]
			public static global::MelraRix.Actions.InsertCommandEventType.SdkEventType InsertDismissed {
				get {
					// Looked up on this class only, so it cannot collide with similarly named
					// fields in other nested classes.
					if (INSERT_DISMISSED_jfieldId == IntPtr.Zero)
						INSERT_DISMISSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_DISMISSED", "Lsdk/insert/io/actions/InsertCommandEventType$SdkEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_DISMISSED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.SdkEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for TIME_OUT.
			/// </summary>
			static IntPtr TIME_OUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.SdkEventType']/field[@name='TIME_OUT']"
			[Register ("TIME_OUT")]
			public static global::MelraRix.Actions.InsertCommandEventType.SdkEventType TimeOut {
				get {
					// Resolved once per process run, then reused.
					if (TIME_OUT_jfieldId == IntPtr.Zero)
						TIME_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_OUT", "Lsdk/insert/io/actions/InsertCommandEventType$SdkEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIME_OUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.SdkEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for TRIGGER_OCCURRED.
			/// </summary>
			static IntPtr TRIGGER_OCCURRED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.SdkEventType']/field[@name='TRIGGER_OCCURRED']"
			[Register ("TRIGGER_OCCURRED")]
			public static global::MelraRix.Actions.InsertCommandEventType.SdkEventType TriggerOccurred {
				get {
					// The same lazy pattern as the other constants.
					if (TRIGGER_OCCURRED_jfieldId == IntPtr.Zero)
						TRIGGER_OCCURRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRIGGER_OCCURRED", "Lsdk/insert/io/actions/InsertCommandEventType$SdkEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRIGGER_OCCURRED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.SdkEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hiding class_ref for the SDK nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$SdkEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for the SDK level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SdkEventType); }
			}

			/// <summary>
			/// Internal constructor for wrapping Java references.
			/// </summary>
			internal SdkEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.TextFieldEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$TextFieldEventType", DoNotGenerateAcw=true)]
		public sealed class TextFieldEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The text field event class has one constant, ON_TEXT_CHANGED.
			/// </summary>
			static IntPtr ON_TEXT_CHANGED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.TextFieldEventType']/field[@name='ON_TEXT_CHANGED']"
			[Register ("ON_TEXT_CHANGED")]
			public static global::MelraRix.Actions.InsertCommandEventType.TextFieldEventType OnTextChanged {
				get {
					// Lazy lookup on the nested text-field class. The descriptor names
					// $TextFieldEventType.
					if (ON_TEXT_CHANGED_jfieldId == IntPtr.Zero)
						ON_TEXT_CHANGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_TEXT_CHANGED", "Lsdk/insert/io/actions/InsertCommandEventType$TextFieldEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_TEXT_CHANGED_jfieldId);
					// Wrapped as TextFieldEventType; the wrapper takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.TextFieldEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hiding class_ref for the text-field nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$TextFieldEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for this nested level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TextFieldEventType); }
			}

			/// <summary>
			/// Internal constructor chaining to the base constructor.
			/// </summary>
			internal TextFieldEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.UserEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$UserEventType", DoNotGenerateAcw=true)]
		public sealed class UserEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The user event class has five gesture constants: pinch in, pinch out, swipe left,
			/// swipe right and tap on.
			/// </summary>
			static IntPtr PINCH_IN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.UserEventType']/field[@name='PINCH_IN']"
			[Register ("PINCH_IN")]
			public static global::MelraRix.Actions.InsertCommandEventType.UserEventType PinchIn {
				get {
					// Lazy lookup on the nested user-event class. The descriptor names
					// $UserEventType.
					if (PINCH_IN_jfieldId == IntPtr.Zero)
						PINCH_IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PINCH_IN", "Lsdk/insert/io/actions/InsertCommandEventType$UserEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PINCH_IN_jfieldId);
					// Wrapped as UserEventType.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.UserEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for PINCH_OUT.
			/// </summary>
			static IntPtr PINCH_OUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.UserEventType']/field[@name='PINCH_OUT']"
			[Register ("PINCH_OUT")]
			public static global::MelraRix.Actions.InsertCommandEventType.UserEventType PinchOut {
				get {
					// Same guarded lookup as PINCH_IN.
					if (PINCH_OUT_jfieldId == IntPtr.Zero)
						PINCH_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PINCH_OUT", "Lsdk/insert/io/actions/InsertCommandEventType$UserEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PINCH_OUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.UserEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for SWIPE_LEFT.
			/// </summary>
			static IntPtr SWIPE_LEFT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.UserEventType']/field[@name='SWIPE_LEFT']"
			[Register ("SWIPE_LEFT")]
			public static global::MelraRix.Actions.InsertCommandEventType.UserEventType SwipeLeft {
				get {
					// Resolved on first access, then reused.
					if (SWIPE_LEFT_jfieldId == IntPtr.Zero)
						SWIPE_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWIPE_LEFT", "Lsdk/insert/io/actions/InsertCommandEventType$UserEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SWIPE_LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.UserEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for SWIPE_RIGHT.
			/// </summary>
			static IntPtr SWIPE_RIGHT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.UserEventType']/field[@name='SWIPE_RIGHT']"
			[Register ("SWIPE_RIGHT")]
			public static global::MelraRix.Actions.InsertCommandEventType.UserEventType SwipeRight {
				get {
					// Same pattern, using this class's own class_ref.
					if (SWIPE_RIGHT_jfieldId == IntPtr.Zero)
						SWIPE_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWIPE_RIGHT", "Lsdk/insert/io/actions/InsertCommandEventType$UserEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SWIPE_RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.UserEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for TAP_ON.
			/// </summary>
			static IntPtr TAP_ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.UserEventType']/field[@name='TAP_ON']"
			[Register ("TAP_ON")]
			public static global::MelraRix.Actions.InsertCommandEventType.UserEventType TapOn {
				get {
					// The field name passed to JNI is the Java name TAP_ON, not the C# name TapOn.
					if (TAP_ON_jfieldId == IntPtr.Zero)
						TAP_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAP_ON", "Lsdk/insert/io/actions/InsertCommandEventType$UserEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAP_ON_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.UserEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hiding class_ref for the user-event nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$UserEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for the user-event level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UserEventType); }
			}

			/// <summary>
			/// Internal constructor for wrapping Java references.
			/// </summary>
			internal UserEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.VideoEventType']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandEventType$VideoEventType", DoNotGenerateAcw=true)]
		public sealed class VideoEventType : global::MelraRix.Actions.InsertCommandEventType {

			/// <summary>
			/// The video event class has four constants: complete, pause, start and stop.
			/// </summary>
			static IntPtr ON_COMPLETE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.VideoEventType']/field[@name='ON_COMPLETE']"
			[Register ("ON_COMPLETE")]
			public static global::MelraRix.Actions.InsertCommandEventType.VideoEventType OnComplete {
				get {
					// Lazy lookup on the nested video class. The descriptor names $VideoEventType.
					if (ON_COMPLETE_jfieldId == IntPtr.Zero)
						ON_COMPLETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_COMPLETE", "Lsdk/insert/io/actions/InsertCommandEventType$VideoEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_COMPLETE_jfieldId);
					// Wrapped as VideoEventType.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.VideoEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_PAUSE.
			/// </summary>
			static IntPtr ON_PAUSE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.VideoEventType']/field[@name='ON_PAUSE']"
			[Register ("ON_PAUSE")]
			public static global::MelraRix.Actions.InsertCommandEventType.VideoEventType OnPause {
				get {
					// Same check-then-fill guard as the other constants.
					if (ON_PAUSE_jfieldId == IntPtr.Zero)
						ON_PAUSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_PAUSE", "Lsdk/insert/io/actions/InsertCommandEventType$VideoEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_PAUSE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.VideoEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_START.
			/// </summary>
			static IntPtr ON_START_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.VideoEventType']/field[@name='ON_START']"
			[Register ("ON_START")]
			public static global::MelraRix.Actions.InsertCommandEventType.VideoEventType OnStart {
				get {
					// Resolved once, then reused on later reads.
					if (ON_START_jfieldId == IntPtr.Zero)
						ON_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_START", "Lsdk/insert/io/actions/InsertCommandEventType$VideoEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_START_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.VideoEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// ID cache for ON_STOP.
			/// </summary>
			static IntPtr ON_STOP_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandEventType.VideoEventType']/field[@name='ON_STOP']"
			[Register ("ON_STOP")]
			public static global::MelraRix.Actions.InsertCommandEventType.VideoEventType OnStop {
				get {
					// The same pattern, using the video class's hiding class_ref.
					if (ON_STOP_jfieldId == IntPtr.Zero)
						ON_STOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON_STOP", "Lsdk/insert/io/actions/InsertCommandEventType$VideoEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_STOP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType.VideoEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hiding class_ref for the video nested Java class, the last of the ten nested
			/// classes.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// JNI name with a dollar sign for the nested video class. It must match this
					// class's Register attribute.
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandEventType$VideoEventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold for the video level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VideoEventType); }
			}

			/// <summary>
			/// Internal constructor chaining to the base wrapper constructor.
			/// </summary>
			internal VideoEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
