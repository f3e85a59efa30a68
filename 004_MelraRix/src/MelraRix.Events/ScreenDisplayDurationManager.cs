/*
 * Wraps a Java screen display-duration manager object for C# through JNI. Each member caches a
 * Java method ID in a static field, packs its int or long arguments into JValue slots, and calls
 * the Java method on the wrapped handle. The Instance property obtains the Java object through a
 * static call, and the other members then forward to it. Each instance member also has a static
 * delegate and an n_ callback, named in its Register attribute, so that Java calling the method
 * reaches the managed virtual member and any C# override. Class and method handles live in static
 * fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace MelraRix.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='ScreenDisplayDurationManager']"
	[global::Android.Runtime.Register ("sdk/insert/io/events/ScreenDisplayDurationManager", DoNotGenerateAcw=true)]
	public partial class ScreenDisplayDurationManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that class_ref fills in on first access, so later reads
		/// reuse it instead of searching for the class again.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/events/ScreenDisplayDurationManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide how each instance method dispatches. When the
		/// runtime type is exactly this class, a plain virtual JNI call is made. For a C# subclass,
		/// a nonvirtual call targets this class's Java implementation, so a subclass override that
		/// calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScreenDisplayDurationManager); }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer says whether the wrapper takes
		/// ownership of that reference. GetObject relies on this constructor when it builds a
		/// wrapper for a handle coming from Java.
		/// </summary>
		protected ScreenDisplayDurationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The delegate is built once and kept in a static field so it stays reachable while Java
		/// may call through it. GetGetCurrentScreensHandler is the connector named in the Register
		/// attribute on CurrentScreens.
		/// </summary>
		static Delegate cb_getCurrentScreens;
		static IntPtr id_getCurrentScreens;

		static Delegate GetGetCurrentScreensHandler ()
		{
			if (cb_getCurrentScreens == null)
				cb_getCurrentScreens = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentScreens);
			return cb_getCurrentScreens;
		}

		/// <summary>
		/// Runs when Java calls getCurrentScreens on an object backed by a managed instance.
		/// DoNotTransfer finds the wrapper without taking the caller's reference, and the
		/// SparseArray result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCurrentScreens (IntPtr jnienv, IntPtr native__this)
		{
			global::MelraRix.Events.ScreenDisplayDurationManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Events.ScreenDisplayDurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentScreens);
		}

		public virtual unsafe global::Android.Util.SparseArray CurrentScreens {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='ScreenDisplayDurationManager']/method[@name='getCurrentScreens' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentScreens", "()Landroid/util/SparseArray;", "GetGetCurrentScreensHandler")]
			get {
				// The method ID is resolved against class_ref on the first call only. The
				// signature takes no parameters and returns an android.util.SparseArray.
				if (id_getCurrentScreens == IntPtr.Zero)
					id_getCurrentScreens = JNIEnv.GetMethodID (class_ref, "getCurrentScreens", "()Landroid/util/SparseArray;");
				try {

					// TransferLocalRef lets the returned wrapper own the local reference produced
					// by the call. In the subclass branch, the method ID is looked up against
					// ThresholdClass on every call rather than cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentScreens), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentScreens", "()Landroid/util/SparseArray;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static getInstance method, filled on first access of Instance.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::MelraRix.Events.ScreenDisplayDurationManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='ScreenDisplayDurationManager']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lsdk/insert/io/events/ScreenDisplayDurationManager;", "GetGetInstanceHandler")]
			get {
				// A static call has no subclass to consider, so there is no virtual or nonvirtual
				// branch here.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/events/ScreenDisplayDurationManager;");
				try {
					// The wrapper takes over the local reference that getInstance returns.
					return global::Java.Lang.Object.GetObject<global::MelraRix.Events.ScreenDisplayDurationManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getScreenDisplayDuration_I;
		static IntPtr id_getScreenDisplayDuration_I;
		static Delegate GetGetScreenDisplayDuration_IHandler ()
		{
			if (cb_getScreenDisplayDuration_I == null)
				cb_getScreenDisplayDuration_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetScreenDisplayDuration_I);
			return cb_getScreenDisplayDuration_I;
		}

		/// <summary>
		/// The raw int p0 from Java is passed unchanged to the virtual GetScreenDisplayDuration, so
		/// a C# override receives it as is.
		/// </summary>
		static long n_GetScreenDisplayDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MelraRix.Events.ScreenDisplayDurationManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Events.ScreenDisplayDurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetScreenDisplayDuration (p0);
		}

		/// <summary>
		/// Signature (I)J takes one int and returns a Java long. The argument goes in a one-slot
		/// stackalloc buffer that lives only for this call.
		/// </summary>
		[global::Android.Runtime.Register ("getScreenDisplayDuration", "(I)J", "GetGetScreenDisplayDuration_IHandler")]
		public virtual unsafe long GetScreenDisplayDuration (int p0)
		{
			if (id_getScreenDisplayDuration_I == IntPtr.Zero)
				id_getScreenDisplayDuration_I = JNIEnv.GetMethodID (class_ref, "getScreenDisplayDuration", "(I)J");
			try {
				// The buffer size must match the parameter count in the signature; here it is one.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getScreenDisplayDuration_I, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenDisplayDuration", "(I)J"), __args);
			} finally {
			}
		}

		static Delegate cb_getScreenDisplayStartTime_I;
		static IntPtr id_getScreenDisplayStartTime_I;
		static Delegate GetGetScreenDisplayStartTime_IHandler ()
		{
			if (cb_getScreenDisplayStartTime_I == null)
				cb_getScreenDisplayStartTime_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetScreenDisplayStartTime_I);
			return cb_getScreenDisplayStartTime_I;
		}

		/// <summary>
		/// Forwards the int argument to the virtual GetScreenDisplayStartTime and returns its long
		/// to Java.
		/// </summary>
		static long n_GetScreenDisplayStartTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MelraRix.Events.ScreenDisplayDurationManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Events.ScreenDisplayDurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetScreenDisplayStartTime (p0);
		}

		/// <summary>
		/// Uses the same pattern and (I)J signature as GetScreenDisplayDuration, and returns the
		/// long exactly as Java produces it, with no conversion.
		/// </summary>
		[global::Android.Runtime.Register ("getScreenDisplayStartTime", "(I)J", "GetGetScreenDisplayStartTime_IHandler")]
		public virtual unsafe long GetScreenDisplayStartTime (int p0)
		{
			if (id_getScreenDisplayStartTime_I == IntPtr.Zero)
				id_getScreenDisplayStartTime_I = JNIEnv.GetMethodID (class_ref, "getScreenDisplayStartTime", "(I)J");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getScreenDisplayStartTime_I, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenDisplayStartTime", "(I)J"), __args);
			} finally {
			}
		}

		static Delegate cb_isScreenCurrentlyShowing_I;
		static IntPtr id_isScreenCurrentlyShowing_I;
		static Delegate GetIsScreenCurrentlyShowing_IHandler ()
		{
			if (cb_isScreenCurrentlyShowing_I == null)
				cb_isScreenCurrentlyShowing_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsScreenCurrentlyShowing_I);
			return cb_isScreenCurrentlyShowing_I;
		}

		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, int, bool&gt; carries the managed bool back to
		/// Java as its boolean result.
		/// </summary>
		static bool n_IsScreenCurrentlyShowing_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MelraRix.Events.ScreenDisplayDurationManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Events.ScreenDisplayDurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScreenCurrentlyShowing (p0);
		}

		/// <summary>
		/// Signature (I)Z takes one int and returns a Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("isScreenCurrentlyShowing", "(I)Z", "GetIsScreenCurrentlyShowing_IHandler")]
		public virtual unsafe bool IsScreenCurrentlyShowing (int p0)
		{
			if (id_isScreenCurrentlyShowing_I == IntPtr.Zero)
				id_isScreenCurrentlyShowing_I = JNIEnv.GetMethodID (class_ref, "isScreenCurrentlyShowing", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isScreenCurrentlyShowing_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isScreenCurrentlyShowing", "(I)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_setScreenDisplayStartTime_IJ;
		static IntPtr id_setScreenDisplayStartTime_IJ;
		static Delegate GetSetScreenDisplayStartTime_IJHandler ()
		{
			if (cb_setScreenDisplayStartTime_IJ == null)
				cb_setScreenDisplayStartTime_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SetScreenDisplayStartTime_IJ);
			return cb_setScreenDisplayStartTime_IJ;
		}

		/// <summary>
		/// Forwards both Java arguments, the int p0 and then the long p1, in the same order to
		/// SetScreenDisplayStartTime.
		/// </summary>
		static void n_SetScreenDisplayStartTime_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::MelraRix.Events.ScreenDisplayDurationManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Events.ScreenDisplayDurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScreenDisplayStartTime (p0, p1);
		}

		/// <summary>
		/// Signature (IJ)V takes an int then a long and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setScreenDisplayStartTime", "(IJ)V", "GetSetScreenDisplayStartTime_IJHandler")]
		public virtual unsafe void SetScreenDisplayStartTime (int p0, long p1)
		{
			if (id_setScreenDisplayStartTime_IJ == IntPtr.Zero)
				id_setScreenDisplayStartTime_IJ = JNIEnv.GetMethodID (class_ref, "setScreenDisplayStartTime", "(IJ)V");
			try {
				// Uses two slots, with p0 first as the int and p1 second as the long, matching the
				// (IJ)V order. Swapping them would no longer match the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScreenDisplayStartTime_IJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreenDisplayStartTime", "(IJ)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setScreenFinalDisplayDuration_I;
		static IntPtr id_setScreenFinalDisplayDuration_I;
		static Delegate GetSetScreenFinalDisplayDuration_IHandler ()
		{
			if (cb_setScreenFinalDisplayDuration_I == null)
				cb_setScreenFinalDisplayDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScreenFinalDisplayDuration_I);
			return cb_setScreenFinalDisplayDuration_I;
		}

		/// <summary>
		/// Forwards the single int from Java to the virtual SetScreenFinalDisplayDuration. As the
		/// callback returns void, the delegate is an Action rather than a Func.
		/// </summary>
		static void n_SetScreenFinalDisplayDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::MelraRix.Events.ScreenDisplayDurationManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Events.ScreenDisplayDurationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScreenFinalDisplayDuration (p0);
		}

		/// <summary>
		/// Signature (I)V takes one int and returns nothing. The call goes through CallVoidMethod
		/// or its nonvirtual form, depending on the runtime type.
		/// </summary>
		[global::Android.Runtime.Register ("setScreenFinalDisplayDuration", "(I)V", "GetSetScreenFinalDisplayDuration_IHandler")]
		public virtual unsafe void SetScreenFinalDisplayDuration (int p0)
		{
			if (id_setScreenFinalDisplayDuration_I == IntPtr.Zero)
				id_setScreenFinalDisplayDuration_I = JNIEnv.GetMethodID (class_ref, "setScreenFinalDisplayDuration", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScreenFinalDisplayDuration_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreenFinalDisplayDuration", "(I)V"), __args);
			} finally {
			}
		}

	}
}
