/*
 * Wraps an existing instance of a Java converter class without creating Java objects itself. It
 * only wraps handles passed to its internal constructor, and it exposes the class's static UTF_8
 * charset field.
 */
using System;
using Android.Runtime;

namespace Sdk.MelraRix.Network.Responses.Converters.Gson
{
	[global::Android.Runtime.Register ("sdk/insert/io/network/responses/converters/gson/InsertGsonRequestBodyConverter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T",})]
	public sealed class InsertGsonRequestBodyConverter : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='sdk.insert.io.network.responses.converters.gson']/class[@name='InsertGsonRequestBodyConverter']/field[@name='UTF_8']"
		[Register ("UTF_8")]
		public static global::Java.Nio.Charset.Charset Utf8 {
			// The JNI field ID is looked up once and cached, but the field value is read anew on
			// every access. Ownership of the returned local reference passes to the wrapper.
			get {
				if (UTF_8_jfieldId == IntPtr.Zero)
					UTF_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UTF_8", "Ljava/nio/charset/Charset;");
				IntPtr __o = JNIEnv.GetStaticObjectField (class_ref, UTF_8_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__o, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr UTF_8_jfieldId;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and reuses it afterwards.
				return JNIEnv.FindClass ("sdk/insert/io/network/responses/converters/gson/InsertGsonRequestBodyConverter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertGsonRequestBodyConverter); }
		}

		internal InsertGsonRequestBodyConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
