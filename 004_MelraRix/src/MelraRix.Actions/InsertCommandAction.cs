/*
 * Exposes a Java action class hierarchy to C# through JNI. InsertCommandAction wraps a Java object
 * with a string field named action, and its nested subclasses each publish predefined Java static
 * instances as static properties. Every accessor takes the same path: get the cached Java class
 * reference, look up a field or method ID on first use and cache it, read or call through JNIEnv,
 * then pass the returned local reference to a managed wrapper that takes ownership of it. All
 * class references and IDs are per-type static IntPtr caches, where zero means not yet resolved.
 * Two nested helper types also offer static factories that return InsertCommandsEventBus.Parameter
 * values.
 */
using System;
using Android.Runtime;

namespace MelraRix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction']"
	[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandAction", DoNotGenerateAcw=true)]
	public class InsertCommandAction : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID of the static INSERT_COMMAND_ACTION_ANY field. IntPtr.Zero means the
		/// lookup has not run yet, and the InsertCommandActionAny getter fills it in on first read.
		/// </summary>
		static IntPtr INSERT_COMMAND_ACTION_ANY_jfieldId;
		/// <summary>
		/// Cached JNI field ID of the instance field action, shared by the getter and the setter of
		/// Action; whichever runs first does the lookup. It is resolved against this class's
		/// class_ref. That is correct for instances of every nested subclass too, because the field
		/// is declared on the base Java class.
		/// </summary>
		static IntPtr action_jfieldId;

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It starts at zero and is
		/// written through the ref parameter below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is still zero and returns
				// the stored handle on later calls, so any accessor here can read class_ref as
				// often as it likes. Nested subclasses hide this member with their own copy so
				// that their lookups target their own Java class.
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this managed type binds. Java.Lang.Object compares it with the
		/// instance's actual class to tell whether the wrapper is exactly this type or a subclass
		/// of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. Each nested subclass that overrides one of the
		/// pair also overrides the other, so both name the same type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InsertCommandAction); }
		}

		/// <summary>
		/// Only the field ID is cached here, never the object. The Java static field is read again
		/// on every access, so the property returns whatever the Java side holds at the moment of
		/// the call.
		/// </summary>
		[Register ("INSERT_COMMAND_ACTION_ANY")]
		public static global::MelraRix.Actions.InsertCommandAction InsertCommandActionAny {
			get {
				// The zero check makes the GetStaticFieldID lookup happen once. Later reads skip
				// straight to fetching the field value.
				if (INSERT_COMMAND_ACTION_ANY_jfieldId == IntPtr.Zero)
					INSERT_COMMAND_ACTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_COMMAND_ACTION_ANY", "Lsdk/insert/io/actions/InsertCommandAction;");
				// GetStaticObjectField returns a new local reference, or zero when the Java field
				// is null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_COMMAND_ACTION_ANY_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper, which releases it,
				// so no DeleteLocalRef follows here. A zero handle yields null rather than an
				// exception.
				return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and writes the Java instance field directly through this object's Handle. No
		/// getter or setter method on the Java side is involved.
		/// </summary>
		[Register ("action")]
		public string Action {
			get {
				// The field ID is looked up against the base class reference. A wrapper of any
				// nested subclass reaches the same inherited field through it.
				if (action_jfieldId == IntPtr.Zero)
					action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "Ljava/lang/String;");
				// Handle is the Java peer of this wrapper. The read returns a local reference to
				// the Java string, or zero if the field is null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, action_jfieldId);
				// GetString converts the Java string to a managed string. With TransferLocalRef it
				// also frees the local reference, so nothing is left to delete.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lookup guard because it may be the first member to touch
				// action_jfieldId.
				if (action_jfieldId == IntPtr.Zero)
					action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "Ljava/lang/String;");
				// NewString creates a Java string and returns a local reference to it. This method
				// owns that reference and must free it itself.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// SetField stores the reference in the Java field. From then on the field
					// keeps the string reachable on its own, independent of the local reference.
					JNIEnv.SetField (Handle, action_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally releases it even when SetField
					// throws. Without this, many sets within one long native frame would keep
					// adding entries to the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base class how
		/// to treat the passed reference. GetObject relies on a constructor of this shape when it
		/// builds a wrapper for a handle.
		/// </summary>
		protected InsertCommandAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached static method ID for getAction taking one String. It stays zero until the first
		/// GetAction call.
		/// </summary>
		static IntPtr id_getAction_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction']/method[@name='getAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAction", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommandAction;", "")]
		public unsafe static global::MelraRix.Actions.InsertCommandAction GetAction (string p0)
		{
			// The method is looked up by both name and JNI signature, so the lookup finds this
			// exact overload and returns an InsertCommandAction.
			if (id_getAction_Ljava_lang_String_ == IntPtr.Zero)
				id_getAction_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAction", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommandAction;");
			// The managed argument becomes a Java string. Its local reference is owned here and
			// freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot is allocated on the stack. This needs the unsafe modifier on
				// the method, and the slot is released automatically on return.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Java string's local reference as the object argument of
				// the call.
				__args [0] = new JValue (native_p0);
				// The call is made as a static call on class_ref. GetObject takes ownership of the
				// returned reference, so the result is null when the Java method returns null and
				// a wrapper otherwise.
				global::MelraRix.Actions.InsertCommandAction __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAction_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The argument string is freed only after the call has returned or thrown. The
				// result was already wrapped, so it does not depend on this reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandButtonAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandButtonAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandButtonAction : global::MelraRix.Actions.InsertCommandAction.InsertCommandTextAction {

			/// <summary>
			/// Declares no members of its own. It inherits class_ref, ThresholdClass, ThresholdType
			/// and SetText from InsertCommandTextAction, and Action from InsertCommandAction. The
			/// internal constructor means only this assembly can wrap Java handles as this type.
			/// </summary>
			internal InsertCommandButtonAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandFormAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandFormAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandFormAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Cached IDs of this class's three static fields. Each is resolved against the nested
			/// class_ref below, not the outer one, and each stays zero until its own property is
			/// read.
			/// </summary>
			static IntPtr SET_VALUE_FOR_KEY_jfieldId;
			static IntPtr SUBMIT_jfieldId;
			static IntPtr UPDATE_jfieldId;

			/// <summary>
			/// The new modifier hides the outer class's handle so this type caches its own Java
			/// class. If it shared the outer field, every lookup here would search the base Java
			/// class, where these static fields are not declared.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// JNI names an inner class with a $ between the outer and inner class names,
					// so the string must keep that form.
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandFormAction", ref java_class_handle);
				}
			}

			/// <summary>
			/// Overridden so Java.Lang.Object treats the nested Java class as the binding threshold
			/// for instances of this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandFormAction); }
			}

			/// <summary>
			/// Each static property below reads one predefined instance from the Java class. The
			/// type signature names this nested type, so GetStaticFieldID throws NoSuchFieldError
			/// if the Java field has a different name or type.
			/// </summary>
			[Register ("SET_VALUE_FOR_KEY")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandFormAction SetValueForKey {
				get {
					if (SET_VALUE_FOR_KEY_jfieldId == IntPtr.Zero)
						SET_VALUE_FOR_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_VALUE_FOR_KEY", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandFormAction;");
					// The value is fetched anew on every access, so a change on the Java side is
					// seen on the next read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_VALUE_FOR_KEY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandFormAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same sequence for the SUBMIT field: lazy ID lookup, then read, then wrap.
			/// </summary>
			[Register ("SUBMIT")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandFormAction Submit {
				get {
					if (SUBMIT_jfieldId == IntPtr.Zero)
						SUBMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUBMIT", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandFormAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUBMIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandFormAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same sequence for UPDATE. Its ID cache is separate, so reading one field never
			/// resolves another.
			/// </summary>
			[Register ("UPDATE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandFormAction Update {
				get {
					if (UPDATE_jfieldId == IntPtr.Zero)
						UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandFormAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPDATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandFormAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal, so code outside this assembly gets instances only through the static
			/// properties or from values Java returns.
			/// </summary>
			internal InsertCommandFormAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandGlobalAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// One field ID is cached per predefined instance. Each stays zero until its own
			/// property is first read, so a property that is never used never triggers a JNI
			/// lookup.
			/// </summary>
			static IntPtr CHANGE_SCREEN_jfieldId;
			static IntPtr DISMISS_INSERT_jfieldId;
			static IntPtr IN_ANIMATION_DONE_jfieldId;
			static IntPtr NOTIFY_CLOSE_jfieldId;
			static IntPtr OPEN_URL_jfieldId;
			static IntPtr OUT_ANIMATION_DONE_jfieldId;
			static IntPtr SEND_ANALYTICS_jfieldId;
			static IntPtr SEND_APP_GENERIC_ANALYTICS_jfieldId;
			static IntPtr SEND_APP_SPECIFIC_ANALYTICS_jfieldId;
			static IntPtr SEND_CUSTOM_ANALYTICS_jfieldId;
			static IntPtr SEND_INSERT_GENERIC_ANALYTICS_jfieldId;
			static IntPtr SEND_INSERT_PARAMETERIZED_GENERIC_ANALYTICS_jfieldId;
			static IntPtr SHOW_ALERT_jfieldId;

			/// <summary>
			/// Hides the outer java_class_handle so the static fields below are looked up on this
			/// nested Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the threshold at this nested class, for the same reason as in the other
			/// subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandGlobalAction); }
			}

			/// <summary>
			/// All thirteen properties in this class follow one pattern. Each checks its cached ID,
			/// resolves it from the field name and type signature if it is zero, reads the static
			/// field, and wraps the local reference.
			/// </summary>
			[Register ("CHANGE_SCREEN")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction ChangeScreen {
				get {
					if (CHANGE_SCREEN_jfieldId == IntPtr.Zero)
						CHANGE_SCREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHANGE_SCREEN", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHANGE_SCREEN_jfieldId);
					// A null Java field gives a null property value, not an exception.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The name passed to GetStaticFieldID must match the Java field exactly. The Register
			/// attribute above names the same field for the runtime's member mapping.
			/// </summary>
			[Register ("DISMISS_INSERT")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction DismissInsert {
				get {
					if (DISMISS_INSERT_jfieldId == IntPtr.Zero)
						DISMISS_INSERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISMISS_INSERT", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISMISS_INSERT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Each property reads and writes only its own ID cache, so these getters do not depend
			/// on one another and can be called in any order.
			/// </summary>
			[Register ("IN_ANIMATION_DONE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction InAnimationDone {
				get {
					if (IN_ANIMATION_DONE_jfieldId == IntPtr.Zero)
						IN_ANIMATION_DONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IN_ANIMATION_DONE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IN_ANIMATION_DONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// When a Java read fails the JNI layer raises it as an exception, so a failed read
			/// does not come back as a silent null.
			/// </summary>
			[Register ("NOTIFY_CLOSE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction NotifyClose {
				get {
					if (NOTIFY_CLOSE_jfieldId == IntPtr.Zero)
						NOTIFY_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOTIFY_CLOSE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOTIFY_CLOSE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The type signature string is the same for every property in this class, because each
			/// field holds an instance of this nested class.
			/// </summary>
			[Register ("OPEN_URL")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction OpenUrl {
				get {
					if (OPEN_URL_jfieldId == IntPtr.Zero)
						OPEN_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN_URL", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPEN_URL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Follows the same check, resolve, read and wrap steps as the properties above, with
			/// its own cache field.
			/// </summary>
			[Register ("OUT_ANIMATION_DONE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction OutAnimationDone {
				get {
					if (OUT_ANIMATION_DONE_jfieldId == IntPtr.Zero)
						OUT_ANIMATION_DONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT_ANIMATION_DONE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OUT_ANIMATION_DONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The SEND_* properties differ only in field name and ID cache. When copying one to
			/// add another, change both the cache field and the name string. Otherwise two
			/// properties would share an ID and return the same Java object.
			/// </summary>
			[Register ("SEND_ANALYTICS")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction SendAnalytics {
				get {
					if (SEND_ANALYTICS_jfieldId == IntPtr.Zero)
						SEND_ANALYTICS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_ANALYTICS", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_ANALYTICS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Uses its own cache, SEND_APP_GENERIC_ANALYTICS_jfieldId, which is declared with the
			/// other caches at the top of the class.
			/// </summary>
			[Register ("SEND_APP_GENERIC_ANALYTICS")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction SendAppGenericAnalytics {
				get {
					if (SEND_APP_GENERIC_ANALYTICS_jfieldId == IntPtr.Zero)
						SEND_APP_GENERIC_ANALYTICS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_APP_GENERIC_ANALYTICS", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_APP_GENERIC_ANALYTICS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as the neighbouring analytics properties, keyed by the
			/// SEND_APP_SPECIFIC_ANALYTICS field name.
			/// </summary>
			[Register ("SEND_APP_SPECIFIC_ANALYTICS")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction SendAppSpecificAnalytics {
				get {
					if (SEND_APP_SPECIFIC_ANALYTICS_jfieldId == IntPtr.Zero)
						SEND_APP_SPECIFIC_ANALYTICS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_APP_SPECIFIC_ANALYTICS", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_APP_SPECIFIC_ANALYTICS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern again, keyed by SEND_CUSTOM_ANALYTICS.
			/// </summary>
			[Register ("SEND_CUSTOM_ANALYTICS")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction SendCustomAnalytics {
				get {
					if (SEND_CUSTOM_ANALYTICS_jfieldId == IntPtr.Zero)
						SEND_CUSTOM_ANALYTICS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_CUSTOM_ANALYTICS", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_CUSTOM_ANALYTICS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern, keyed by SEND_INSERT_GENERIC_ANALYTICS. The helper class
			/// SendInsertGenericAnalyticsConsts further down is a separate Java class and is not
			/// reached through this property.
			/// </summary>
			[Register ("SEND_INSERT_GENERIC_ANALYTICS")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction SendInsertGenericAnalytics {
				get {
					if (SEND_INSERT_GENERIC_ANALYTICS_jfieldId == IntPtr.Zero)
						SEND_INSERT_GENERIC_ANALYTICS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_INSERT_GENERIC_ANALYTICS", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_INSERT_GENERIC_ANALYTICS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The longest field name in the class. The name string and the Register attribute must
			/// stay identical to each other.
			/// </summary>
			[Register ("SEND_INSERT_PARAMETERIZED_GENERIC_ANALYTICS")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction SendInsertParameterizedGenericAnalytics {
				get {
					if (SEND_INSERT_PARAMETERIZED_GENERIC_ANALYTICS_jfieldId == IntPtr.Zero)
						SEND_INSERT_PARAMETERIZED_GENERIC_ANALYTICS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_INSERT_PARAMETERIZED_GENERIC_ANALYTICS", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEND_INSERT_PARAMETERIZED_GENERIC_ANALYTICS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Last of the predefined instances. Its cache field is declared with the others at the
			/// top of the class.
			/// </summary>
			[Register ("SHOW_ALERT")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction ShowAlert {
				get {
					if (SHOW_ALERT_jfieldId == IntPtr.Zero)
						SHOW_ALERT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_ALERT", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHOW_ALERT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandGlobalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor. The helper classes nested below are separate Java
			/// classes, not subclasses of this one.
			/// </summary>
			internal InsertCommandGlobalAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.InsertInfoConsts']"
			[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction$InsertInfoConsts", DoNotGenerateAcw=true)]
			public sealed class InsertInfoConsts : global::Java.Lang.Object {

				/// <summary>
				/// This helper derives directly from Java.Lang.Object, so it declares a fresh class
				/// reference instead of hiding one. It caches the handle of a Java class nested two
				/// levels deep.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction$InsertInfoConsts", ref java_class_handle);
					}
				}

				/// <summary>
				/// Threshold of the helper points at its own Java class, so Java.Lang.Object
				/// dispatches calls against that class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (InsertCommandAction.InsertCommandGlobalAction.InsertInfoConsts); }
				}

				/// <summary>
				/// Wraps an existing Java object. The public parameterless constructor below
				/// creates a new Java object instead.
				/// </summary>
				internal InsertInfoConsts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached ID of the Java no-argument constructor. It is resolved the first time a
				/// new instance of this type is created.
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.InsertInfoConsts']/constructor[@name='InsertCommandAction.InsertCommandGlobalAction.InsertInfoConsts' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe InsertInfoConsts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base constructor was given a zero handle. A nonzero Handle here means a
					// Java peer was already attached before this body ran, so no second Java
					// object is created.
					if (Handle != IntPtr.Zero)
						return;

					try {
						if (GetType () != typeof (InsertInfoConsts)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
							return;
						}

						// Resolves the ()V constructor on first use. <init> is the JNI name for
						// constructors.
						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
						// StartCreateInstance allocates the Java object, and SetHandle attaches it
						// to this wrapper and takes over the local reference. FinishCreateInstance
						// then runs the Java constructor on that object. Splitting the steps binds
						// the wrapper to its peer before the constructor body runs.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
					} finally {
					}
				}

				/// <summary>
				/// Cached static method ID for createInsertMetadataParam taking an int.
				/// </summary>
				static IntPtr id_createInsertMetadataParam_I;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.InsertInfoConsts']/method[@name='createInsertMetadataParam' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("createInsertMetadataParam", "(I)Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;", "")]
				public unsafe static global::MelraRix.Actions.InsertCommandsEventBus.Parameter CreateInsertMetadataParam (int p0)
				{
					// The signature pins the int parameter and the
					// InsertCommandsEventBus$Parameter return type. A Java method with a different
					// signature would not be found.
					if (id_createInsertMetadataParam_I == IntPtr.Zero)
						id_createInsertMetadataParam_I = JNIEnv.GetStaticMethodID (class_ref, "createInsertMetadataParam", "(I)Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;");
					try {
						JValue* __args = stackalloc JValue [1];
						// The int is stored in the JValue by value, so unlike the String-taking
						// methods there is no local reference to free.
						__args [0] = new JValue (p0);
						// The returned Parameter is wrapped with ownership of its local reference.
						// A null from Java gives null here.
						return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createInsertMetadataParam_I, __args), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Separate ID cache for the list-returning variant. Its name and signature differ
				/// from createInsertMetadataParam, so the two cannot share a cache.
				/// </summary>
				static IntPtr id_createInsertMetadataParams_I;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.InsertInfoConsts']/method[@name='createInsertMetadataParams' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("createInsertMetadataParams", "(I)Ljava/util/List;", "")]
				public unsafe static global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> CreateInsertMetadataParams (int p0)
				{
					if (id_createInsertMetadataParams_I == IntPtr.Zero)
						id_createInsertMetadataParams_I = JNIEnv.GetStaticMethodID (class_ref, "createInsertMetadataParams", "(I)Ljava/util/List;");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// JavaList.FromJniHandle presents the returned java.util.List as an IList
						// of Parameter and takes over the list's local reference.
						return global::Android.Runtime.JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_createInsertMetadataParams_I, __args), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.InsertInfoConsts']/field[@name='EXTERNAL_ENDPOINT_URL']"
				[Register ("EXTERNAL_ENDPOINT_URL")]
				public const string ExternalEndpointUrl = (string) "endpointURL";
				// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.InsertInfoConsts']/field[@name='INSERT_ID']"
				[Register ("INSERT_ID")]
				public const string InsertId = (string) "internalInsertId";
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.SendInsertGenericAnalyticsConsts']"
			[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction$SendInsertGenericAnalyticsConsts", DoNotGenerateAcw=true)]
			public sealed class SendInsertGenericAnalyticsConsts : global::Java.Lang.Object {

				/// <summary>
				/// Another standalone helper bound to its own doubly nested Java class, with its
				/// own cached handle.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandGlobalAction$SendInsertGenericAnalyticsConsts", ref java_class_handle);
					}
				}

				/// <summary>
				/// Threshold of this helper, matching its own class_ref.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (InsertCommandAction.InsertCommandGlobalAction.SendInsertGenericAnalyticsConsts); }
				}

				/// <summary>
				/// Wraps an existing Java object of this helper class.
				/// </summary>
				internal SendInsertGenericAnalyticsConsts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Each helper keeps its own constructor ID because a method ID belongs to the
				/// class it was resolved on.
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.SendInsertGenericAnalyticsConsts']/constructor[@name='InsertCommandAction.InsertCommandGlobalAction.SendInsertGenericAnalyticsConsts' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe SendInsertGenericAnalyticsConsts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Same guard as in InsertInfoConsts: if a peer is already attached, no second
					// Java object is created.
					if (Handle != IntPtr.Zero)
						return;

					try {
						if (GetType () != typeof (SendInsertGenericAnalyticsConsts)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
							return;
						}

						// Resolves the no-argument constructor on this helper's class_ref, not the
						// other helper's.
						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
						// Same order as in InsertInfoConsts: allocate the object, attach it to
						// this wrapper, then run the Java constructor.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
					} finally {
					}
				}

				/// <summary>
				/// Cached static method ID for createInsertDismissedAnalyticsParams taking a
				/// String.
				/// </summary>
				static IntPtr id_createInsertDismissedAnalyticsParams_Ljava_lang_String_;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.SendInsertGenericAnalyticsConsts']/method[@name='createInsertDismissedAnalyticsParams' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("createInsertDismissedAnalyticsParams", "(Ljava/lang/String;)Ljava/util/List;", "")]
				public unsafe static global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> CreateInsertDismissedAnalyticsParams (string p0)
				{
					if (id_createInsertDismissedAnalyticsParams_Ljava_lang_String_ == IntPtr.Zero)
						id_createInsertDismissedAnalyticsParams_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createInsertDismissedAnalyticsParams", "(Ljava/lang/String;)Ljava/util/List;");
					// The String argument becomes a local reference that this method owns until
					// the finally block frees it.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// The list is wrapped before the finally block runs, so freeing the
						// argument string does not affect the result.
						global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> __ret = global::Android.Runtime.JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_createInsertDismissedAnalyticsParams_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						// Runs whether the call returned or threw, so the argument reference is
						// never left behind.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.SendInsertGenericAnalyticsConsts']/field[@name='ANALYTICS_TYPE']"
				[Register ("ANALYTICS_TYPE")]
				public const string AnalyticsType = (string) "analyticsType";
				// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.SendInsertGenericAnalyticsConsts']/field[@name='DISMISSED_BY']"
				[Register ("DISMISSED_BY")]
				public const string DismissedBy = (string) "dismissBy";
				// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandGlobalAction.SendInsertGenericAnalyticsConsts']/field[@name='INSERT_DISMISSED']"
				[Register ("INSERT_DISMISSED")]
				public const string InsertDismissed = (string) "insertDismissed";
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandPageAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandPageAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandPageAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// The page action exposes a single predefined instance, VALIDATE, cached the same way
			/// as in the other subclasses.
			/// </summary>
			static IntPtr VALIDATE_jfieldId;

			/// <summary>
			/// Hidden per-class handle, so VALIDATE is looked up on the page action's Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandPageAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandPageAction); }
			}

			/// <summary>
			/// Same lazy lookup and wrap as the other static instance properties.
			/// </summary>
			[Register ("VALIDATE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandPageAction Validate {
				get {
					if (VALIDATE_jfieldId == IntPtr.Zero)
						VALIDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALIDATE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandPageAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VALIDATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandPageAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor, used when a Java handle of this class must be
			/// represented in C#.
			/// </summary>
			internal InsertCommandPageAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandPagerAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandPagerAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandPagerAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Three independent ID caches, one for each page navigation instance.
			/// </summary>
			static IntPtr CHANGE_PAGE_jfieldId;
			static IntPtr NEXT_PAGE_jfieldId;
			static IntPtr PREVIOUS_PAGE_jfieldId;

			/// <summary>
			/// Hides the outer handle so these lookups target the pager's own Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandPagerAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandPagerAction); }
			}

			/// <summary>
			/// Reads CHANGE_PAGE on every access; only the field ID is kept between calls.
			/// </summary>
			[Register ("CHANGE_PAGE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandPagerAction ChangePage {
				get {
					if (CHANGE_PAGE_jfieldId == IntPtr.Zero)
						CHANGE_PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHANGE_PAGE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandPagerAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHANGE_PAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandPagerAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern for NEXT_PAGE, with its own cache.
			/// </summary>
			[Register ("NEXT_PAGE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandPagerAction NextPage {
				get {
					if (NEXT_PAGE_jfieldId == IntPtr.Zero)
						NEXT_PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEXT_PAGE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandPagerAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEXT_PAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandPagerAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern for PREVIOUS_PAGE, with its own cache.
			/// </summary>
			[Register ("PREVIOUS_PAGE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandPagerAction PreviousPage {
				get {
					if (PREVIOUS_PAGE_jfieldId == IntPtr.Zero)
						PREVIOUS_PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREVIOUS_PAGE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandPagerAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREVIOUS_PAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandPagerAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor for pager action handles.
			/// </summary>
			internal InsertCommandPagerAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandRadioButtonAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandRadioButtonAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandRadioButtonAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Single ID cache for the SELECT instance of the radio button action.
			/// </summary>
			static IntPtr SELECT_jfieldId;

			/// <summary>
			/// Hidden per-class handle for the radio button action's Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandRadioButtonAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandRadioButtonAction); }
			}

			/// <summary>
			/// Same lazy lookup, read and wrap as the other subclasses.
			/// </summary>
			[Register ("SELECT")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandRadioButtonAction Select {
				get {
					if (SELECT_jfieldId == IntPtr.Zero)
						SELECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SELECT", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandRadioButtonAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SELECT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandRadioButtonAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor for radio button action handles.
			/// </summary>
			internal InsertCommandRadioButtonAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandRadioGroupAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandRadioGroupAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandRadioGroupAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Single ID cache for the SELECT_RADIO_BUTTON instance of the radio group action.
			/// </summary>
			static IntPtr SELECT_RADIO_BUTTON_jfieldId;

			/// <summary>
			/// Hidden per-class handle for the radio group action's Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandRadioGroupAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandRadioGroupAction); }
			}

			/// <summary>
			/// Same lazy lookup, read and wrap as the other subclasses.
			/// </summary>
			[Register ("SELECT_RADIO_BUTTON")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandRadioGroupAction SelectRadioButton {
				get {
					if (SELECT_RADIO_BUTTON_jfieldId == IntPtr.Zero)
						SELECT_RADIO_BUTTON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SELECT_RADIO_BUTTON", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandRadioGroupAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SELECT_RADIO_BUTTON_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandRadioGroupAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor for radio group action handles.
			/// </summary>
			internal InsertCommandRadioGroupAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandRunnableAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandRunnableAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandRunnableAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Single ID cache for the RUN_JAVA_SCRIPT instance.
			/// </summary>
			static IntPtr RUN_JAVA_SCRIPT_jfieldId;

			/// <summary>
			/// Hidden per-class handle for the runnable action's Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandRunnableAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandRunnableAction); }
			}

			/// <summary>
			/// Same lazy lookup, read and wrap as the other subclasses.
			/// </summary>
			[Register ("RUN_JAVA_SCRIPT")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandRunnableAction RunJavaScript {
				get {
					if (RUN_JAVA_SCRIPT_jfieldId == IntPtr.Zero)
						RUN_JAVA_SCRIPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RUN_JAVA_SCRIPT", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandRunnableAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RUN_JAVA_SCRIPT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandRunnableAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor for runnable action handles.
			/// </summary>
			internal InsertCommandRunnableAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandTextAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandTextAction", DoNotGenerateAcw=true)]
		public class InsertCommandTextAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Unlike the other subclasses this one is not sealed and its wrapping constructor is
			/// protected. That is what lets InsertCommandButtonAction derive from it.
			/// </summary>
			static IntPtr SET_TEXT_jfieldId;

			/// <summary>
			/// InsertCommandButtonAction inherits this class_ref, so lookups made through either
			/// type target the text action's Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandTextAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandTextAction); }
			}

			/// <summary>
			/// SET_TEXT is also reachable as InsertCommandButtonAction.SetText, because C# lets a
			/// derived type name refer to inherited static members. It returns the same text action
			/// instance either way.
			/// </summary>
			[Register ("SET_TEXT")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandTextAction SetText {
				get {
					if (SET_TEXT_jfieldId == IntPtr.Zero)
						SET_TEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_TEXT", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandTextAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_TEXT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandTextAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Protected so the button subclass can chain to it. Code outside the hierarchy still
			/// cannot wrap arbitrary handles as this type.
			/// </summary>
			protected InsertCommandTextAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandVideoAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandVideoAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandVideoAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Five ID caches, one for each predefined video instance. Each is resolved only when
			/// its property is first read.
			/// </summary>
			static IntPtr PAUSE_jfieldId;
			static IntPtr PLAY_jfieldId;
			static IntPtr REWIND_jfieldId;
			static IntPtr SEEK_jfieldId;
			static IntPtr STOP_jfieldId;

			/// <summary>
			/// Hidden per-class handle for the video action's Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandVideoAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandVideoAction); }
			}

			/// <summary>
			/// Same lazy lookup, read and wrap as the other subclasses; the video properties differ
			/// only in field name.
			/// </summary>
			[Register ("PAUSE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction Pause {
				get {
					if (PAUSE_jfieldId == IntPtr.Zero)
						PAUSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandVideoAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAUSE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// PLAY uses its own cache field. Copying this block for a new instance requires a new
			/// cache field as well.
			/// </summary>
			[Register ("PLAY")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction Play {
				get {
					if (PLAY_jfieldId == IntPtr.Zero)
						PLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAY", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandVideoAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern for REWIND.
			/// </summary>
			[Register ("REWIND")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction Rewind {
				get {
					if (REWIND_jfieldId == IntPtr.Zero)
						REWIND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REWIND", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandVideoAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REWIND_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern for SEEK.
			/// </summary>
			[Register ("SEEK")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction Seek {
				get {
					if (SEEK_jfieldId == IntPtr.Zero)
						SEEK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEEK", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandVideoAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SEEK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern for STOP, the last of the five video instances.
			/// </summary>
			[Register ("STOP")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction Stop {
				get {
					if (STOP_jfieldId == IntPtr.Zero)
						STOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOP", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandVideoAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STOP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandVideoAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor for video action handles.
			/// </summary>
			internal InsertCommandVideoAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertCommandViewGeneralAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertCommandViewGeneralAction", DoNotGenerateAcw=true)]
		public sealed class InsertCommandViewGeneralAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Four ID caches for the general view instances, all resolved against this class's own
			/// Java class.
			/// </summary>
			static IntPtr ENABLE_jfieldId;
			static IntPtr ENABLE_ACTION_jfieldId;
			static IntPtr SET_BACKGROUND_COLOR_jfieldId;
			static IntPtr SET_VISIBILITY_jfieldId;

			/// <summary>
			/// Hidden per-class handle for the general view action's Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertCommandViewGeneralAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertCommandViewGeneralAction); }
			}

			/// <summary>
			/// ENABLE and ENABLE_ACTION are separate Java fields with separate caches, even though
			/// their names overlap.
			/// </summary>
			[Register ("ENABLE")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandViewGeneralAction Enable {
				get {
					if (ENABLE_jfieldId == IntPtr.Zero)
						ENABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandViewGeneralAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandViewGeneralAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("ENABLE_ACTION")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandViewGeneralAction EnableAction {
				get {
					if (ENABLE_ACTION_jfieldId == IntPtr.Zero)
						ENABLE_ACTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_ACTION", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandViewGeneralAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENABLE_ACTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandViewGeneralAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern for SET_BACKGROUND_COLOR.
			/// </summary>
			[Register ("SET_BACKGROUND_COLOR")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandViewGeneralAction SetBackgroundColor {
				get {
					if (SET_BACKGROUND_COLOR_jfieldId == IntPtr.Zero)
						SET_BACKGROUND_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_BACKGROUND_COLOR", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandViewGeneralAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_BACKGROUND_COLOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandViewGeneralAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern for SET_VISIBILITY.
			/// </summary>
			[Register ("SET_VISIBILITY")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertCommandViewGeneralAction SetVisibility {
				get {
					if (SET_VISIBILITY_jfieldId == IntPtr.Zero)
						SET_VISIBILITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_VISIBILITY", "Lsdk/insert/io/actions/InsertCommandAction$InsertCommandViewGeneralAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_VISIBILITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertCommandViewGeneralAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor for general view action handles.
			/// </summary>
			internal InsertCommandViewGeneralAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertCommandAction.InsertInternalAction']"
		[Register ("sdk/insert/io/actions/InsertCommandAction$InsertInternalAction", DoNotGenerateAcw=true)]
		public sealed class InsertInternalAction : global::MelraRix.Actions.InsertCommandAction {
			/// <summary>
			/// Two ID caches for the internal action instances.
			/// </summary>
			static IntPtr IMAGES_SET_jfieldId;
			static IntPtr PREFETCH_IMAGES_jfieldId;

			/// <summary>
			/// Hidden per-class handle for the internal action's Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommandAction$InsertInternalAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertCommandAction.InsertInternalAction); }
			}

			/// <summary>
			/// Same lazy lookup, read and wrap as the other subclasses.
			/// </summary>
			[Register ("IMAGES_SET")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertInternalAction ImagesSet {
				get {
					if (IMAGES_SET_jfieldId == IntPtr.Zero)
						IMAGES_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGES_SET", "Lsdk/insert/io/actions/InsertCommandAction$InsertInternalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGES_SET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertInternalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern for PREFETCH_IMAGES, with its own cache.
			/// </summary>
			[Register ("PREFETCH_IMAGES")]
			public static new global::MelraRix.Actions.InsertCommandAction.InsertInternalAction PrefetchImages {
				get {
					if (PREFETCH_IMAGES_jfieldId == IntPtr.Zero)
						PREFETCH_IMAGES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREFETCH_IMAGES", "Lsdk/insert/io/actions/InsertCommandAction$InsertInternalAction;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREFETCH_IMAGES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction.InsertInternalAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal wrapping constructor, the last of the per-subclass constructors that let
			/// GetObject build wrappers from Java handles.
			/// </summary>
			internal InsertInternalAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
