/*
 * Wraps a Java ConfigurationModel object so C# code can read three integer settings from a
 * configuration response: the analytics buffer duration, the analytics buffer queue size and the
 * session timeout in seconds. Each C# getter looks up a JNI method ID on first use and then calls
 * the matching Java getter on the wrapped Handle. Each static n_ method runs the other way, so
 * Java code can reach a C# subclass that overrides one of the properties. The class reference, the
 * constructor ID and the method IDs sit in static fields that every instance shares. A constructor
 * must set Handle before any getter is called.
 */
using System;
using Android.Runtime;

namespace MelraRix.Network.Responses
{
	/// <summary>
	/// <para>Configuration Model used as a container for values from a configuration response</para>
	/// </summary>
	/// <java-name>sdk/insert/io/network/responses/ConfigurationModel</java-name>
	[global::Android.Runtime.Register ("sdk/insert/io/network/responses/ConfigurationModel", DoNotGenerateAcw=true)]
	public class ConfigurationModel : global::Java.Lang.Object {

		/// <summary>
		/// Holds the cached Java class reference. FindClass fills it the first time class_ref is
		/// read and returns the stored value after that, so the class is looked up by name only
		/// once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/network/responses/ConfigurationModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and C# type at which this binding
		/// stops. The getters compare GetType() with ThresholdType to choose between a virtual and
		/// a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigurationModel); }
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is resolved only when the exact
		/// ConfigurationModel type is being constructed.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer argument says whether this
		/// wrapper takes ownership of that JNI reference or leaves it with the caller.
		/// </summary>
		protected ConfigurationModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ConfigurationModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached at this point. Creating a second one would leave
			// two Java objects behind a single C# object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object is created from the runtime type, so the Java
				// side matches the subclass and its overrides can be reached. The base type
				// instead uses the cached <init> method ID.
				if (GetType () != typeof (ConfigurationModel)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				} else {
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and TransferLocalRef passes the new
					// local reference to this wrapper. FinishCreateInstance then runs the Java
					// constructor on the allocated object.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback delegate, so the Java-to-C# bridge for getAnalyticsBufferDuration is
		/// built only once.
		/// </summary>
		static Delegate cb_getAnalyticsBufferDuration;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the getter's Register attribute. When native methods are
		/// registered for a C# subclass, it routes Java calls to getAnalyticsBufferDuration into
		/// n_GetAnalyticsBufferDuration.
		/// </summary>
		static Delegate GetGetAnalyticsBufferDurationHandler ()
		{
			if (cb_getAnalyticsBufferDuration == null)
				cb_getAnalyticsBufferDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnalyticsBufferDuration);
			return cb_getAnalyticsBufferDuration;
		}

		/// <summary>
		/// Finds the C# wrapper for the Java this without taking ownership of the reference. It
		/// then reads the virtual property, so a subclass override supplies the value.
		/// </summary>
		static int n_GetAnalyticsBufferDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::MelraRix.Network.Responses.ConfigurationModel __this = global::Java.Lang.Object.GetObject<global::MelraRix.Network.Responses.ConfigurationModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnalyticsBufferDuration;
		}
#pragma warning restore 0169

		static IntPtr id_getAnalyticsBufferDuration;
		/// <summary>
		/// <para>Time interval the SDK should collect analytics information to send in batched event requests</para>
		/// </summary>
		/// <java-name>getAnalyticsBufferDuration</java-name>
		public virtual int AnalyticsBufferDuration {
			[global::Android.Runtime.Register ("getAnalyticsBufferDuration", "()I", "GetGetAnalyticsBufferDurationHandler")]
			get {
				if (id_getAnalyticsBufferDuration == IntPtr.Zero)
					id_getAnalyticsBufferDuration = JNIEnv.GetMethodID (class_ref, "getAnalyticsBufferDuration", "()I");
				try {
					// Exact type: a plain virtual Java call is used. Subclass: a virtual call
					// would come back into the subclass override through the n_ callback and
					// recurse, so the call is made non-virtually against this class. That branch
					// looks up its method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAnalyticsBufferDuration);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalyticsBufferDuration", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getAnalyticsBufferQueueSize;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsBufferQueueSizeHandler ()
		{
			if (cb_getAnalyticsBufferQueueSize == null)
				cb_getAnalyticsBufferQueueSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnalyticsBufferQueueSize);
			return cb_getAnalyticsBufferQueueSize;
		}

		static int n_GetAnalyticsBufferQueueSize (IntPtr jnienv, IntPtr native__this)
		{
			global::MelraRix.Network.Responses.ConfigurationModel __this = global::Java.Lang.Object.GetObject<global::MelraRix.Network.Responses.ConfigurationModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnalyticsBufferQueueSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same lazy ID lookup and the same virtual or non-virtual dispatch as
		/// AnalyticsBufferDuration.
		/// </summary>
		static IntPtr id_getAnalyticsBufferQueueSize;
		/// <summary>
		/// <para>Batched analytics event capacity level at which SDK should send an analytics event request</para>
		/// </summary>
		/// <java-name>getAnalyticsBufferQueueSize</java-name>
		public virtual int AnalyticsBufferQueueSize {
			[global::Android.Runtime.Register ("getAnalyticsBufferQueueSize", "()I", "GetGetAnalyticsBufferQueueSizeHandler")]
			get {
				if (id_getAnalyticsBufferQueueSize == IntPtr.Zero)
					id_getAnalyticsBufferQueueSize = JNIEnv.GetMethodID (class_ref, "getAnalyticsBufferQueueSize", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAnalyticsBufferQueueSize);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalyticsBufferQueueSize", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getSessionTimeoutSeconds;
#pragma warning disable 0169
		static Delegate GetGetSessionTimeoutSecondsHandler ()
		{
			if (cb_getSessionTimeoutSeconds == null)
				cb_getSessionTimeoutSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSessionTimeoutSeconds);
			return cb_getSessionTimeoutSeconds;
		}

		static int n_GetSessionTimeoutSeconds (IntPtr jnienv, IntPtr native__this)
		{
			global::MelraRix.Network.Responses.ConfigurationModel __this = global::Java.Lang.Object.GetObject<global::MelraRix.Network.Responses.ConfigurationModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionTimeoutSeconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same pattern again. Its callback delegate is held in
		/// cb_getSessionTimeoutSeconds and built by GetGetSessionTimeoutSecondsHandler.
		/// </summary>
		static IntPtr id_getSessionTimeoutSeconds;
		/// <summary>
		/// <para>Time interval before a new sessionId should be created</para>
		/// </summary>
		/// <java-name>getSessionTimeoutSeconds</java-name>
		public virtual int SessionTimeoutSeconds {
			[global::Android.Runtime.Register ("getSessionTimeoutSeconds", "()I", "GetGetSessionTimeoutSecondsHandler")]
			get {
				if (id_getSessionTimeoutSeconds == IntPtr.Zero)
					id_getSessionTimeoutSeconds = JNIEnv.GetMethodID (class_ref, "getSessionTimeoutSeconds", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSessionTimeoutSeconds);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionTimeoutSeconds", "()I"));
				} finally {
				}
			}
		}

	}
}
