/*
 * Wraps a sealed Java InitModel that holds an initialization response. It exposes the response's
 * configuration, its insert list and its screen list through Java getter calls, plus a lock object
 * read from a Java static field. Java's init method can be called with or without a boolean flag,
 * and what it does happens on the Java side. Each accessor resolves its JNI ID once into a static
 * field. Instance members need the Handle that a constructor sets.
 */
using System;
using Android.Runtime;

namespace MelraRix.Network.Responses
{
	/// <summary>
	/// <para>Configuration for an initialization response</para>
	/// </summary>
	/// <java-name>sdk/insert/io/network/responses/InitModel</java-name>
	[global::Android.Runtime.Register ("sdk/insert/io/network/responses/InitModel", DoNotGenerateAcw=true)]
	public sealed class InitModel : global::Java.Lang.Object {

		/// <summary>
		/// Static field ID for CACHE_LOCK. The getter reads the field from the class rather than
		/// from an instance, so it needs no Handle.
		/// </summary>
		static IntPtr CACHE_LOCK_jfieldId;
		/// <summary>
		/// <para>Lock to keep Models thread safe</para>
		/// </summary>
		/// <java-name>CACHE_LOCK</java-name>
		[global::Android.Runtime.Register ("CACHE_LOCK")]
		public static global::Java.Lang.Object CacheLock {
			get {
				if (CACHE_LOCK_jfieldId == IntPtr.Zero)
					CACHE_LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_LOCK", "Ljava/lang/Object;");
				// Each read fetches the current static value through JNI, and the returned wrapper
				// takes ownership of the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CACHE_LOCK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/network/responses/InitModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InitModel); }
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Used when a Java InitModel reference is wrapped. transfer decides who owns that
		/// reference.
		/// </summary>
		internal InitModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public InitModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Because InitModel is sealed, only the else branch runs.
				if (GetType () != typeof (InitModel)) {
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
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			} finally {
			}
		}

		static IntPtr id_getConfiguration;
		/// <summary>
		/// <para>Gets thread safe copy of init configuration</para>
		/// </summary>
		/// <java-name>getConfiguration</java-name>
		public global::MelraRix.Network.Responses.ConfigurationModel Configuration {
			[global::Android.Runtime.Register ("getConfiguration", "()Lsdk/insert/io/network/responses/ConfigurationModel;", "GetGetConfigurationHandler")]
			get {
				if (id_getConfiguration == IntPtr.Zero)
					id_getConfiguration = JNIEnv.GetMethodID (class_ref, "getConfiguration", "()Lsdk/insert/io/network/responses/ConfigurationModel;");
				try {
					// The ConfigurationModel wrapper adopts the returned local reference. A
					// virtual call is enough because InitModel is sealed.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Network.Responses.ConfigurationModel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConfiguration), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getInserts;
		/// <summary>
		/// <para>A thread safe copy of the current configuration's insert collection</para>
		/// </summary>
		/// <java-name>getInserts</java-name>
		public global::System.Collections.Generic.IList<global::MelraRix.Network.Responses.InsertModel> Inserts {
			[global::Android.Runtime.Register ("getInserts", "()Ljava/util/List;", "GetGetInsertsHandler")]
			get {
				if (id_getInserts == IntPtr.Zero)
					id_getInserts = JNIEnv.GetMethodID (class_ref, "getInserts", "()Ljava/util/List;");
				try {
					// JavaList<InsertModel>.FromJniHandle wraps the returned java.util.List as a
					// typed IList and takes ownership of the local reference.
					return global::Android.Runtime.JavaList<global::MelraRix.Network.Responses.InsertModel>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInserts), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getScreens;
		/// <summary>
		/// <para>A thread safe copy of the current configuration's screen collection</para>
		/// </summary>
		/// <java-name>getScreens</java-name>
		public global::System.Collections.Generic.IList<global::MelraRix.Network.Responses.ScreenModel> Screens {
			[global::Android.Runtime.Register ("getScreens", "()Ljava/util/List;", "GetGetScreensHandler")]
			get {
				if (id_getScreens == IntPtr.Zero)
					id_getScreens = JNIEnv.GetMethodID (class_ref, "getScreens", "()Ljava/util/List;");
				try {
					// Handled the same way as Inserts, with ScreenModel as the element type.
					return global::Android.Runtime.JavaList<global::MelraRix.Network.Responses.ScreenModel>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getScreens), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java overloads init() and init(boolean). Each C# overload keeps its own method ID
		/// because the JNI signatures ()V and (Z)V name different methods.
		/// </summary>
		static IntPtr id_init;
		/// <summary>
		/// <para>Calls init without arguments.</para>
		/// </summary>
		/// <java-name>init</java-name>
		[global::Android.Runtime.Register ("init", "()V", "")]
		public void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_init);
			} finally {
			}
		}

		static IntPtr id_init_Z;
		/// <summary>
		/// <para>Calls init with a flag.</para>
		/// </summary>
		/// <java-name>init</java-name>
		[global::Android.Runtime.Register ("init", "(Z)V", "")]
		public unsafe void Init (bool p0)
		{
			if (id_init_Z == IntPtr.Zero)
				id_init_Z = JNIEnv.GetMethodID (class_ref, "init", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is passed as a JNI boolean in the single argument slot.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_init_Z, __args);
			} finally {
			}
		}

	}
}
