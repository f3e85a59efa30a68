/*
 * Binds a Java class whose bound members are all static, so none of them needs an instance. Each
 * property or method resolves a static method ID once, caches it, and calls it on the class
 * reference. The two properties return Java boolean results, read fresh on every access. The three
 * methods take no arguments and return nothing, so nothing has to be marshalled or freed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace MelraRix.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertTapOnManager']"
	[global::Android.Runtime.Register("sdk/insert/io/actions/InsertTapOnManager", DoNotGenerateAcw=true)]
	public sealed partial class InsertTapOnManager : Java.Lang.Object {


		/// <summary>
		/// The Java class reference is filled by FindClass on first use. Every static call below
		/// runs against this reference rather than against an object Handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref { 
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertTapOnManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertTapOnManager); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value says whether the wrapper
		/// takes over that reference.
		/// </summary>
		internal InsertTapOnManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isTapOnLayoutExist;
		public static bool IsTapOnLayoutExist {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertTapOnManager']/method[@name='isTapOnLayoutExist' and count(parameter)=0]"
			[Register ("isTapOnLayoutExist", "()Z", "GetIsTapOnLayoutExistHandler")]
			get {
				if (id_isTapOnLayoutExist == IntPtr.Zero)
					id_isTapOnLayoutExist = JNIEnv.GetStaticMethodID (class_ref, "isTapOnLayoutExist", "()Z");
				try {
					// A static call on class_ref that goes back to Java on every read, so two
					// reads in a row can return different values.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isTapOnLayoutExist);
				} finally {
				}
			}
		}

		static IntPtr id_isTapOnTimeoutExpired;
		public static bool IsTapOnTimeoutExpired {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertTapOnManager']/method[@name='isTapOnTimeoutExpired' and count(parameter)=0]"
			[Register ("isTapOnTimeoutExpired", "()Z", "GetIsTapOnTimeoutExpiredHandler")]
			get {
				if (id_isTapOnTimeoutExpired == IntPtr.Zero)
					id_isTapOnTimeoutExpired = JNIEnv.GetStaticMethodID (class_ref, "isTapOnTimeoutExpired", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isTapOnTimeoutExpired);
				} finally {
				}
			}
		}

		static IntPtr id_removeSpinnerFromLayout;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertTapOnManager']/method[@name='removeSpinnerFromLayout' and count(parameter)=0]"
		[Register ("removeSpinnerFromLayout", "()V", "")]
		public static void RemoveSpinnerFromLayout ()
		{
			if (id_removeSpinnerFromLayout == IntPtr.Zero)
				id_removeSpinnerFromLayout = JNIEnv.GetStaticMethodID (class_ref, "removeSpinnerFromLayout", "()V");
			try {
				// No JValue buffer is built because the Java method has no parameters.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_removeSpinnerFromLayout);
			} finally {
			}
		}

		static IntPtr id_resetTapOn;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertTapOnManager']/method[@name='resetTapOn' and count(parameter)=0]"
		[Register ("resetTapOn", "()V", "")]
		public static void ResetTapOn ()
		{
			if (id_resetTapOn == IntPtr.Zero)
				id_resetTapOn = JNIEnv.GetStaticMethodID (class_ref, "resetTapOn", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_resetTapOn);
			} finally {
			}
		}

		static IntPtr id_runTapOnIndication;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertTapOnManager']/method[@name='runTapOnIndication' and count(parameter)=0]"
		[Register ("runTapOnIndication", "()V", "")]
		public static void RunTapOnIndication ()
		{
			if (id_runTapOnIndication == IntPtr.Zero)
				id_runTapOnIndication = JNIEnv.GetStaticMethodID (class_ref, "runTapOnIndication", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_runTapOnIndication);
			} finally {
			}
		}

	}
}
