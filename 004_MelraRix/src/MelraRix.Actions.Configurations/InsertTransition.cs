/*
 * Exposes a Java transition class and its three nested Java enums to C# through JNI. Each wrapper
 * type finds its Java class once with JNIEnv.FindClass and keeps the reference in its own static
 * handle. Each field or method ID is looked up on first use, kept in a static IntPtr, and then
 * used to call into the Java object behind Handle. Java results come back as local references,
 * which GetObject, GetString or GetArray take over through TransferLocalRef. Strings passed into
 * Java are created with NewString and deleted in finally blocks. The outer constructor builds the
 * Java instance from four strings and an int, and its getters return the enum wrappers.
 */
using System;
using Android.Runtime;

namespace MelraRix.Actions.Configurations {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']"
	[global::Android.Runtime.Register("sdk/insert/io/actions/configurations/InsertTransition", DoNotGenerateAcw=true)]
	public sealed class InsertTransition : global::Java.Lang.Object {
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/field[@name='INSERT_NO_DIRECTION_FIELD_VALUE']"
		[global::Android.Runtime.Register("INSERT_NO_DIRECTION_FIELD_VALUE")]
		public const string InsertNoDirectionFieldValue = (string) "noDirection";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/field[@name='INSERT_TRANSITION_BACKGROUND_ID']"
		[global::Android.Runtime.Register("INSERT_TRANSITION_BACKGROUND_ID")]
		public const string InsertTransitionBackgroundId = (string) "backgroundId";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/field[@name='INSERT_TRANSITION_DIRECTION_FIELD']"
		[global::Android.Runtime.Register("INSERT_TRANSITION_DIRECTION_FIELD")]
		public const string InsertTransitionDirectionField = (string) "direction";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/field[@name='INSERT_TRANSITION_DURATION_FIELD']"
		[global::Android.Runtime.Register("INSERT_TRANSITION_DURATION_FIELD")]
		public const string InsertTransitionDurationField = (string) "duration";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/field[@name='INSERT_TRANSITION_EFFECT_FIELD']"
		[global::Android.Runtime.Register("INSERT_TRANSITION_EFFECT_FIELD")]
		public const string InsertTransitionEffectField = (string) "effect";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/field[@name='INSERT_TRANSITION_TYPE_FIELD']"
		[global::Android.Runtime.Register("INSERT_TRANSITION_TYPE_FIELD")]
		public const string InsertTransitionTypeField = (string) "type";
		
		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']"
		[global::Android.Runtime.Register("sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection", DoNotGenerateAcw=true)]
		public sealed class InsertTransitionDirection : global::Java.Lang.Enum {
			
			
			/// <summary>
			/// Filled in by FindClass through the ref argument on first access and reused after
			/// that. The new modifier hides the base member, so this enum wrapper keeps a class
			/// cache separate from the outer class and the other enums.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every member of this enum wrapper resolves the Java class through this property, so
			/// a single FindClass lookup serves all of them.
			/// </summary>
			internal static new  IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// Reports the Java class this wrapper is bound to, so the base binding logic resolves
			/// members against the enum class itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// Pairs with ThresholdClass by naming the C# type that corresponds to that Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InsertTransitionDirection); }
			}
			
			/// <summary>
			/// Wraps a Java reference that already exists. GetObject uses this when a Java call
			/// returns an enum value, and transfer tells the wrapper whether it now owns that
			/// reference.
			/// </summary>
			internal InsertTransitionDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			/// <summary>
			/// Cached method ID for getDirection. It stays zero until the Direction getter first
			/// runs and is then reused for every later call.
			/// </summary>
			static IntPtr id_getDirection;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/field[@name='BOTTOM']"
			[global::Android.Runtime.Register("BOTTOM")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection Bottom {
				// Reads the Java static BOTTOM field. On the first read BOTTOM_jfieldId is zero,
				// so GetStaticFieldID fills it in. Later reads skip the lookup and only fetch the
				// field. GetObject then turns the returned local reference into a C# wrapper and
				// takes ownership of that reference.
				get {
					if (BOTTOM_jfieldId == IntPtr.Zero)
						BOTTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTTOM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Declared after the getter that uses it, which is legal. As a static IntPtr it starts
			/// at zero, and that zero is what triggers the first lookup.
			/// </summary>
			static IntPtr BOTTOM_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/field[@name='LEFT']"
			[global::Android.Runtime.Register("LEFT")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection Left {
				// Same lazy pattern as Bottom, with its own cached field ID. Each read fetches the
				// Java field again instead of holding on to a C# wrapper.
				get {
					if (LEFT_jfieldId == IntPtr.Zero)
						LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Zero until Left is first read.
			/// </summary>
			static IntPtr LEFT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/field[@name='RIGHT']"
			[global::Android.Runtime.Register("RIGHT")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection Right {
				// Same lazy pattern as Bottom, applied to the RIGHT constant.
				get {
					if (RIGHT_jfieldId == IntPtr.Zero)
						RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Zero until Right is first read.
			/// </summary>
			static IntPtr RIGHT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/field[@name='TOP']"
			[global::Android.Runtime.Register("TOP")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection Top {
				// Same lazy pattern as Bottom, applied to the TOP constant.
				get {
					if (TOP_jfieldId == IntPtr.Zero)
						TOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Zero until Top is first read.
			/// </summary>
			static IntPtr TOP_jfieldId;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/method[@name='getDirection' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDirection", "()Ljava/lang/String;", "GetGetDirectionHandler")]
			public string Direction {
				// Calls the Java getDirection method on this enum value and converts the returned
				// Java string into a C# string. GetString takes over the local reference, so
				// nothing is left to release here.
				get {
					if (id_getDirection == IntPtr.Zero)
						id_getDirection = JNIEnv.GetMethodID (class_ref, "getDirection", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDirection), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Cached method ID for the typed equals overload. Its JNI signature takes this enum
			/// type, not java.lang.Object.
			/// </summary>
			static IntPtr id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionDirection_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.actions.configurations.InsertTransition.InsertTransitionDirection']]"
			[global::Android.Runtime.Register ("equals", "(Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;)Z", "")]
			public unsafe bool Equals (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection p0)
			{
				// Adds a typed overload next to the inherited Equals(object). The result comes
				// from the Java equals call, not from comparing C# wrapper instances.
				if (id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionDirection_ == IntPtr.Zero)
					id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionDirection_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;)Z");
				try {
				
					// A one-slot argument buffer on the stack, which lasts only for this call.
					// JValue(p0) stores the Java handle of the wrapper that was passed in.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					bool __rm = JNIEnv.CallBooleanMethod (Handle, id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionDirection_, __args);
					return __rm;
				} finally {
				}
			}
			
			/// <summary>
			/// Cached ID of the static Java get method that takes a String.
			/// </summary>
			static IntPtr id_get_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection Get (string p0)
			{
				// Passes p0 to the static Java get method and wraps whatever enum value Java
				// returns. How unknown strings are handled is decided on the Java side.
				if (id_get_Ljava_lang_String_ == IntPtr.Zero)
					id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;");
				// NewString creates a local reference owned by this method. The finally block
				// deletes it even if the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Releases the argument string after the call. Without this, repeated calls
					// would pile up local references in the JNI frame.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			/// <summary>
			/// Cached ID of the enum's standard static valueOf method.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection ValueOf (string p0)
			{
				// Calls the Java enum valueOf with the constant name in p0, for example "LEFT".
				// For a name that matches no constant, Java's valueOf throws
				// IllegalArgumentException, and that exception reaches the caller.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Deletes the Java string for p0 on both the success path and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			/// <summary>
			/// Cached ID of the enum's static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionDirection']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection[] Values ()
			{
				// Returns the Java enum constants as a C# array. GetArray converts each element to
				// an InsertTransitionDirection wrapper and takes ownership of the array reference.
				// Each call builds a new array, so changing it does not affect the Java side.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;");
				try {
					return (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection));
				} finally {
				}
			}
			
		}
		/// <summary>
		/// Wraps the Java effect enum, whose constants are FADE, LAND, POP and SLIDE. Its members
		/// follow the same pattern as the direction enum but keep their own static caches, because
		/// static fields belong to each nested type.
		/// </summary>
		[global::Android.Runtime.Register("sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect", DoNotGenerateAcw=true)]
		public sealed class InsertTransitionEffect : global::Java.Lang.Enum {
			
			
			/// <summary>
			/// Separate from the direction enum's cache even though the name is the same, because
			/// each nested class has its own static field.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new  IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// Binds this wrapper to the effect enum's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// Names the C# type that matches the Java effect enum.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InsertTransitionEffect); }
			}
			
			/// <summary>
			/// Used by GetObject to wrap effect values returned from Java, including those returned
			/// by the outer Effect getter.
			/// </summary>
			internal InsertTransitionEffect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			/// <summary>
			/// Cached method ID for getEffect on an effect value. The outer class has its own field
			/// of the same name.
			/// </summary>
			static IntPtr id_getEffect;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/field[@name='FADE']"
			[global::Android.Runtime.Register("FADE")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect Fade {
				// Looks up the FADE field ID once, then reads the field on every access and wraps
				// it while taking ownership of the local reference.
				get {
					if (FADE_jfieldId == IntPtr.Zero)
						FADE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FADE", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FADE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr FADE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/field[@name='LAND']"
			[global::Android.Runtime.Register("LAND")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect Land {
				// Same lazy field-ID pattern for LAND.
				get {
					if (LAND_jfieldId == IntPtr.Zero)
						LAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAND", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAND_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr LAND_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/field[@name='POP']"
			[global::Android.Runtime.Register("POP")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect Pop {
				// Same lazy field-ID pattern for POP.
				get {
					if (POP_jfieldId == IntPtr.Zero)
						POP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POP", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr POP_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/field[@name='SLIDE']"
			[global::Android.Runtime.Register("SLIDE")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect Slide {
				// Same lazy field-ID pattern for SLIDE.
				get {
					if (SLIDE_jfieldId == IntPtr.Zero)
						SLIDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SLIDE", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SLIDE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SLIDE_jfieldId;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/method[@name='getEffect' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEffect", "()Ljava/lang/String;", "GetGetEffectHandler")]
			public string Effect {
				// Calls getEffect on this effect value and returns it as a C# string. This getter
				// returns the string form, unlike the outer Effect, which returns the enum
				// wrapper.
				get {
					if (id_getEffect == IntPtr.Zero)
						id_getEffect = JNIEnv.GetMethodID (class_ref, "getEffect", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEffect), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Cached ID for equals typed to the effect enum.
			/// </summary>
			static IntPtr id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionEffect_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.actions.configurations.InsertTransition.InsertTransitionEffect']]"
			[global::Android.Runtime.Register ("equals", "(Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;)Z", "")]
			public unsafe bool Equals (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect p0)
			{
				// The method ID is looked up against this enum's class_ref, so it never mixes with
				// the direction enum's equals ID.
				if (id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionEffect_ == IntPtr.Zero)
					id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionEffect_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;)Z");
				try {
				
					// Holds one argument, the Java handle of p0, for the duration of the Java call
					// only.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					bool __rm = JNIEnv.CallBooleanMethod (Handle, id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionEffect_, __args);
					return __rm;
				} finally {
				}
			}
			
			/// <summary>
			/// Cached ID of the static get method on the effect enum.
			/// </summary>
			static IntPtr id_get_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect Get (string p0)
			{
				// Converts p0 to a Java string, calls the static get, and wraps the returned enum
				// reference.
				if (id_get_Ljava_lang_String_ == IntPtr.Zero)
					id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;");
				// A local reference that the finally block below must delete.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Deletes the argument string whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			/// <summary>
			/// Cached ID of valueOf on the effect enum.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect ValueOf (string p0)
			{
				// Resolves a constant by its exact Java name, such as "SLIDE". Java's valueOf
				// throws for a name that matches no constant.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			/// <summary>
			/// Cached ID of values on the effect enum.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionEffect']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect[] Values ()
			{
				// Returns a new C# array of effect wrappers on each call, converted from the Java
				// array by GetArray.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;");
				try {
					return (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect));
				} finally {
				}
			}
			
		}
		/// <summary>
		/// Wraps the Java type enum, whose two constants are IN and OUT. It uses the same lazy JNI
		/// pattern and its own static caches.
		/// </summary>
		[global::Android.Runtime.Register("sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType", DoNotGenerateAcw=true)]
		public sealed class InsertTransitionType : global::Java.Lang.Enum {
			
			
			/// <summary>
			/// The class cache for the type enum, kept apart from the other nested enums and from
			/// the outer class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new  IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// Binds this wrapper to the type enum's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// Names the C# type that matches the Java type enum.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InsertTransitionType); }
			}
			
			/// <summary>
			/// Used by GetObject to wrap type values returned by the outer Type getter and by the
			/// static lookups below.
			/// </summary>
			internal InsertTransitionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			/// <summary>
			/// Cached method ID for getType on a type value.
			/// </summary>
			static IntPtr id_getType;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionType']/field[@name='IN']"
			[global::Android.Runtime.Register("IN")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType In {
				// Looks up the IN field ID once, then reads the field and wraps it on each access.
				get {
					if (IN_jfieldId == IntPtr.Zero)
						IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IN", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr IN_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionType']/field[@name='OUT']"
			[global::Android.Runtime.Register("OUT")]
			public static global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType Out {
				// Same lazy field-ID pattern for OUT.
				get {
					if (OUT_jfieldId == IntPtr.Zero)
						OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT", "Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr OUT_jfieldId;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionType']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			public string Type {
				// Calls getType on this value and returns a C# string. The outer class's Type
				// property returns this enum wrapper instead.
				get {
					if (id_getType == IntPtr.Zero)
						id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
					try {
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Cached ID for equals typed to the type enum.
			/// </summary>
			static IntPtr id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionType_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionType']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.actions.configurations.InsertTransition.InsertTransitionType']]"
			[global::Android.Runtime.Register ("equals", "(Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;)Z", "")]
			public unsafe bool Equals (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType p0)
			{
				// Resolved against this enum's class_ref, so the ID is specific to the type enum's
				// equals overload.
				if (id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionType_ == IntPtr.Zero)
					id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionType_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;)Z");
				try {
				
					// One stack slot carrying p0's Java handle into the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					bool __rm = JNIEnv.CallBooleanMethod (Handle, id_equals_Lsdk_melrarix_actions_configurations_InsertTransition_InsertTransitionType_, __args);
					return __rm;
				} finally {
				}
			}
			
			/// <summary>
			/// Cached ID of the static get method on the type enum.
			/// </summary>
			static IntPtr id_get_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionType']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType Get (string p0)
			{
				// Converts p0 to a Java string, calls the static get, and wraps the result.
				if (id_get_Ljava_lang_String_ == IntPtr.Zero)
					id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Frees the Java string for p0 after the call, including when the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			/// <summary>
			/// Cached ID of valueOf on the type enum.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType ValueOf (string p0)
			{
				// Resolves a constant by its Java name, for example "IN" or "OUT". Any other name
				// makes Java's valueOf throw.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType __rm = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			/// <summary>
			/// Cached ID of values on the type enum.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition.InsertTransitionType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;", "")]
			public static unsafe global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType[] Values ()
			{
				// Builds a new C# array of type wrappers from the Java array on each call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;");
				try {
					return (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType));
				} finally {
				}
			}
			
		}

		/// <summary>
		/// The outer class's own class cache, hidden from the base with new and separate from the
		/// three nested enums.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// All getters and the constructor of the outer class resolve the Java class through this
		/// property.
		/// </summary>
		internal static new  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/configurations/InsertTransition", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Binds this wrapper to the outer Java transition class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Names the C# type that matches the outer Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InsertTransition); }
		}
		
		/// <summary>
		/// Wraps an existing Java transition object. GetObject uses it when Java hands one back to
		/// C#.
		/// </summary>
		internal InsertTransition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Cached method ID for getBackgroundId, filled on the first read of BackgroundId.
		/// </summary>
		static IntPtr id_getBackgroundId;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/constructor[@name='InsertTransition' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe InsertTransition (string p0, string p1, string p2, int p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java object is not
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;
		
			// Converts the four string arguments into Java strings. p3 is an int and goes into JNI
			// as is, so the fifth argument needs no conversion.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots that follow the JNI signature order: three strings, an int, then a
				// string. For example, with arguments "a", "b", "c", 300 and "d", slot 3 holds the
				// JNI int 300 and slot 4 holds the Java string for "d".
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
			
				if (GetType () != typeof (InsertTransition)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", __args);
					return;
				}
			
				// Caches the ID of the Java constructor, named <init> in JNI, for this
				// five-argument signature.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V");
				// StartCreateInstance creates the Java object and returns a local reference, which
				// SetHandle takes over. FinishCreateInstance runs only after that and depends on
				// the Handle that SetHandle has just set, so these two steps must stay in this
				// order.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, __args);
			} finally {
				// Deletes the local references to the four argument strings whether or not
				// construction succeeded. Deleting these local references does not free the string
				// objects while Java still holds references to them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}
		/// <summary>
		/// Declared after the constructor that uses it. As a static field it starts at zero, which
		/// triggers the lookup on the first construction.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/method[@name='getBackgroundId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBackgroundId", "()Ljava/lang/String;", "GetGetBackgroundIdHandler")]
		public string BackgroundId {
			// Calls getBackgroundId and converts the Java string result, letting GetString take
			// over the returned local reference.
			get {
				if (id_getBackgroundId == IntPtr.Zero)
					id_getBackgroundId = JNIEnv.GetMethodID (class_ref, "getBackgroundId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBackgroundId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached ID for the outer getDirection, which returns the enum, not a string. It is kept
		/// apart from the nested enum's field of the same name.
		/// </summary>
		static IntPtr id_getDirection;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/method[@name='getDirection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDirection", "()Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;", "GetGetDirectionHandler")]
		public global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection Direction {
			// Returns the direction as an enum wrapper. To get its string form, read Direction on
			// that wrapper, as in transition.Direction.Direction.
			get {
				if (id_getDirection == IntPtr.Zero)
					id_getDirection = JNIEnv.GetMethodID (class_ref, "getDirection", "()Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionDirection;");
				try {
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionDirection> (JNIEnv.CallObjectMethod  (Handle, id_getDirection), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached method ID for getDuration.
		/// </summary>
		static IntPtr id_getDuration;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/method[@name='getDuration' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler")]
		public int Duration {
			// Returns the Java int directly. No reference is involved, so nothing needs to be
			// released.
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getDuration);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached ID for the outer getEffect, which returns the effect enum.
		/// </summary>
		static IntPtr id_getEffect;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/method[@name='getEffect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEffect", "()Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;", "GetGetEffectHandler")]
		public global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect Effect {
			// Wraps the Java effect value. Reading Effect on the result gives the string form.
			get {
				if (id_getEffect == IntPtr.Zero)
					id_getEffect = JNIEnv.GetMethodID (class_ref, "getEffect", "()Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionEffect;");
				try {
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionEffect> (JNIEnv.CallObjectMethod  (Handle, id_getEffect), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Cached ID for the outer getType, which returns the type enum.
		/// </summary>
		static IntPtr id_getType;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.configurations']/class[@name='InsertTransition']/method[@name='getType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getType", "()Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;", "GetGetTypeHandler")]
		public global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType Type {
			// Wraps the Java type value. This property named Type sits beside the inherited
			// GetType() method without clashing, and reading Type on the result gives the string
			// form.
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lsdk/insert/io/actions/configurations/InsertTransition$InsertTransitionType;");
				try {
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.Configurations.InsertTransition.InsertTransitionType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
