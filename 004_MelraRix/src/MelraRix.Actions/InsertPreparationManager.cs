/*
 * Binds a Java class whose instance methods mostly take a string as their first argument, together
 * with an image list, a flag, a JSONObject or an InsertAction. Every call takes the same route. It
 * resolves the Java method ID and caches it in a static field, converts the C# arguments to JNI
 * values and calls the method on Handle. It then deletes any local references it made for strings
 * or lists. Results come back as Java objects wrapped for C#: a boxed Boolean from GetHasImages
 * and a Java-list-backed IList<string> from both GetImages overloads. Callers get the object
 * through Instance before using the instance methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace MelraRix.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']"
	[global::Android.Runtime.Register("sdk/insert/io/actions/InsertPreparationManager", DoNotGenerateAcw=true)]
	public sealed partial class InsertPreparationManager : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/field[@name='COMMAND_ACTION_DESTINATION']"
		[Register ("COMMAND_ACTION_DESTINATION")]
		public const global::System.String CommandActionDestination = (global::System.String) "InsertPreparationManager";


		/// <summary>
		/// The Java class reference is resolved by FindClass on first use and reused afterwards.
		/// Every method ID lookup below depends on it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref { 
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertPreparationManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertPreparationManager); }
		}

		/// <summary>
		/// Used by GetObject when Instance wraps the reference returned from Java. The transfer
		/// value states who owns that reference.
		/// </summary>
		internal InsertPreparationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static global::MelraRix.Actions.InsertPreparationManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lsdk/insert/io/actions/InsertPreparationManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/actions/InsertPreparationManager;");
				try {
					// Each read calls getInstance in Java again. TransferLocalRef hands the
					// returned local reference to the wrapper, so nothing is freed here.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertPreparationManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_fetchImages_Ljava_lang_String_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='fetchImages' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
		[Register ("fetchImages", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public unsafe void FetchImages (string p0, global::System.Collections.Generic.IList<string> p1)
		{
			if (id_fetchImages_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_fetchImages_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "fetchImages", "(Ljava/lang/String;Ljava/util/ArrayList;)V");
			// p0 becomes a Java string and p1 a Java list. Both are local references owned by this
			// method and are deleted in the finally block, whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle gives a local reference to a Java list for p1, matching the
			// java.util.ArrayList parameter type in the signature.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			try {
				// The buffer holds two slots in signature order, the string first and the list
				// second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_fetchImages_Ljava_lang_String_Ljava_util_ArrayList_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Marshals exactly as FetchImages does, but calls the separately named Java method through
		/// its own cached ID.
		/// </summary>
		static IntPtr id_fetchImagesForPager_Ljava_lang_String_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='fetchImagesForPager' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
		[Register ("fetchImagesForPager", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
		public unsafe void FetchImagesForPager (string p0, global::System.Collections.Generic.IList<string> p1)
		{
			if (id_fetchImagesForPager_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_fetchImagesForPager_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "fetchImagesForPager", "(Ljava/lang/String;Ljava/util/ArrayList;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_fetchImagesForPager_Ljava_lang_String_Ljava_util_ArrayList_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getHasImages_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='getHasImages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getHasImages", "(Ljava/lang/String;)Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean GetHasImages (string p0)
		{
			if (id_getHasImages_Ljava_lang_String_ == IntPtr.Zero)
				id_getHasImages_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHasImages", "(Ljava/lang/String;)Ljava/lang/Boolean;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java return type is the boxed java.lang.Boolean, so the result is a
				// Java.Lang.Boolean wrapper rather than a bool. Being an object reference, it may
				// be null. TransferLocalRef gives the returned local reference to that wrapper.
				global::Java.Lang.Boolean __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getHasImages_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the key string is released here, because the returned reference now belongs
				// to __ret.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getImages_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='getImages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getImages", "(Ljava/lang/String;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<string> GetImages (string p0)
		{
			if (id_getImages_Ljava_lang_String_ == IntPtr.Zero)
				id_getImages_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getImages", "(Ljava/lang/String;)Ljava/util/ArrayList;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// FromJniHandle wraps the returned ArrayList as an IList<string>. With
				// TransferLocalRef the wrapper owns the reference, and reading the list goes
				// through the Java object.
				global::System.Collections.Generic.IList<string> __ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getImages_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A second getImages overload with the same Java name but a signature that takes a
		/// JSONObject, so it keeps a distinct cached ID. No string is converted, so there is
		/// nothing to free.
		/// </summary>
		static IntPtr id_getImages_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='getImages' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getImages", "(Lorg/json/JSONObject;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<string> GetImages (global::Org.Json.JSONObject p0)
		{
			if (id_getImages_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getImages_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getImages", "(Lorg/json/JSONObject;)Ljava/util/ArrayList;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::System.Collections.Generic.IList<string> __ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getImages_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_prepareInsertImages_Lsdk_melrarix_actions_InsertAction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='prepareInsertImages' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.actions.InsertAction']]"
		[Register ("prepareInsertImages", "(Lsdk/insert/io/actions/InsertAction;)V", "")]
		public unsafe void PrepareInsertImages (global::MelraRix.Actions.InsertAction p0)
		{
			if (id_prepareInsertImages_Lsdk_melrarix_actions_InsertAction_ == IntPtr.Zero)
				id_prepareInsertImages_Lsdk_melrarix_actions_InsertAction_ = JNIEnv.GetMethodID (class_ref, "prepareInsertImages", "(Lsdk/insert/io/actions/InsertAction;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The InsertAction wrapper is passed by its Java handle. No new local reference is
				// made for it.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_prepareInsertImages_Lsdk_melrarix_actions_InsertAction_, __args);
			} finally {
			}
		}

		static IntPtr id_removeImageSetForInsertId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='removeImageSetForInsertId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeImageSetForInsertId", "(Ljava/lang/String;)V", "")]
		public unsafe void RemoveImageSetForInsertId (string p0)
		{
			if (id_removeImageSetForInsertId_Ljava_lang_String_ == IntPtr.Zero)
				id_removeImageSetForInsertId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeImageSetForInsertId", "(Ljava/lang/String;)V");
			// The key string is the only argument. Its local reference is deleted in the finally
			// block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_removeImageSetForInsertId_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setHasImages_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='setHasImages' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setHasImages", "(Ljava/lang/String;Z)V", "")]
		public unsafe void SetHasImages (string p0, bool p1)
		{
			if (id_setHasImages_Ljava_lang_String_Z == IntPtr.Zero)
				id_setHasImages_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setHasImages", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is a primitive bool matching JNI type Z. SetImagesLoaded and SetImagesSet
				// differ here: they take a boxed Java.Lang.Boolean object.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_setHasImages_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setImagesLoaded_Ljava_lang_String_Ljava_lang_Boolean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='setImagesLoaded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("setImagesLoaded", "(Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
		public unsafe void SetImagesLoaded (string p0, global::Java.Lang.Boolean p1)
		{
			if (id_setImagesLoaded_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setImagesLoaded_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setImagesLoaded", "(Ljava/lang/String;Ljava/lang/Boolean;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 travels as an object reference, so a C# bool has to be wrapped in
				// Java.Lang.Boolean first. The wrapper is not released here; only the string is.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_setImagesLoaded_Ljava_lang_String_Ljava_lang_Boolean_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setImagesSet_Ljava_lang_String_Ljava_lang_Boolean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertPreparationManager']/method[@name='setImagesSet' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("setImagesSet", "(Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
		public unsafe void SetImagesSet (string p0, global::Java.Lang.Boolean p1)
		{
			if (id_setImagesSet_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setImagesSet_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setImagesSet", "(Ljava/lang/String;Ljava/lang/Boolean;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Same argument layout as SetImagesLoaded: the key string, then a boxed Boolean
				// passed by its handle.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_setImagesSet_Ljava_lang_String_Ljava_lang_Boolean_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
