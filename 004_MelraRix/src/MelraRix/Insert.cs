/*
 * Exposes a Java SDK class's static API to C# through JNI. Each static member of Insert looks up
 * its Java method ID once, caches it in a static field, calls the Java static method on the class
 * handle from class_ref, and converts the result into a .NET or Java.Lang.Object type.
 * InsertInitParams is an overridable parameter object: its setters return InsertInitParams so
 * calls can chain, and Java can call its getters back into managed overrides through the handler
 * methods. InsertOptions is a read-only value made by its nested Builder. Strings, maps and arrays
 * become fresh local references that the wrappers delete in finally blocks, while objects pass
 * their existing handles.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Java.IO;
using Java.Lang;
using Org.Json;
namespace MelraRix {
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']"
	[global::Android.Runtime.Register ("sdk/insert/io/Insert", DoNotGenerateAcw=true)]
	public sealed class Insert : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "Insert";

		/// <summary>
		/// Cached JNI handle for the Java Insert class. The new modifier hides the base class
		/// member, so this type keeps its own handle instead of sharing the one for
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by name on first access and stores it in java_class_handle
		/// through the ref argument. Later reads return the cached handle, and every static call in
		/// Insert targets it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/Insert", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding stands for. The nested
		/// types compare against it to choose between virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type matched to ThresholdClass. The nested InsertInitParams compares
		/// GetType() with its own ThresholdType to tell whether it is running as itself or as a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Insert); }
		}	internal Insert (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the static getAccountId. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getAccountId;
		public static string AccountId {
			[Register ("getAccountId", "()Ljava/lang/String;", "GetGetAccountIdHandler")]
			get {
				// Lazy lookup: GetStaticMethodID is only called while the cached ID is still zero,
				// so later reads skip the reflection-like JNI search.
				if (id_getAccountId == IntPtr.Zero)
					id_getAccountId = JNIEnv.GetStaticMethodID (class_ref, "getAccountId", "()Ljava/lang/String;");
				// The Java call returns a local reference to a java.lang.String. GetString copies
				// its characters into a .NET string and, because of TransferLocalRef, releases
				// that local reference itself. A null Java string comes back as null.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAccountId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static getAppKey. It follows the same lazy pattern as the other
		/// getters.
		/// </summary>
		static IntPtr id_getAppKey;
		public static string AppKey {
			[Register ("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
			get {
				if (id_getAppKey == IntPtr.Zero)
					id_getAppKey = JNIEnv.GetStaticMethodID (class_ref, "getAppKey", "()Ljava/lang/String;");
				// The conversion is the same as for AccountId, and no reference is left for the
				// caller to free.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static getApplication, whose JNI signature returns
		/// android.app.Application.
		/// </summary>
		static IntPtr id_getApplication;
		public static global::Android.App.Application Application {
			[Register ("getApplication", "()Landroid/app/Application;", "GetGetApplicationHandler")]
			get {
				if (id_getApplication == IntPtr.Zero)
					id_getApplication = JNIEnv.GetStaticMethodID (class_ref, "getApplication", "()Landroid/app/Application;");
				// GetObject finds or creates the managed Android.App.Application peer for the
				// returned handle and takes ownership of the local reference. A null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplication), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for getApplicationContext. Its signature returns a plain
		/// android.content.Context, not an Application.
		/// </summary>
		static IntPtr id_getApplicationContext;
		public static global::Android.Content.Context ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetStaticMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				// Wraps the returned handle as Android.Content.Context. Callers that need the
				// Application type use the Application property instead.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for getCompanyName.
		/// </summary>
		static IntPtr id_getCompanyName;
		public static string CompanyName {
			[Register ("getCompanyName", "()Ljava/lang/String;", "GetGetCompanyNameHandler")]
			get {
				if (id_getCompanyName == IntPtr.Zero)
					id_getCompanyName = JNIEnv.GetStaticMethodID (class_ref, "getCompanyName", "()Ljava/lang/String;");
				// String result converted and its local reference released by GetString, as with
				// the other string getters.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCompanyName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for getInsertDeviceId.
		/// </summary>
		static IntPtr id_getInsertDeviceId;
		public static string InsertDeviceId {
			[Register ("getInsertDeviceId", "()Ljava/lang/String;", "GetGetInsertDeviceIdHandler")]
			get {
				if (id_getInsertDeviceId == IntPtr.Zero)
					id_getInsertDeviceId = JNIEnv.GetStaticMethodID (class_ref, "getInsertDeviceId", "()Ljava/lang/String;");
				// Returns the Java string as a .NET string, or null when the Java method returns
				// null.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInsertDeviceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static getInstance.
		/// </summary>
		static IntPtr id_getInstance;
		public static global::MelraRix.Insert Instance {
			[Register ("getInstance", "()Lsdk/insert/io/Insert;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/Insert;");
				// The shown code has no other way to get an Insert object: the class is sealed and
				// its constructor is internal, so callers receive the peer wrapped here around the
				// Java object.
				return global::Java.Lang.Object.GetObject<global::MelraRix.Insert> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for isDebugLogEnabled, whose signature ()Z returns a primitive boolean.
		/// </summary>
		static IntPtr id_isDebugLogEnabled;
		public static bool IsDebugLogEnabled {
			[Register ("isDebugLogEnabled", "()Z", "GetIsDebugLogEnabledHandler")]
			get {
				if (id_isDebugLogEnabled == IntPtr.Zero)
					id_isDebugLogEnabled = JNIEnv.GetStaticMethodID (class_ref, "isDebugLogEnabled", "()Z");
				// A primitive jboolean comes back directly as bool, so there is no reference to
				// convert or release.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDebugLogEnabled);
			}
		}

		/// <summary>
		/// Cached ID for getIsSwitchVisitorValue. Its signature returns the boxed
		/// java.lang.Boolean, not a primitive.
		/// </summary>
		static IntPtr id_getIsSwitchVisitorValue;
		public static global::Java.Lang.Boolean IsSwitchVisitorValue {
			[Register ("getIsSwitchVisitorValue", "()Ljava/lang/Boolean;", "GetGetIsSwitchVisitorValueHandler")]
			get {
				if (id_getIsSwitchVisitorValue == IntPtr.Zero)
					id_getIsSwitchVisitorValue = JNIEnv.GetStaticMethodID (class_ref, "getIsSwitchVisitorValue", "()Ljava/lang/Boolean;");
				// Because the result is a boxed Java.Lang.Boolean object rather than bool, it can
				// be null. Callers must check it before unboxing, for example with BooleanValue().
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIsSwitchVisitorValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for getProfilers, which returns a java.util.List.
		/// </summary>
		static IntPtr id_getProfilers;
		public static IList<global::Android.Util.Pair> Profilers {
			[Register ("getProfilers", "()Ljava/util/List;", "GetGetProfilersHandler")]
			get {
				if (id_getProfilers == IntPtr.Zero)
					id_getProfilers = JNIEnv.GetStaticMethodID (class_ref, "getProfilers", "()Ljava/util/List;");
				// JavaList<Pair>.FromJniHandle presents the returned java.util.List as IList<Pair>
				// and takes over the local reference. The element type Pair is Android.Util.Pair.
				return global::Android.Runtime.JavaList<global::Android.Util.Pair>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getProfilers), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PushId has a separate cached ID for each accessor, because the getter and the setter are
		/// different Java methods with different signatures.
		/// </summary>
		static IntPtr id_getPushId;
		static IntPtr id_setPushId_Ljava_lang_String_;
		public static unsafe string PushId {
			[Register ("getPushId", "()Ljava/lang/String;", "GetGetPushIdHandler")]
			get {
				if (id_getPushId == IntPtr.Zero)
					id_getPushId = JNIEnv.GetStaticMethodID (class_ref, "getPushId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPushId), JniHandleOwnership.TransferLocalRef);
			}
			// Setter bound to the static setPushId(String), which returns void.
			[Register ("setPushId", "(Ljava/lang/String;)V", "GetSetPushId_Ljava_lang_String_Handler")]
			set {
				if (id_setPushId_Ljava_lang_String_ == IntPtr.Zero)
					id_setPushId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setPushId", "(Ljava/lang/String;)V");
				// NewString makes a Java string local reference from value. That reference must be
				// deleted before returning, or each call would use up one slot of the thread's
				// local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally deletes the local string reference even if the Java call throws.
				try {
					// One JValue slot on the stack holds the single argument. Stack memory is why
					// the property is marked unsafe, and it is freed automatically on return.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Calls the static setter. No result is read because the Java method returns
					// void.
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setPushId_Ljava_lang_String_, __args);
				} finally {
					// Deletes the string reference made above. Once the call returns, the Java
					// side no longer needs this local handle.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getSessionTimeout;
		public static int SessionTimeout {
			[Register ("getSessionTimeout", "()I", "GetGetSessionTimeoutHandler")]
			get {
				if (id_getSessionTimeout == IntPtr.Zero)
					id_getSessionTimeout = JNIEnv.GetStaticMethodID (class_ref, "getSessionTimeout", "()I");
				// A Java int is a signed 32-bit value, so it maps directly onto a C# int without
				// conversion.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getSessionTimeout);
			}
		}

		/// <summary>
		/// Cached getter ID; the setter's ID is kept separately on the next line.
		/// </summary>
		static IntPtr id_getUserAttributes;
		/// <summary>
		/// Cached ID for setUserAttributes(Map).
		/// </summary>
		static IntPtr id_setUserAttributes_Ljava_util_Map_;
		public static unsafe IDictionary<string, string> UserAttributes {
			[Register ("getUserAttributes", "()Ljava/util/Map;", "GetGetUserAttributesHandler")]
			get {
				if (id_getUserAttributes == IntPtr.Zero)
					id_getUserAttributes = JNIEnv.GetStaticMethodID (class_ref, "getUserAttributes", "()Ljava/util/Map;");
				// Presents the returned java.util.Map as IDictionary<string, string> and takes
				// over its local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserAttributes), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserAttributes", "(Ljava/util/Map;)V", "GetSetUserAttributes_Ljava_util_Map_Handler")]
			set {
				if (id_setUserAttributes_Ljava_util_Map_ == IntPtr.Zero)
					id_setUserAttributes_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "setUserAttributes", "(Ljava/util/Map;)V");
				// ToLocalJniHandle turns the managed dictionary into a Java Map local reference.
				// That reference is owned here and deleted in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setUserAttributes_Ljava_util_Map_, __args);
				} finally {
					// Releases the map reference after the call, whether or not the call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for getUserAttributesAsJSONObject.
		/// </summary>
		static IntPtr id_getUserAttributesAsJSONObject;
		public static global::Org.Json.JSONObject UserAttributesAsJSONObject {
			[Register ("getUserAttributesAsJSONObject", "()Lorg/json/JSONObject;", "GetGetUserAttributesAsJSONObjectHandler")]
			get {
				if (id_getUserAttributesAsJSONObject == IntPtr.Zero)
					id_getUserAttributesAsJSONObject = JNIEnv.GetStaticMethodID (class_ref, "getUserAttributesAsJSONObject", "()Lorg/json/JSONObject;");
				// Wraps the returned handle as an Org.Json.JSONObject peer, or null when the Java
				// method returns null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserAttributesAsJSONObject), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for getVisitorId.
		/// </summary>
		static IntPtr id_getVisitorId;
		public static string VisitorId {
			[Register ("getVisitorId", "()Ljava/lang/String;", "GetGetVisitorIdHandler")]
			get {
				if (id_getVisitorId == IntPtr.Zero)
					id_getVisitorId = JNIEnv.GetStaticMethodID (class_ref, "getVisitorId", "()Ljava/lang/String;");
				// Same string conversion as the other getters: the local reference is released and
				// null stays null.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVisitorId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the no-argument static clearVisitor.
		/// </summary>
		static IntPtr id_clearVisitor;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='clearVisitor' and count(parameter)=0]"
		[Register ("clearVisitor", "()V", "")]
		public static void ClearVisitor ()
		{
			// Lazy ID lookup, as for the property getters.
			if (id_clearVisitor == IntPtr.Zero)
				id_clearVisitor = JNIEnv.GetStaticMethodID (class_ref, "clearVisitor", "()V");
			// There are no arguments and no return value, so no references are created or freed.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearVisitor);
		}

		/// <summary>
		/// Cached ID for dismissVisibleInserts.
		/// </summary>
		static IntPtr id_dismissVisibleInserts;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='dismissVisibleInserts' and count(parameter)=0]"
		[Register ("dismissVisibleInserts", "()V", "")]
		public static void DismissVisibleInserts ()
		{
			if (id_dismissVisibleInserts == IntPtr.Zero)
				id_dismissVisibleInserts = JNIEnv.GetStaticMethodID (class_ref, "dismissVisibleInserts", "()V");
			// A plain static void call with no arguments.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_dismissVisibleInserts);
		}

		/// <summary>
		/// Cached ID for eventOccurred(String, Map).
		/// </summary>
		static IntPtr id_eventOccurred_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='eventOccurred' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("eventOccurred", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void EventOccurred (string p0, IDictionary<string, string> p1)
		{
			// The ID is looked up by the full signature, so the right Java overload is found even
			// if the class has others with the same name.
			if (id_eventOccurred_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_eventOccurred_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "eventOccurred", "(Ljava/lang/String;Ljava/util/Map;)V");
			// Local Java string for the first argument. For example, EventOccurred("open",
			// {"k":"v"}) creates one string reference here and one map reference on the next line.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the dictionary argument into a Java Map local reference owned by this
			// method.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				// Two argument slots, in Java parameter order: slot 0 holds the string and slot 1
				// holds the map.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_eventOccurred_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				// Both local references are deleted in the finally block, so a throwing Java call
				// does not leak either one.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for generatePendingIntentForPush(Bundle).
		/// </summary>
		static IntPtr id_generatePendingIntentForPush_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='generatePendingIntentForPush' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("generatePendingIntentForPush", "(Landroid/os/Bundle;)Landroid/app/PendingIntent;", "")]
		public static unsafe global::Android.App.PendingIntent GeneratePendingIntentForPush (global::Android.OS.Bundle p0)
		{
			// Lazy lookup with the signature that takes a Bundle and returns a PendingIntent.
			if (id_generatePendingIntentForPush_Landroid_os_Bundle_ == IntPtr.Zero)
				id_generatePendingIntentForPush_Landroid_os_Bundle_ = JNIEnv.GetStaticMethodID (class_ref, "generatePendingIntentForPush", "(Landroid/os/Bundle;)Landroid/app/PendingIntent;");
			// Only one slot is needed. The Bundle is passed by the handle its managed peer already
			// holds, so no reference is created and nothing needs a finally block.
			JValue* __args = stackalloc JValue [1];
			// JValue takes the handle from the Bundle wrapper. The caller keeps ownership of p0.
			__args [0] = new JValue (p0);
			// Wraps the returned PendingIntent handle and takes over its local reference. A null
			// Java result gives null.
			global::Android.App.PendingIntent __ret = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_generatePendingIntentForPush_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static getInsertOptions. This is separate from the instance method of
		/// the same name on InsertInitParams.
		/// </summary>
		static IntPtr id_getInsertOptions;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='getInsertOptions' and count(parameter)=0]"
		[Register ("getInsertOptions", "()Lsdk/insert/io/Insert$InsertOptions;", "")]
		public static global::MelraRix.Insert.InsertOptions GetInsertOptions ()
		{
			// Uses GetStaticMethodID because this is the class-level getter.
			if (id_getInsertOptions == IntPtr.Zero)
				id_getInsertOptions = JNIEnv.GetStaticMethodID (class_ref, "getInsertOptions", "()Lsdk/insert/io/Insert$InsertOptions;");
			// Returns the current options as an InsertOptions wrapper, or null.
			return global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInsertOptions), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for getsPersistedAccountId. The name is used as it stands in the Java API.
		/// </summary>
		static IntPtr id_getsPersistedAccountId;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='getsPersistedAccountId' and count(parameter)=0]"
		[Register ("getsPersistedAccountId", "()Ljava/lang/String;", "")]
		public static string GetsPersistedAccountId ()
		{
			// Lazy ID lookup for a no-argument method that returns a string.
			if (id_getsPersistedAccountId == IntPtr.Zero)
				id_getsPersistedAccountId = JNIEnv.GetStaticMethodID (class_ref, "getsPersistedAccountId", "()Ljava/lang/String;");
			// Converts the Java string result and releases its local reference.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getsPersistedAccountId), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for getsPersistedVisitorId.
		/// </summary>
		static IntPtr id_getsPersistedVisitorId;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='getsPersistedVisitorId' and count(parameter)=0]"
		[Register ("getsPersistedVisitorId", "()Ljava/lang/String;", "")]
		public static string GetsPersistedVisitorId ()
		{
			if (id_getsPersistedVisitorId == IntPtr.Zero)
				id_getsPersistedVisitorId = JNIEnv.GetStaticMethodID (class_ref, "getsPersistedVisitorId", "()Ljava/lang/String;");
			// Same string conversion, and a null result gives null.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getsPersistedVisitorId), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the initSDK overload whose first parameter is an Activity.
		/// </summary>
		static IntPtr id_initSDK_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_Insert_InsertInitParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='initSDK' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='sdk.insert.io.Insert.InsertInitParams']]"
		[Register ("initSDK", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/Insert$InsertInitParams;)V", "")]
		public static unsafe void InitSDK (global::Android.App.Activity p0, string p1, string p2, global::MelraRix.Insert.InsertInitParams p3)
		{
			// The signature pins this overload to the Activity parameter, so it does not collide
			// with the Application overload below, which has its own cached ID.
			if (id_initSDK_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_Insert_InsertInitParams_ == IntPtr.Zero)
				id_initSDK_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_Insert_InsertInitParams_ = JNIEnv.GetStaticMethodID (class_ref, "initSDK", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/Insert$InsertInitParams;)V");
			// Only the two string arguments need new local references. The Activity and
			// InsertInitParams pass their existing handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				// The Activity is passed by the handle of its managed peer, and the caller keeps
				// ownership.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The parameter object goes in by its handle. A managed subclass of
				// InsertInitParams passes the handle of its Java peer, so Java getter calls reach
				// its overrides.
				__args [3] = new JValue (p3);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initSDK_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_Insert_InsertInitParams_, __args);
			} finally {
				// Deletes only the references this method created: the two strings, not p0 or p3.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for the initSDK overload that takes an Application instead of an Activity.
		/// </summary>
		static IntPtr id_initSDK_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_Insert_InsertInitParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='initSDK' and count(parameter)=4 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='sdk.insert.io.Insert.InsertInitParams']]"
		[Register ("initSDK", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/Insert$InsertInitParams;)V", "")]
		public static unsafe void InitSDK (global::Android.App.Application p0, string p1, string p2, global::MelraRix.Insert.InsertInitParams p3)
		{
			// Looked up by its own signature, separate from the Activity overload.
			if (id_initSDK_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_Insert_InsertInitParams_ == IntPtr.Zero)
				id_initSDK_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_Insert_InsertInitParams_ = JNIEnv.GetStaticMethodID (class_ref, "initSDK", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/Insert$InsertInitParams;)V");
			// Creates local Java strings for the two string parameters, as the Activity overload
			// does.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				// The Application handle goes in slot 0. The slot order matches the Java parameter
				// order.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Calls the Application overload of initSDK with all four arguments packed in
				// order.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initSDK_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_Insert_InsertInitParams_, __args);
			} finally {
				// Frees both string references after the call, even on failure.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for isInsertPush(Object).
		/// </summary>
		static IntPtr id_isInsertPush_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='isInsertPush' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("isInsertPush", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsInsertPush (global::Java.Lang.Object p0)
		{
			// The Java parameter type is java.lang.Object, so any Java.Lang.Object wrapper can be
			// passed.
			if (id_isInsertPush_Ljava_lang_Object_ == IntPtr.Zero)
				id_isInsertPush_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "isInsertPush", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// p0 is passed by its existing handle, and the caller keeps ownership.
			__args [0] = new JValue (p0);
			// The primitive boolean result needs no conversion or release.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isInsertPush_Ljava_lang_Object_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID for pauseGuides.
		/// </summary>
		static IntPtr id_pauseGuides;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='pauseGuides' and count(parameter)=0]"
		[Register ("pauseGuides", "()V", "")]
		public static void PauseGuides ()
		{
			if (id_pauseGuides == IntPtr.Zero)
				id_pauseGuides = JNIEnv.GetStaticMethodID (class_ref, "pauseGuides", "()V");
			// A static void call with no arguments.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_pauseGuides);
		}

		/// <summary>
		/// Cached ID for resumeGuides.
		/// </summary>
		static IntPtr id_resumeGuides;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='resumeGuides' and count(parameter)=0]"
		[Register ("resumeGuides", "()V", "")]
		public static void ResumeGuides ()
		{
			if (id_resumeGuides == IntPtr.Zero)
				id_resumeGuides = JNIEnv.GetStaticMethodID (class_ref, "resumeGuides", "()V");
			// The counterpart to PauseGuides, with the same no-argument pattern.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_resumeGuides);
		}

		/// <summary>
		/// Cached ID for the static setInsertOptions(InsertOptions).
		/// </summary>
		static IntPtr id_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='setInsertOptions' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.Insert.InsertOptions']]"
		[Register ("setInsertOptions", "(Lsdk/insert/io/Insert$InsertOptions;)V", "")]
		public static unsafe void SetInsertOptions (global::MelraRix.Insert.InsertOptions p0)
		{
			if (id_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_ == IntPtr.Zero)
				id_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_ = JNIEnv.GetStaticMethodID (class_ref, "setInsertOptions", "(Lsdk/insert/io/Insert$InsertOptions;)V");
			JValue* __args = stackalloc JValue [1];
			// The options object is passed by its existing handle, so no reference is created or
			// deleted here.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_, __args);
		}

		/// <summary>
		/// Cached ID for setVisitor(String, String, Map).
		/// </summary>
		static IntPtr id_setVisitor_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='setVisitor' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[Register ("setVisitor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void SetVisitor (string p0, string p1, IDictionary<string, string> p2)
		{
			// Lazy lookup of the three-parameter static method.
			if (id_setVisitor_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_setVisitor_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "setVisitor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			// Creates the two string references first, then the map reference. Each one is deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Converts the attribute dictionary into a Java Map local reference.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// Three slots, in order: the first string, the second string and the map.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setVisitor_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				// All three references made above are deleted, whatever the outcome of the Java
				// call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for shouldPauseGuideShowing.
		/// </summary>
		static IntPtr id_shouldPauseGuideShowing;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='shouldPauseGuideShowing' and count(parameter)=0]"
		[Register ("shouldPauseGuideShowing", "()Z", "")]
		public static bool ShouldPauseGuideShowing ()
		{
			if (id_shouldPauseGuideShowing == IntPtr.Zero)
				id_shouldPauseGuideShowing = JNIEnv.GetStaticMethodID (class_ref, "shouldPauseGuideShowing", "()Z");
			// Returns the primitive Java boolean directly as bool.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_shouldPauseGuideShowing);
		}

		/// <summary>
		/// Cached ID for storeSessionTimeout, which takes a MelraRix.Network.Responses.InitModel.
		/// </summary>
		static IntPtr id_storeSessionTimeout_Lsdk_melrarix_network_responses_InitModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert']/method[@name='storeSessionTimeout' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.network.responses.InitModel']]"
		[Register ("storeSessionTimeout", "(Lsdk/insert/io/network/responses/InitModel;)V", "")]
		public static unsafe void StoreSessionTimeout (global::MelraRix.Network.Responses.InitModel p0)
		{
			if (id_storeSessionTimeout_Lsdk_melrarix_network_responses_InitModel_ == IntPtr.Zero)
				id_storeSessionTimeout_Lsdk_melrarix_network_responses_InitModel_ = JNIEnv.GetStaticMethodID (class_ref, "storeSessionTimeout", "(Lsdk/insert/io/network/responses/InitModel;)V");
			JValue* __args = stackalloc JValue [1];
			// The model is passed by its handle, so only the method ID needs caching and there is
			// nothing to free.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_storeSessionTimeout_Lsdk_melrarix_network_responses_InitModel_, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']"
		[global::Android.Runtime.Register ("sdk/insert/io/Insert$InsertInitParams", DoNotGenerateAcw=true)]
		public class InsertInitParams : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for the nested Java class Insert$InsertInitParams. It is hidden with
			/// new so that it is not confused with the outer Insert handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The dollar sign in the JNI name marks a nested Java class. The handle is resolved
			/// once and then cached.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/Insert$InsertInitParams", ref java_class_handle);
				}
			}

			/// <summary>
			/// This is the Java class whose own methods run when a managed subclass calls the base
			/// implementation of a member.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// When GetType() equals this type, the object is a plain InsertInitParams and ordinary
			/// virtual calls are used. A managed subclass makes the comparison fail and switches to
			/// nonvirtual calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InsertInitParams); }
			}	protected InsertInitParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java no-argument constructor, used only when the exact
			/// InsertInitParams type is being created.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/constructor[@name='Insert.InsertInitParams' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public InsertInitParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, a Java peer already exists for this object, so no
				// second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, StartCreateInstance uses the subclass's own
					// registered Java type. Java calls to the overridden getters then come back to
					// the managed overrides.
					if (GetType () != typeof (InsertInitParams)) {
						// SetHandle takes over the new local reference. TransferLocalRef lets the
						// base turn it into the handle this object keeps.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the instance that was just allocated. The
						// early return skips the path for the exact type below.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact-type path: the constructor ID is looked up on the class handle of
					// InsertInitParams.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates the Java InsertInitParams object and binds its handle to this
					// wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction by invoking the no-argument constructor on the
					// allocated object.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the getAccountId callback. Keeping it in a static field returns
			/// the same delegate every time and keeps it from being collected while native code
			/// still holds a pointer to it.
			/// </summary>
			static Delegate cb_getAccountId;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute of AccountId. It is reached by that name
			/// rather than by a direct call, which is why the unused-member warning is disabled
			/// around it.
			/// </summary>
			static Delegate GetGetAccountIdHandler ()
			{
				// Creates the wrapped delegate only once. JNINativeWrapper.CreateDelegate adds the
				// exception handling needed when managed code is called from Java.
				if (cb_getAccountId == null)
					cb_getAccountId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccountId);
				return cb_getAccountId;
			}

			/// <summary>
			/// Entry point when Java calls getAccountId on an object whose managed class overrides
			/// AccountId.
			/// </summary>
			static IntPtr n_GetAccountId (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed object behind the Java this. DoNotTransfer is used because the
				// reference belongs to the Java caller's frame.
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual property, so an override runs. The result becomes a new Java
				// string local reference handed back to Java.
				return JNIEnv.NewString (__this.AccountId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for getAccountId. It uses GetMethodID, not the static lookup used
			/// by the outer class.
			/// </summary>
			static IntPtr id_getAccountId;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='getAccountId' and count(parameter)=0]"
			public virtual unsafe string AccountId {
				// The Register attribute links Java's getAccountId to this getter and to the
				// handler above, which allows overriding from managed code.
				[Register ("getAccountId", "()Ljava/lang/String;", "GetGetAccountIdHandler")]
				get {
					// Lazily resolves the instance method on the class handle of InsertInitParams.
					if (id_getAccountId == IntPtr.Zero)
						id_getAccountId = JNIEnv.GetMethodID (class_ref, "getAccountId", "()Ljava/lang/String;");

					// Example: a managed MyParams : InsertInitParams overrides AccountId and calls
					// base.AccountId. GetType() is then MyParams, not ThresholdType, so the
					// nonvirtual branch runs Java's own getAccountId instead of dispatching back
					// into the override, which would recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccountId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the getCallbackInterface callback, held for the same lifetime
			/// reasons as the other cb_ fields.
			/// </summary>
			static Delegate cb_getCallbackInterface;
#pragma warning disable 0169
			/// <summary>
			/// Handler found through the name in the CallbackInterface Register attribute.
			/// </summary>
			static Delegate GetGetCallbackInterfaceHandler ()
			{
				if (cb_getCallbackInterface == null)
					cb_getCallbackInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallbackInterface);
				return cb_getCallbackInterface;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides CallbackInterface.
			/// </summary>
			static IntPtr n_GetCallbackInterface (IntPtr jnienv, IntPtr native__this)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives Java a new local reference to the interface object
				// returned by the managed getter, or zero when it returns null.
				return JNIEnv.ToLocalJniHandle (__this.CallbackInterface);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for getCallbackInterface.
			/// </summary>
			static IntPtr id_getCallbackInterface;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='getCallbackInterface' and count(parameter)=0]"
			public virtual unsafe global::MelraRix.IInsertPhasesCallbackInterface CallbackInterface {
				// Binds the getter to the Java getter of type InsertPhasesCallbackInterface and to
				// its callback handler.
				[Register ("getCallbackInterface", "()Lsdk/insert/io/InsertPhasesCallbackInterface;", "GetGetCallbackInterfaceHandler")]
				get {
					if (id_getCallbackInterface == IntPtr.Zero)
						id_getCallbackInterface = JNIEnv.GetMethodID (class_ref, "getCallbackInterface", "()Lsdk/insert/io/InsertPhasesCallbackInterface;");

					// For the exact type, a virtual call is made. Otherwise the nonvirtual branch
					// resolves the ID against ThresholdClass at the call and runs the Java base
					// method.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::MelraRix.IInsertPhasesCallbackInterface> (JNIEnv.CallObjectMethod  (Handle, id_getCallbackInterface), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::MelraRix.IInsertPhasesCallbackInterface> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallbackInterface", "()Lsdk/insert/io/InsertPhasesCallbackInterface;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the getInsertOptions callback.
			/// </summary>
			static Delegate cb_getInsertOptions;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on InsertOptions.
			/// </summary>
			static Delegate GetGetInsertOptionsHandler ()
			{
				if (cb_getInsertOptions == null)
					cb_getInsertOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInsertOptions);
				return cb_getInsertOptions;
			}

			/// <summary>
			/// Entry point from Java for an overridden InsertOptions getter.
			/// </summary>
			static IntPtr n_GetInsertOptions (IntPtr jnienv, IntPtr native__this)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands the InsertOptions from the managed getter back to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.InsertOptions);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for getInsertOptions on the parameter object. It is separate from
			/// the static one on Insert.
			/// </summary>
			static IntPtr id_getInsertOptions;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='getInsertOptions' and count(parameter)=0]"
			public virtual unsafe global::MelraRix.Insert.InsertOptions InsertOptions {
				// Links this getter to Java and to its override handler.
				[Register ("getInsertOptions", "()Lsdk/insert/io/Insert$InsertOptions;", "GetGetInsertOptionsHandler")]
				get {
					if (id_getInsertOptions == IntPtr.Zero)
						id_getInsertOptions = JNIEnv.GetMethodID (class_ref, "getInsertOptions", "()Lsdk/insert/io/Insert$InsertOptions;");

					// Chooses virtual or nonvirtual dispatch by comparing the runtime type with
					// ThresholdType, as the other getters do.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions> (JNIEnv.CallObjectMethod  (Handle, id_getInsertOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInsertOptions", "()Lsdk/insert/io/Insert$InsertOptions;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the getUserAttributes callback.
			/// </summary>
			static Delegate cb_getUserAttributes;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on UserAttributes.
			/// </summary>
			static Delegate GetGetUserAttributesHandler ()
			{
				if (cb_getUserAttributes == null)
					cb_getUserAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAttributes);
				return cb_getUserAttributes;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides UserAttributes.
			/// </summary>
			static IntPtr n_GetUserAttributes (IntPtr jnienv, IntPtr native__this)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed dictionary into a Java Map local reference for Java to
				// receive as the return value.
				return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.UserAttributes);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for getUserAttributes.
			/// </summary>
			static IntPtr id_getUserAttributes;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='getUserAttributes' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> UserAttributes {
				// Binds the dictionary getter to Java's getUserAttributes and its handler.
				[Register ("getUserAttributes", "()Ljava/util/Map;", "GetGetUserAttributesHandler")]
				get {
					if (id_getUserAttributes == IntPtr.Zero)
						id_getUserAttributes = JNIEnv.GetMethodID (class_ref, "getUserAttributes", "()Ljava/util/Map;");

					// Both branches present the returned Map as IDictionary<string, string> and
					// take over its local reference. Only the dispatch differs.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUserAttributes), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserAttributes", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the getVisitorId callback.
			/// </summary>
			static Delegate cb_getVisitorId;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on VisitorId.
			/// </summary>
			static Delegate GetGetVisitorIdHandler ()
			{
				if (cb_getVisitorId == null)
					cb_getVisitorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisitorId);
				return cb_getVisitorId;
			}

			/// <summary>
			/// Entry point from Java for an overridden VisitorId.
			/// </summary>
			static IntPtr n_GetVisitorId (IntPtr jnienv, IntPtr native__this)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed result as a new Java string local reference.
				return JNIEnv.NewString (__this.VisitorId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for getVisitorId.
			/// </summary>
			static IntPtr id_getVisitorId;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='getVisitorId' and count(parameter)=0]"
			public virtual unsafe string VisitorId {
				// Links Java's getVisitorId to this getter and its handler.
				[Register ("getVisitorId", "()Ljava/lang/String;", "GetGetVisitorIdHandler")]
				get {
					if (id_getVisitorId == IntPtr.Zero)
						id_getVisitorId = JNIEnv.GetMethodID (class_ref, "getVisitorId", "()Ljava/lang/String;");

					// A plain InsertInitParams uses a virtual call. A managed subclass uses the
					// nonvirtual path so that base calls reach Java.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVisitorId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisitorId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the setAccountId callback. Its Func type has three IntPtr inputs
			/// (env, this and the argument) and one IntPtr result.
			/// </summary>
			static Delegate cb_setAccountId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on SetAccountId.
			/// </summary>
			static Delegate GetSetAccountId_Ljava_lang_String_Handler ()
			{
				if (cb_setAccountId_Ljava_lang_String_ == null)
					cb_setAccountId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAccountId_Ljava_lang_String_);
				return cb_setAccountId_Ljava_lang_String_;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides SetAccountId.
			/// </summary>
			static IntPtr n_SetAccountId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the Java string argument without taking ownership, because the caller's
				// frame owns that reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Runs the managed method, then returns the resulting InsertInitParams to Java as
				// a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAccountId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for setAccountId, which returns InsertInitParams for chaining.
			/// </summary>
			static IntPtr id_setAccountId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='setAccountId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAccountId", "(Ljava/lang/String;)Lsdk/insert/io/Insert$InsertInitParams;", "GetSetAccountId_Ljava_lang_String_Handler")]
			public virtual unsafe global::MelraRix.Insert.InsertInitParams SetAccountId (string p0)
			{
				// Lazily resolves the setter by its full signature.
				if (id_setAccountId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAccountId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccountId", "(Ljava/lang/String;)Lsdk/insert/io/Insert$InsertInitParams;");
				// Creates the Java string argument as a local reference owned by this method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Holds the result so that the finally block can release the argument before
					// it is returned.
					global::MelraRix.Insert.InsertInitParams __ret;
					// For the exact type, a virtual call is made. For a managed subclass, the
					// nonvirtual branch runs Java's own setAccountId, so base.SetAccountId(...)
					// from an override does not loop back into it.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallObjectMethod  (Handle, id_setAccountId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccountId", "(Ljava/lang/String;)Lsdk/insert/io/Insert$InsertInitParams;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returned from inside the try; the finally block below still runs first.
					return __ret;
				} finally {
					// Deletes the argument string on every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the setCallbackInterface callback.
			/// </summary>
			static Delegate cb_setCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on SetCallbackInterface.
			/// </summary>
			static Delegate GetSetCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_Handler ()
			{
				if (cb_setCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_ == null)
					cb_setCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_);
				return cb_setCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_;
			}

			/// <summary>
			/// Entry point from Java for an overridden SetCallbackInterface.
			/// </summary>
			static IntPtr n_SetCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java callback argument as IInsertPhasesCallbackInterface without
				// taking over the caller's reference.
				global::MelraRix.IInsertPhasesCallbackInterface p0 = global::Java.Lang.Object.GetObject<global::MelraRix.IInsertPhasesCallbackInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed method and gives its result back to Java as a new local
				// reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCallbackInterface (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for setCallbackInterface.
			/// </summary>
			static IntPtr id_setCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='setCallbackInterface' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.InsertPhasesCallbackInterface']]"
			[Register ("setCallbackInterface", "(Lsdk/insert/io/InsertPhasesCallbackInterface;)Lsdk/insert/io/Insert$InsertInitParams;", "GetSetCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_Handler")]
			public virtual unsafe global::MelraRix.Insert.InsertInitParams SetCallbackInterface (global::MelraRix.IInsertPhasesCallbackInterface p0)
			{
				// Lazy lookup of the setter that takes InsertPhasesCallbackInterface.
				if (id_setCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_ == IntPtr.Zero)
					id_setCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_ = JNIEnv.GetMethodID (class_ref, "setCallbackInterface", "(Lsdk/insert/io/InsertPhasesCallbackInterface;)Lsdk/insert/io/Insert$InsertInitParams;");
				// The callback object is passed by its existing handle, so no try/finally is
				// needed here.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::MelraRix.Insert.InsertInitParams __ret;
				// Dispatch is chosen as for the other members: virtual for the exact type,
				// nonvirtual for a managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallObjectMethod  (Handle, id_setCallbackInterface_Lsdk_melrarix_InsertPhasesCallbackInterface_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallbackInterface", "(Lsdk/insert/io/InsertPhasesCallbackInterface;)Lsdk/insert/io/Insert$InsertInitParams;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the chained parameter object produced by the Java call.
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the setInsertOptions callback.
			/// </summary>
			static Delegate cb_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on SetInsertOptions.
			/// </summary>
			static Delegate GetSetInsertOptions_Lsdk_melrarix_Insert_InsertOptions_Handler ()
			{
				if (cb_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_ == null)
					cb_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInsertOptions_Lsdk_melrarix_Insert_InsertOptions_);
				return cb_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides SetInsertOptions.
			/// </summary>
			static IntPtr n_SetInsertOptions_Lsdk_melrarix_Insert_InsertOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming options handle without taking over its reference.
				global::MelraRix.Insert.InsertOptions p0 = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed method and returns its result as a new Java local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInsertOptions (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for setInsertOptions on the parameter object.
			/// </summary>
			static IntPtr id_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='setInsertOptions' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.Insert.InsertOptions']]"
			[Register ("setInsertOptions", "(Lsdk/insert/io/Insert$InsertOptions;)Lsdk/insert/io/Insert$InsertInitParams;", "GetSetInsertOptions_Lsdk_melrarix_Insert_InsertOptions_Handler")]
			public virtual unsafe global::MelraRix.Insert.InsertInitParams SetInsertOptions (global::MelraRix.Insert.InsertOptions p0)
			{
				// Resolved once by signature on the class handle of InsertInitParams.
				if (id_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_ == IntPtr.Zero)
					id_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_ = JNIEnv.GetMethodID (class_ref, "setInsertOptions", "(Lsdk/insert/io/Insert$InsertOptions;)Lsdk/insert/io/Insert$InsertInitParams;");
				JValue* __args = stackalloc JValue [1];
				// The options object is passed by its existing handle.
				__args [0] = new JValue (p0);
				global::MelraRix.Insert.InsertInitParams __ret;
				// Virtual call for the exact type, or nonvirtual call into Java's base method for
				// a subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallObjectMethod  (Handle, id_setInsertOptions_Lsdk_melrarix_Insert_InsertOptions_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInsertOptions", "(Lsdk/insert/io/Insert$InsertOptions;)Lsdk/insert/io/Insert$InsertInitParams;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the setUserAttributes callback.
			/// </summary>
			static Delegate cb_setUserAttributes_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on SetUserAttributes.
			/// </summary>
			static Delegate GetSetUserAttributes_Ljava_util_Map_Handler ()
			{
				if (cb_setUserAttributes_Ljava_util_Map_ == null)
					cb_setUserAttributes_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserAttributes_Ljava_util_Map_);
				return cb_setUserAttributes_Ljava_util_Map_;
			}

			/// <summary>
			/// Entry point from Java for an overridden SetUserAttributes.
			/// </summary>
			static IntPtr n_SetUserAttributes_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Presents the caller's Map as IDictionary without taking over the reference,
				// which still belongs to the Java caller.
				global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed override and returns its result to Java as a new local
				// reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUserAttributes (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for setUserAttributes.
			/// </summary>
			static IntPtr id_setUserAttributes_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='setUserAttributes' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setUserAttributes", "(Ljava/util/Map;)Lsdk/insert/io/Insert$InsertInitParams;", "GetSetUserAttributes_Ljava_util_Map_Handler")]
			public virtual unsafe global::MelraRix.Insert.InsertInitParams SetUserAttributes (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				// Lazily resolves the Map-taking setter.
				if (id_setUserAttributes_Ljava_util_Map_ == IntPtr.Zero)
					id_setUserAttributes_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setUserAttributes", "(Ljava/util/Map;)Lsdk/insert/io/Insert$InsertInitParams;");
				// Converts the dictionary into a Java Map local reference owned by this method.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Insert.InsertInitParams __ret;
					// Chooses dispatch by the runtime type, as the other setters do.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallObjectMethod  (Handle, id_setUserAttributes_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserAttributes", "(Ljava/util/Map;)Lsdk/insert/io/Insert$InsertInitParams;"), __args), JniHandleOwnership.TransferLocalRef);
					// The result is returned only after the finally block has deleted the map
					// reference.
					return __ret;
				} finally {
					// Frees the map reference on every path, including a throwing call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the setVisitorId callback.
			/// </summary>
			static Delegate cb_setVisitorId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on SetVisitorId.
			/// </summary>
			static Delegate GetSetVisitorId_Ljava_lang_String_Handler ()
			{
				if (cb_setVisitorId_Ljava_lang_String_ == null)
					cb_setVisitorId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVisitorId_Ljava_lang_String_);
				return cb_setVisitorId_Ljava_lang_String_;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides SetVisitorId.
			/// </summary>
			static IntPtr n_SetVisitorId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MelraRix.Insert.InsertInitParams __this = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the Java string argument without taking ownership.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed method and returns its InsertInitParams result to Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetVisitorId (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance method ID for setVisitorId.
			/// </summary>
			static IntPtr id_setVisitorId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertInitParams']/method[@name='setVisitorId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVisitorId", "(Ljava/lang/String;)Lsdk/insert/io/Insert$InsertInitParams;", "GetSetVisitorId_Ljava_lang_String_Handler")]
			public virtual unsafe global::MelraRix.Insert.InsertInitParams SetVisitorId (string p0)
			{
				// Lazily resolves the setter by its full signature.
				if (id_setVisitorId_Ljava_lang_String_ == IntPtr.Zero)
					id_setVisitorId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVisitorId", "(Ljava/lang/String;)Lsdk/insert/io/Insert$InsertInitParams;");
				// Local Java string for the visitor ID, deleted in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::MelraRix.Insert.InsertInitParams __ret;
					// Virtual call for a plain InsertInitParams, or nonvirtual call against
					// ThresholdClass for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallObjectMethod  (Handle, id_setVisitorId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertInitParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisitorId", "(Ljava/lang/String;)Lsdk/insert/io/Insert$InsertInitParams;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the chained object. The argument reference is still freed before
					// control leaves.
					return __ret;
				} finally {
					// Deletes the string reference created above.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions']"
		[global::Android.Runtime.Register ("sdk/insert/io/Insert$InsertOptions", DoNotGenerateAcw=true)]
		public sealed class InsertOptions : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for Insert$InsertOptions, hidden with new so that it stays separate
			/// from the outer handles.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves and caches the nested options class on first use.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/Insert$InsertOptions", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class for this sealed wrapper. Since no managed subclass can exist, its getters
			/// need no nonvirtual branch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with the Java options class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InsertOptions); }
			}	internal InsertOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Instance method ID for getFragmentIdentificationEnabled.
			/// </summary>
			static IntPtr id_getFragmentIdentificationEnabled;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions']/method[@name='getFragmentIdentificationEnabled' and count(parameter)=0]"
			public bool FragmentIdentificationEnabled {
				[Register ("getFragmentIdentificationEnabled", "()Z", "GetGetFragmentIdentificationEnabledHandler")]
				get {
					if (id_getFragmentIdentificationEnabled == IntPtr.Zero)
						id_getFragmentIdentificationEnabled = JNIEnv.GetMethodID (class_ref, "getFragmentIdentificationEnabled", "()Z");
					// Because the class is sealed, a plain virtual CallBooleanMethod is always
					// enough. The primitive result needs no release.
					return JNIEnv.CallBooleanMethod  (Handle, id_getFragmentIdentificationEnabled);
				}
			}

			/// <summary>
			/// Instance method ID for getIgnoreFirstOnCreate.
			/// </summary>
			static IntPtr id_getIgnoreFirstOnCreate;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions']/method[@name='getIgnoreFirstOnCreate' and count(parameter)=0]"
			public bool IgnoreFirstOnCreate {
				[Register ("getIgnoreFirstOnCreate", "()Z", "GetGetIgnoreFirstOnCreateHandler")]
				get {
					if (id_getIgnoreFirstOnCreate == IntPtr.Zero)
						id_getIgnoreFirstOnCreate = JNIEnv.GetMethodID (class_ref, "getIgnoreFirstOnCreate", "()Z");
					// Reads the flag straight from the Java object as bool.
					return JNIEnv.CallBooleanMethod  (Handle, id_getIgnoreFirstOnCreate);
				}
			}

			/// <summary>
			/// Instance method ID for getIsInitedFromActivity.
			/// </summary>
			static IntPtr id_getIsInitedFromActivity;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions']/method[@name='getIsInitedFromActivity' and count(parameter)=0]"
			public bool IsInitedFromActivity {
				[Register ("getIsInitedFromActivity", "()Z", "GetGetIsInitedFromActivityHandler")]
				get {
					if (id_getIsInitedFromActivity == IntPtr.Zero)
						id_getIsInitedFromActivity = JNIEnv.GetMethodID (class_ref, "getIsInitedFromActivity", "()Z");
					// Returns the primitive Java boolean.
					return JNIEnv.CallBooleanMethod  (Handle, id_getIsInitedFromActivity);
				}
			}

			/// <summary>
			/// Instance method ID for getPins, which returns a java.util.List.
			/// </summary>
			static IntPtr id_getPins;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions']/method[@name='getPins' and count(parameter)=0]"
			public IList<global::Android.Util.Pair> Pins {
				[Register ("getPins", "()Ljava/util/List;", "GetGetPinsHandler")]
				get {
					if (id_getPins == IntPtr.Zero)
						id_getPins = JNIEnv.GetMethodID (class_ref, "getPins", "()Ljava/util/List;");
					// Presents the returned List as IList<Android.Util.Pair> and takes over its
					// local reference.
					return global::Android.Runtime.JavaList<global::Android.Util.Pair>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPins), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Instance method ID for getStrictMode.
			/// </summary>
			static IntPtr id_getStrictMode;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions']/method[@name='getStrictMode' and count(parameter)=0]"
			public bool StrictMode {
				[Register ("getStrictMode", "()Z", "GetGetStrictModeHandler")]
				get {
					if (id_getStrictMode == IntPtr.Zero)
						id_getStrictMode = JNIEnv.GetMethodID (class_ref, "getStrictMode", "()Z");
					// Returns the primitive Java boolean.
					return JNIEnv.CallBooleanMethod  (Handle, id_getStrictMode);
				}
			}

			/// <summary>
			/// Instance method ID for getWhitelist, which returns a java.util.Set.
			/// </summary>
			static IntPtr id_getWhitelist;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions']/method[@name='getWhitelist' and count(parameter)=0]"
			public ICollection<global::Java.Lang.Class> Whitelist {
				[Register ("getWhitelist", "()Ljava/util/Set;", "GetGetWhitelistHandler")]
				get {
					if (id_getWhitelist == IntPtr.Zero)
						id_getWhitelist = JNIEnv.GetMethodID (class_ref, "getWhitelist", "()Ljava/util/Set;");
					// JavaSet<Class>.FromJniHandle presents the returned Set of Java classes as
					// ICollection<Java.Lang.Class> and takes over the local reference.
					return global::Android.Runtime.JavaSet<global::Java.Lang.Class>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getWhitelist), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']"
			[global::Android.Runtime.Register ("sdk/insert/io/Insert$InsertOptions$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Java.Lang.Object {

				/// <summary>
				/// Class handle for the doubly nested Insert$InsertOptions$Builder.
				/// </summary>
				internal static new IntPtr java_class_handle;
				/// <summary>
				/// Resolves the Builder class by its JNI name on first access.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("sdk/insert/io/Insert$InsertOptions$Builder", ref java_class_handle);
					}
				}

				/// <summary>
				/// Java class matched to this sealed builder wrapper.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Managed type paired with the Builder class.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Builder); }
				}	internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Cached ID of the Builder's no-argument constructor.
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/constructor[@name='Insert.InsertOptions.Builder' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java peer is already bound to this wrapper.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// Path for a managed subclass: it creates the Java type registered for the
						// runtime type.
						if (GetType () != typeof (Builder)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "()V"),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "()V");
							return;
						}

						// Exact-type path: looks up the constructor on the Builder class once.
						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
						// Allocates the Java Builder and binds its handle to this wrapper, taking
						// over the local reference.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the allocated Builder. The object is then
						// ready for the chained setters and Build.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
					} finally {
					}
				}

				/// <summary>
				/// Method ID for addPinDebugOnly(String, String...). The Java varargs parameter is
				/// a String array in the signature.
				/// </summary>
				static IntPtr id_addPinDebugOnly_Ljava_lang_String_arrayLjava_lang_String_;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='addPinDebugOnly' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String...']]"
				[Register ("addPinDebugOnly", "(Ljava/lang/String;[Ljava/lang/String;)Lsdk/insert/io/Insert$InsertOptions$Builder;", "")]
				public unsafe global::MelraRix.Insert.InsertOptions.Builder AddPinDebugOnly (string p0, params string[] p1)
				{
					// Lazily resolved on the Builder class handle.
					if (id_addPinDebugOnly_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
						id_addPinDebugOnly_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addPinDebugOnly", "(Ljava/lang/String;[Ljava/lang/String;)Lsdk/insert/io/Insert$InsertOptions$Builder;");
					// Local reference for the first string argument.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					// Copies the params array into a new Java String array. For example,
					// AddPinDebugOnly("p", "a", "b") passes a Java array of length 2.
					IntPtr native_p1 = JNIEnv.NewArray (p1);
					try {
						JValue* __args = stackalloc JValue [2];
						__args [0] = new JValue (native_p0);
						__args [1] = new JValue (native_p1);
						// The builder call returns a Builder, wrapped here for chaining, and the
						// wrapper takes over its local reference.
						global::MelraRix.Insert.InsertOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addPinDebugOnly_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						// The string reference is always deleted.
						JNIEnv.DeleteLocalRef (native_p0);
						// The array reference is released only when a managed array was given.
						if (p1 != null) {
							// Copies the Java array's elements back into p1, so any change the
							// Java method made to the array is visible to the caller.
							JNIEnv.CopyArray (native_p1, p1);
							// Frees the Java array after the copy-back.
							JNIEnv.DeleteLocalRef (native_p1);
						}
					}
				}

				/// <summary>
				/// Method ID for the single-class addWhitelistClass overload.
				/// </summary>
				static IntPtr id_addWhitelistClass_Ljava_lang_Class_;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='addWhitelistClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
				[Register ("addWhitelistClass", "(Ljava/lang/Class;)Lsdk/insert/io/Insert$InsertOptions$Builder;", "")]
				public unsafe global::MelraRix.Insert.InsertOptions.Builder AddWhitelistClass (global::Java.Lang.Class p0)
				{
					// The signature picks the overload that takes one Class, not the array form
					// below.
					if (id_addWhitelistClass_Ljava_lang_Class_ == IntPtr.Zero)
						id_addWhitelistClass_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "addWhitelistClass", "(Ljava/lang/Class;)Lsdk/insert/io/Insert$InsertOptions$Builder;");
					JValue* __args = stackalloc JValue [1];
					// The Class object is passed by its existing handle.
					__args [0] = new JValue (p0);
					// Wraps the returned Builder for chaining.
					global::MelraRix.Insert.InsertOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addWhitelistClass_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}

				/// <summary>
				/// Method ID for the array overload of addWhitelistClass.
				/// </summary>
				static IntPtr id_addWhitelistClass_arrayLjava_lang_Class_;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='addWhitelistClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class...']]"
				[Register ("addWhitelistClass", "([Ljava/lang/Class;)Lsdk/insert/io/Insert$InsertOptions$Builder;", "")]
				public unsafe global::MelraRix.Insert.InsertOptions.Builder AddWhitelistClass (params global::Java.Lang.Class[] p0)
				{
					// Looked up with the Class-array signature, separate from the single-class ID.
					if (id_addWhitelistClass_arrayLjava_lang_Class_ == IntPtr.Zero)
						id_addWhitelistClass_arrayLjava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "addWhitelistClass", "([Ljava/lang/Class;)Lsdk/insert/io/Insert$InsertOptions$Builder;");
					// Builds a Java Class array from the params argument.
					IntPtr native_p0 = JNIEnv.NewArray<global::Java.Lang.Class> (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// Calls the array overload and wraps the returned Builder.
						global::MelraRix.Insert.InsertOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addWhitelistClass_arrayLjava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						// Copy-back and deletion happen only for a non-null managed array.
						if (p0 != null) {
							// Writes the Java array elements back into the managed array before
							// the reference is freed.
							JNIEnv.CopyArray<global::Java.Lang.Class> (native_p0, p0);
							JNIEnv.DeleteLocalRef (native_p0);
						}
					}
				}

				/// <summary>
				/// Method ID for build, which produces the InsertOptions.
				/// </summary>
				static IntPtr id_build;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Lsdk/insert/io/Insert$InsertOptions;", "")]
				public global::MelraRix.Insert.InsertOptions Build ()
				{
					// Resolved once on the Builder class handle.
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lsdk/insert/io/Insert$InsertOptions;");
					// Returns the built options as an InsertOptions wrapper. This is how callers
					// get an instance, since the InsertOptions constructor is internal.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Method ID for setFirstActivity(Activity).
				/// </summary>
				static IntPtr id_setFirstActivity_Landroid_app_Activity_;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='setFirstActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
				[Register ("setFirstActivity", "(Landroid/app/Activity;)Lsdk/insert/io/Insert$InsertOptions$Builder;", "")]
				public unsafe global::MelraRix.Insert.InsertOptions.Builder SetFirstActivity (global::Android.App.Activity p0)
				{
					if (id_setFirstActivity_Landroid_app_Activity_ == IntPtr.Zero)
						id_setFirstActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setFirstActivity", "(Landroid/app/Activity;)Lsdk/insert/io/Insert$InsertOptions$Builder;");
					JValue* __args = stackalloc JValue [1];
					// The Activity is passed by its existing handle, so nothing is freed
					// afterwards.
					__args [0] = new JValue (p0);
					// Wraps the returned Builder for the next chained call.
					global::MelraRix.Insert.InsertOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setFirstActivity_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}

				/// <summary>
				/// Method ID for setFragmentIdentificationEnabled(boolean).
				/// </summary>
				static IntPtr id_setFragmentIdentificationEnabled_Z;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='setFragmentIdentificationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setFragmentIdentificationEnabled", "(Z)Lsdk/insert/io/Insert$InsertOptions$Builder;", "")]
				public unsafe global::MelraRix.Insert.InsertOptions.Builder SetFragmentIdentificationEnabled (bool p0)
				{
					if (id_setFragmentIdentificationEnabled_Z == IntPtr.Zero)
						id_setFragmentIdentificationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setFragmentIdentificationEnabled", "(Z)Lsdk/insert/io/Insert$InsertOptions$Builder;");
					JValue* __args = stackalloc JValue [1];
					// JValue stores the bool as a Java primitive boolean. For example, true is
					// sent as JNI true, with no object reference.
					__args [0] = new JValue (p0);
					// Returns the wrapped Builder directly, since no reference needs cleanup.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setFragmentIdentificationEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Method ID for setIgnoreFirstOnCreate(boolean).
				/// </summary>
				static IntPtr id_setIgnoreFirstOnCreate_Z;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='setIgnoreFirstOnCreate' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setIgnoreFirstOnCreate", "(Z)Lsdk/insert/io/Insert$InsertOptions$Builder;", "")]
				public unsafe global::MelraRix.Insert.InsertOptions.Builder SetIgnoreFirstOnCreate (bool p0)
				{
					if (id_setIgnoreFirstOnCreate_Z == IntPtr.Zero)
						id_setIgnoreFirstOnCreate_Z = JNIEnv.GetMethodID (class_ref, "setIgnoreFirstOnCreate", "(Z)Lsdk/insert/io/Insert$InsertOptions$Builder;");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Passes the flag as a primitive and wraps the Builder that comes back.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setIgnoreFirstOnCreate_Z, __args), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Method ID for setStrictMode(boolean).
				/// </summary>
				static IntPtr id_setStrictMode_Z;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='setStrictMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setStrictMode", "(Z)Lsdk/insert/io/Insert$InsertOptions$Builder;", "")]
				public unsafe global::MelraRix.Insert.InsertOptions.Builder SetStrictMode (bool p0)
				{
					if (id_setStrictMode_Z == IntPtr.Zero)
						id_setStrictMode_Z = JNIEnv.GetMethodID (class_ref, "setStrictMode", "(Z)Lsdk/insert/io/Insert$InsertOptions$Builder;");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Sends the primitive flag and returns the chained Builder.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setStrictMode_Z, __args), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Method ID for setWhitelistClasses(Set).
				/// </summary>
				static IntPtr id_setWhitelistClasses_Ljava_util_Set_;
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io']/class[@name='Insert.InsertOptions.Builder']/method[@name='setWhitelistClasses' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
				[Register ("setWhitelistClasses", "(Ljava/util/Set;)Lsdk/insert/io/Insert$InsertOptions$Builder;", "")]
				public unsafe global::MelraRix.Insert.InsertOptions.Builder SetWhitelistClasses (global::System.Collections.Generic.ICollection<global::Java.Lang.Class> p0)
				{
					// Lazily resolved by the signature that takes a Set.
					if (id_setWhitelistClasses_Ljava_util_Set_ == IntPtr.Zero)
						id_setWhitelistClasses_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setWhitelistClasses", "(Ljava/util/Set;)Lsdk/insert/io/Insert$InsertOptions$Builder;");
					// Converts the managed collection into a Java Set local reference owned by
					// this method.
					IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Java.Lang.Class>.ToLocalJniHandle (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// Calls the Java setter with the Set and wraps the returned Builder.
						global::MelraRix.Insert.InsertOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Insert.InsertOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setWhitelistClasses_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						// Deletes the Set reference whether or not the call succeeded.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
		}
	}
}
