/*
 * Exposes a Java animation manager object to managed code through JNI. It has one call, which
 * passes a Java Boolean to the Java method setOnFinishedAnimationObservable. The Java class
 * reference and the method ID are looked up lazily, then kept in static fields and reused by every
 * instance.
 */
using System;
using Android.Runtime;

namespace MelraRix.Actions
{
	[Register ("sdk/insert/io/actions/VisualAnimationManager", DoNotGenerateAcw = true)]
	public sealed class VisualAnimationManager : Java.Lang.Object
	{
		/// <summary>
		/// Filled in by JNIEnv.FindClass on first use of class_ref, so later lookups reuse the
		/// cached class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_setOnFinishedAnimationObservable_Ljava_lang_Boolean_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("sdk/insert/io/actions/VisualAnimationManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (VisualAnimationManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		internal VisualAnimationManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("setOnFinishedAnimationObservable", "(Ljava/lang/Boolean;)V", "")]
		public unsafe void SetOnFinishedAnimationObservable (Java.Lang.Boolean p0)
		{
			// A zero ID means the method has not been resolved yet, so the lookup happens only on
			// the first call.
			if (id_setOnFinishedAnimationObservable_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setOnFinishedAnimationObservable_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setOnFinishedAnimationObservable", "(Ljava/lang/Boolean;)V");
			// One JValue slot on the stack matches the single-argument signature
			// (Ljava/lang/Boolean;)V.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setOnFinishedAnimationObservable_Ljava_lang_Boolean_, args);
		}
	}
}
