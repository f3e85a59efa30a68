/*
 * Gives managed code read-only access to a Java action object: its text, animation, background and
 * duration values, a shared static lock object, and four string constants. Each getter looks up
 * its Java method ID once, keeps it in a static field, and calls the method on this object's
 * Handle. It then converts the result, strings through GetString and boxed integers through
 * GetObject. The class is sealed and derives from ElementBoundAction, redeclaring class_ref so
 * every lookup here resolves against this Java class.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace MelraRix.Actions.VisualManipulation {

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/visual_manipulation/ChangeTextAction", DoNotGenerateAcw = true)]
		public sealed class ChangeTextAction : global::MelraRix.Actions.ElementBoundAction {
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/field[@name='BACKGROUND_CHANGED_INDICATOR']"
			[Register ("BACKGROUND_CHANGED_INDICATOR")]
			public const string BackgroundChangedIndicator = (string) "    ";
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/field[@name='CHANGE_TEXT_WIDGET_NAME']"
			[Register ("CHANGE_TEXT_WIDGET_NAME")]
			public const string ChangeTextWidgetName = (string) "insert.io.ChangeText";
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/field[@name='HAS_ANIMATED']"
			[Register ("HAS_ANIMATED")]
			public const string HasAnimated = (string) "Animated";
			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/field[@name='HIGHLIGHTER_WIDGET_NAME']"
			[Register ("HIGHLIGHTER_WIDGET_NAME")]
			public const string HighlighterWidgetName = (string) "insert.io.Highlighter";

			/// <summary>
			/// Cached JNI ID of the Java static field LOCK; zero until Lock is first read.
			/// </summary>
			static IntPtr LOCK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/field[@name='LOCK']"
			[Register ("LOCK")]
			public static unsafe global::Java.Lang.Object Lock {
				get {
					if (LOCK_jfieldId == IntPtr.Zero)
						LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCK", "Ljava/lang/Object;");
					// Read fresh on every access, so callers get whatever object the Java field
					// holds at that moment; the local reference passes to the wrapper through
					// TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declared with new to hide the base action's class handle, so class_ref and
			/// ThresholdClass here point at this Java class rather than its parent.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/visual_manipulation/ChangeTextAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ChangeTextAction); }
			}

			/// <summary>
			/// Wraps an existing Java object handle under the given ownership mode; internal, so
			/// the type offers no public constructor.
			/// </summary>
			internal ChangeTextAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getAnimation;
			public unsafe string Animation {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/method[@name='getAnimation' and count(parameter)=0]"
				[Register ("getAnimation", "()Ljava/lang/String;", "GetGetAnimationHandler")]
				get {
					if (id_getAnimation == IntPtr.Zero)
						id_getAnimation = JNIEnv.GetMethodID (class_ref, "getAnimation", "()Ljava/lang/String;");
					try {
						// GetString copies the Java string into a managed string and releases the
						// local reference; a Java null becomes a C# null.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAnimation), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getBackground;
			public unsafe global::Java.Lang.Integer Background {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/method[@name='getBackground' and count(parameter)=0]"
				[Register ("getBackground", "()Ljava/lang/Integer;", "GetGetBackgroundHandler")]
				get {
					if (id_getBackground == IntPtr.Zero)
						id_getBackground = JNIEnv.GetMethodID (class_ref, "getBackground", "()Ljava/lang/Integer;");
					try {
						// Returns a boxed Java Integer, not int, so the value is null when the
						// Java getter returns null; callers need to check before unboxing.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getBackground), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getDuration;
			public unsafe global::Java.Lang.Integer Duration {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/method[@name='getDuration' and count(parameter)=0]"
				[Register ("getDuration", "()Ljava/lang/Integer;", "GetGetDurationHandler")]
				get {
					if (id_getDuration == IntPtr.Zero)
						id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()Ljava/lang/Integer;");
					try {
						// Same boxed Integer handling as Background, so a null from Java stays
						// null rather than becoming zero.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getDuration), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getText;
			public unsafe string Text {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions.visual_manipulation']/class[@name='ChangeTextAction']/method[@name='getText' and count(parameter)=0]"
				[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
				get {
					if (id_getText == IntPtr.Zero)
						id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
					try {
						// Same string conversion as Animation: the Java text is copied out and its
						// local reference released.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
}
