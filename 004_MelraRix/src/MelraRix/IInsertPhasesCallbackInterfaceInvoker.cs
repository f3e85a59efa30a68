/*
 * Wraps a Java object that implements sdk/insert/io/InsertPhasesCallbackInterface so managed code
 * can call its three no-argument callbacks through JNI. The constructor checks the handle's type
 * and keeps a global reference to the object's runtime class. Each managed method looks up its
 * Java method ID against that class on first use and then calls it. The static n_ methods go the
 * other way: they resolve the managed object behind a Java handle and forward the call. The
 * Get...Handler methods create and cache those as JNI-callable delegates, and Dispose releases the
 * class reference.
 */
using System;
using System.Runtime;
using Android.Runtime;
using Android.OS;
using Android.Webkit;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Text;
using Java.Util;

namespace MelraRix {
	[Register ("sdk/insert/io/InsertPhasesCallbackInterface", DoNotGenerateAcw=true)]
	internal class IInsertPhasesCallbackInterfaceInvoker : Java.Lang.Object, IInsertPhasesCallbackInterface {

		/// <summary>
		/// Reference to the interface class itself, used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("sdk/insert/io/InsertPhasesCallbackInterface");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; method IDs are looked up
		/// against it, and it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInsertPhasesCallbackInterfaceInvoker); }
		}

		public static new IInsertPhasesCallbackInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IInsertPhasesCallbackInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that does not implement the interface
		/// throws InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "sdk.insert.io.InsertPhasesCallbackInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion keeps a second Dispose from deleting the same global
			// reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInsertPhasesCallbackInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			// The local class reference is only valid in the current JNI frame, so it is promoted
			// to a global one and the local is freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate cb_onInitComplete;
#pragma warning disable 0169
		static Delegate GetOnInitCompleteHandler ()
		{
			// Built on the first request and reused afterwards.
			if (cb_onInitComplete == null)
				cb_onInitComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitComplete);
			return cb_onInitComplete;
		}

		static void n_OnInitComplete (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle owned by the JNI caller.
			IInsertPhasesCallbackInterface __this = global::Java.Lang.Object.GetObject<IInsertPhasesCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInitComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onInitComplete;
		public unsafe void OnInitComplete ()
		{
			// Zero means not yet looked up; "()V" is the JNI signature for no arguments returning
			// void.
			if (id_onInitComplete == IntPtr.Zero)
				id_onInitComplete = JNIEnv.GetMethodID (class_ref, "onInitComplete", "()V");
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_onInitComplete);
		}

		static Delegate cb_onInitFailed;
#pragma warning disable 0169
		static Delegate GetOnInitFailedHandler ()
		{
			if (cb_onInitFailed == null)
				cb_onInitFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitFailed);
			return cb_onInitFailed;
		}

		static void n_OnInitFailed (IntPtr jnienv, IntPtr native__this)
		{
			IInsertPhasesCallbackInterface __this = global::Java.Lang.Object.GetObject<IInsertPhasesCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInitFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onInitFailed;
		public unsafe void OnInitFailed ()
		{
			// Same lazy lookup as OnInitComplete, with its own cached ID.
			if (id_onInitFailed == IntPtr.Zero)
				id_onInitFailed = JNIEnv.GetMethodID (class_ref, "onInitFailed", "()V");
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_onInitFailed);
		}

		static Delegate cb_onInitStarted;
#pragma warning disable 0169
		static Delegate GetOnInitStartedHandler ()
		{
			if (cb_onInitStarted == null)
				cb_onInitStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitStarted);
			return cb_onInitStarted;
		}

		static void n_OnInitStarted (IntPtr jnienv, IntPtr native__this)
		{
			IInsertPhasesCallbackInterface __this = global::Java.Lang.Object.GetObject<IInsertPhasesCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInitStarted ();
		}
#pragma warning restore 0169

		IntPtr id_onInitStarted;
		public unsafe void OnInitStarted ()
		{
			// Same lazy lookup pattern, for onInitStarted.
			if (id_onInitStarted == IntPtr.Zero)
				id_onInitStarted = JNIEnv.GetMethodID (class_ref, "onInitStarted", "()V");
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_onInitStarted);
		}

	}
}
