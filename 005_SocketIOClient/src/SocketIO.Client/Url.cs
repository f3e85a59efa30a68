/*
 * Gives static access to the Java helper class io/socket/client/Url, which has two overloads each
 * of extractId and parse. Each method caches its static method ID on first use and puts its
 * argument into a one-slot JValue array. It then calls the method on class_ref and converts the
 * returned local reference: to a managed string for extractId, or to a Java.Net.URL wrapper for
 * parse. A string argument is first turned into a temporary Java string, which is deleted in a
 * finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SocketIO.Client {

	[Register ("io/socket/client/Url", DoNotGenerateAcw=true)]
	public class Url : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("io/socket/client/Url", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Url); }
		}

		/// <summary>
		/// The only constructor is the protected one that wraps an existing handle. Callers use the
		/// static methods instead.
		/// </summary>
		protected Url (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

[global::Android.Runtime.Register ("extractId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string ExtractId (string url)
		{
			// Java tells the overloads apart only by their descriptor strings, so each overload
			// looks up and caches its own method ID.
			if (id_extractId_Ljava_lang_String_ == IntPtr.Zero)
				id_extractId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "extractId", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// GetString with TransferLocalRef copies the returned Java string into a managed
				// string and takes over the local reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_extractId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}
		static IntPtr id_extractId_Ljava_lang_String_;

[global::Android.Runtime.Register ("extractId", "(Ljava/net/URL;)Ljava/lang/String;", "")]
		public unsafe static string ExtractId (global::Java.Net.URL url)
		{
			if (id_extractId_Ljava_net_URL_ == IntPtr.Zero)
				id_extractId_Ljava_net_URL_ = JNIEnv.GetStaticMethodID (class_ref, "extractId", "(Ljava/net/URL;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The URL wrapper is passed as is. Its reference belongs to the caller, so this
			// overload has no try/finally.
			__args [0] = new JValue (url);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_extractId_Ljava_net_URL_, __args), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_extractId_Ljava_net_URL_;

[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)Ljava/net/URL;", "")]
		public unsafe static global::Java.Net.URL Parse (string uri)
		{
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;)Ljava/net/URL;");
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_uri);
				// GetObject wraps the returned reference as a Java.Net.URL and takes ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}
		static IntPtr id_parse_Ljava_lang_String_;

[global::Android.Runtime.Register ("parse", "(Ljava/net/URI;)Ljava/net/URL;", "")]
		public unsafe static global::Java.Net.URL Parse (global::Java.Net.URI uri)
		{
			if (id_parse_Ljava_net_URI_ == IntPtr.Zero)
				id_parse_Ljava_net_URI_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/net/URI;)Ljava/net/URL;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uri);
			return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_net_URI_, __args), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_parse_Ljava_net_URI_;
	}
}
