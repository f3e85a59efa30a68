/*
 * Binds a Java singleton listener. Instance fetches the shared Java object through the static
 * getInstance method, and ActivityStateChange invokes activityStateChange on it. Both use method
 * IDs that are looked up once and cached.
 */
using System;
using Android.Runtime;

namespace MelraRix.Events
{
    [Register("sdk/insert/io/events/PassiveTriggersListener", DoNotGenerateAcw=true)]
    public sealed class PassiveTriggersListener : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_getInstance;
        static IntPtr id_activityStateChange;

        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("sdk/insert/io/events/PassiveTriggersListener", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(PassiveTriggersListener); }
        }

        internal PassiveTriggersListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls getInstance on every read; GetObject takes over the returned local reference and
        /// gives null if Java returns null.
        /// </summary>
        public static PassiveTriggersListener Instance {
            [Register("getInstance", "()Lsdk/insert/io/events/PassiveTriggersListener;", "GetGetInstanceHandler")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "()Lsdk/insert/io/events/PassiveTriggersListener;");
                return GetObject<PassiveTriggersListener>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing; this type has only an internal constructor, so
        /// callers reach it through an object obtained from Instance.
        /// </summary>
        [Register("activityStateChange", "()V", "")]
        public void ActivityStateChange()
        {
            if (id_activityStateChange == IntPtr.Zero)
                id_activityStateChange = JNIEnv.GetMethodID(class_ref, "activityStateChange", "()V");
            JNIEnv.CallVoidMethod(Handle, id_activityStateChange);
        }
    }
}
