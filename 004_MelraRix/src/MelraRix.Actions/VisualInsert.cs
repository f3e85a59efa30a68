/*
 * Wraps a Java InsertAction subclass that shows a visual insert. It is built from an InsertModel
 * and a lifecycle listener, and it exposes show, timeout cancelling, duration and showing-state
 * queries, the view container and an animation manager. Every call looks up its JNI method ID
 * once, caches it in a static field, and then runs the Java method on Handle. AnimationManager is
 * the only member that managed subclasses can override so that Java calls reach them. Java calls
 * getAnimationManager through a registered handler, which sends the call to the managed override.
 */
using System;
using Android.Runtime;

namespace MelraRix.Actions
{
	[Register ("sdk/insert/io/actions/VisualInsert", DoNotGenerateAcw = true)]
	public partial class VisualInsert : InsertAction
	{
		/// <summary>
		/// Constant string values that mirror the Java constants DISMISS_VISIBLE_INSERTS and
		/// INSERT_COMMAND_VISUAL_INSERT_DEST.
		/// </summary>
		[Register ("DISMISS_VISIBLE_INSERTS")]
		public const string DismissVisibleInserts = "dismissVisibleInserts";

		[Register ("INSERT_COMMAND_VISUAL_INSERT_DEST")]
		public const string InsertCommandVisualInsertDest = "VisualInsert";

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lsdk_melrarix_network_responses_InsertModel_Lsdk_melrarix_actions_VisualInsertLifecycleListener_;
		/// <summary>
		/// Keeps the delegate that Java native calls use, so it is built once and stays referenced.
		/// </summary>
		static Delegate cb_getAnimationManager;
		static IntPtr id_getAnimationManager;
		static IntPtr id_getContainer;
		static IntPtr id_getDuration;
		static IntPtr id_isShowing;
		static IntPtr id_getLastStartDuration;
		static IntPtr id_cancelTimeout_Z;
		static IntPtr id_show;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("sdk/insert/io/actions/VisualInsert", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (VisualInsert); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one, and derived wrapper types
		/// call it too.
		/// </summary>
		protected VisualInsert (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lsdk/insert/io/network/responses/InsertModel;Lsdk/insert/io/actions/VisualInsertLifecycleListener;)V", "")]
		public unsafe VisualInsert (global::MelraRix.Network.Responses.InsertModel p0, IVisualInsertLifecycleListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set at this point means the Java object exists, so a second Java
			// instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			// A managed subclass must create its own Java peer class from its type and signature,
			// so Java overrides can call back into managed code.
			if (GetType () != typeof (VisualInsert)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lsdk/insert/io/network/responses/InsertModel;Lsdk/insert/io/actions/VisualInsertLifecycleListener;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lsdk/insert/io/network/responses/InsertModel;Lsdk/insert/io/actions/VisualInsertLifecycleListener;)V", args);
				return;
			}

			if (id_ctor_Lsdk_melrarix_network_responses_InsertModel_Lsdk_melrarix_actions_VisualInsertLifecycleListener_ == IntPtr.Zero)
				id_ctor_Lsdk_melrarix_network_responses_InsertModel_Lsdk_melrarix_actions_VisualInsertLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lsdk/insert/io/network/responses/InsertModel;Lsdk/insert/io/actions/VisualInsertLifecycleListener;)V");
			// Creation runs in two steps: StartCreateInstance allocates the object and sets the
			// handle, then FinishCreateInstance runs the Java constructor with the same arguments.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lsdk_melrarix_network_responses_InsertModel_Lsdk_melrarix_actions_VisualInsertLifecycleListener_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lsdk_melrarix_network_responses_InsertModel_Lsdk_melrarix_actions_VisualInsertLifecycleListener_, args);
		}

		/// <summary>
		/// Returned by name through the Register attribute on AnimationManager, and used when Java
		/// dispatches getAnimationManager to a managed subclass.
		/// </summary>
		static Delegate GetGetAnimationManagerHandler ()
		{
			if (cb_getAnimationManager == null)
				cb_getAnimationManager = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAnimationManager));
			return cb_getAnimationManager;
		}

		static IntPtr n_GetAnimationManager (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership of native__this, which Java still
			// owns.
			VisualInsert self = Java.Lang.Object.GetObject<VisualInsert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a local JNI reference for Java to use as the return
			// value.
			return JNIEnv.ToLocalJniHandle (self.AnimationManager);
		}

		public virtual VisualAnimationManager AnimationManager {
			[Register ("getAnimationManager", "()Lsdk/insert/io/actions/VisualAnimationManager;", "GetGetAnimationManagerHandler")]
			get {
				if (id_getAnimationManager == IntPtr.Zero)
					id_getAnimationManager = JNIEnv.GetMethodID (class_ref, "getAnimationManager", "()Lsdk/insert/io/actions/VisualAnimationManager;");
				// An exact VisualInsert uses a normal virtual call. A subclass uses a nonvirtual
				// call so that base.AnimationManager reaches the Java implementation instead of
				// looping back into the managed override.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<VisualAnimationManager> (JNIEnv.CallObjectMethod (Handle, id_getAnimationManager), JniHandleOwnership.TransferLocalRef);
				// This path looks up the method ID again on each call and does not use the cached
				// id_getAnimationManager.
				return Java.Lang.Object.GetObject<VisualAnimationManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationManager", "()Lsdk/insert/io/actions/VisualAnimationManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		protected Android.Views.ViewGroup Container {
			[Register ("getContainer", "()Landroid/view/ViewGroup;", "GetGetContainerHandler")]
			get {
				if (id_getContainer == IntPtr.Zero)
					id_getContainer = JNIEnv.GetMethodID (class_ref, "getContainer", "()Landroid/view/ViewGroup;");
				return Java.Lang.Object.GetObject<Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, id_getContainer), JniHandleOwnership.TransferLocalRef);
			}
		}

		public long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getDuration);
			}
		}

		public bool IsShowing {
			[Register ("isShowing", "()Z", "GetIsShowingHandler")]
			get {
				if (id_isShowing == IntPtr.Zero)
					id_isShowing = JNIEnv.GetMethodID (class_ref, "isShowing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isShowing);
			}
		}

		public long LastStartDuration {
			[Register ("getLastStartDuration", "()J", "GetGetLastStartDurationHandler")]
			get {
				if (id_getLastStartDuration == IntPtr.Zero)
					id_getLastStartDuration = JNIEnv.GetMethodID (class_ref, "getLastStartDuration", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getLastStartDuration);
			}
		}

		/// <summary>
		/// Passes the single boolean to the Java method cancelTimeout.
		/// </summary>
		[Register ("cancelTimeout", "(Z)V", "")]
		public unsafe void CancelTimeout (bool p0)
		{
			if (id_cancelTimeout_Z == IntPtr.Zero)
				id_cancelTimeout_Z = JNIEnv.GetMethodID (class_ref, "cancelTimeout", "(Z)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_cancelTimeout_Z, args);
		}

		[Register ("show", "()Z", "")]
		public bool Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()Z");
			// Returns the Java method's boolean result exactly as received.
			return JNIEnv.CallBooleanMethod (Handle, id_show);
		}
	}
}
