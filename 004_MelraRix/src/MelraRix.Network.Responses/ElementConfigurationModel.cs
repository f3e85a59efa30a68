/*
 * Wraps a sealed Java ElementConfigurationModel, so C# code can create one with the default
 * constructor or copy one through a static Java method. The Java class reference, the constructor
 * ID and the copy method ID are kept in static fields that every instance shares. Each of them is
 * resolved the first time it is needed.
 */
using System;
using Android.Runtime;

namespace MelraRix.Network.Responses
{
	/// <summary>
	/// <para>Configuration for an element</para>
	/// </summary>
	/// <java-name>sdk/insert/io/network/responses/ElementConfigurationModel</java-name>
	[global::Android.Runtime.Register ("sdk/insert/io/network/responses/ElementConfigurationModel", DoNotGenerateAcw=true)]
	public sealed class ElementConfigurationModel : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/network/responses/ElementConfigurationModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElementConfigurationModel); }
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an existing Java reference, for example the object that
		/// CopyElementConfigurationModel returns through GetObject. Because it is internal, only
		/// code in this assembly can call it directly.
		/// </summary>
		internal ElementConfigurationModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ElementConfigurationModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java peer is already attached, so the object is not created
			// twice.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The class is sealed, so GetType() always equals ElementConfigurationModel here
				// and only the else branch runs.
				if (GetType () != typeof (ElementConfigurationModel)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				} else {
					// The constructor method ID is looked up once and shared by every later
					// construction.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for the Java copy method. It is looked up with GetStaticMethodID
		/// because the call goes to the class, not to an instance.
		/// </summary>
		static IntPtr id_copyElementConfigurationModel_Lsdk_melrarix_network_responses_ElementConfigurationModel_;
		/// <summary>
		/// <para>Creates a copy of the target ElementConfigurationModel</para>
		/// </summary>
		/// <java-name>copyElementConfigurationModel</java-name>
		[global::Android.Runtime.Register ("copyElementConfigurationModel", "(Lsdk/insert/io/network/responses/ElementConfigurationModel;)Lsdk/insert/io/network/responses/ElementConfigurationModel;", "")]
		public static unsafe global::MelraRix.Network.Responses.ElementConfigurationModel CopyElementConfigurationModel (global::MelraRix.Network.Responses.ElementConfigurationModel p0)
		{
			if (id_copyElementConfigurationModel_Lsdk_melrarix_network_responses_ElementConfigurationModel_ == IntPtr.Zero)
				id_copyElementConfigurationModel_Lsdk_melrarix_network_responses_ElementConfigurationModel_ = JNIEnv.GetStaticMethodID (class_ref, "copyElementConfigurationModel", "(Lsdk/insert/io/network/responses/ElementConfigurationModel;)Lsdk/insert/io/network/responses/ElementConfigurationModel;");
			try {
				// A single stack-allocated JValue slot carries the argument, and new JValue(p0)
				// places p0's Java handle in it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java call returns a new local reference. GetObject takes ownership of it
				// with TransferLocalRef, so no separate DeleteLocalRef is needed.
				global::MelraRix.Network.Responses.ElementConfigurationModel __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Network.Responses.ElementConfigurationModel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_copyElementConfigurationModel_Lsdk_melrarix_network_responses_ElementConfigurationModel_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
