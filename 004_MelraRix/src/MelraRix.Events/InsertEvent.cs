/*
 * Wraps a Java event class and its two nested Java enums so managed code can reach them through
 * JNI. Each wrapper resolves its Java class through class_ref, looks up each method or field ID on
 * first use, and caches that ID in a static field. Every later call reuses the cached ID against
 * Handle, the JNI reference to the Java object. Objects that Java returns arrive as local
 * references, and the wrappers take them over with TransferLocalRef. Strings that the wrappers
 * create as arguments are deleted in finally blocks once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using MelraRix.Network.Responses;

namespace MelraRix.Events
{
    [Register("sdk/insert/io/events/InsertEvent", DoNotGenerateAcw=true)]
    public sealed class InsertEvent : Java.Lang.Object
    {
        /// <summary>
        /// Cached class reference, zero until the first class_ref read stores what JNIEnv.FindClass
        /// found.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// JNI method IDs, each zero until the member that uses it first runs, then reused for
        /// every later call on any instance.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_getConfiguration;
        static IntPtr id_setConfiguration;
        static IntPtr id_getId;
        static IntPtr id_getTriggers;

        /// <summary>
        /// Every ID lookup in this class goes through here; after the first call FindClass returns
        /// the reference already held in java_class_handle instead of searching again.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("sdk/insert/io/events/InsertEvent", ref java_class_handle); }
        }

        /// <summary>
        /// Reports the Java class this wrapper is bound to, for use by the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType {
            get { return typeof(InsertEvent); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether the wrapper takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        internal InsertEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public InsertEvent() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is attached, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            if (GetType() != typeof(InsertEvent)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Resolves the no-argument Java constructor once, then creates the Java object in two
            // steps; TransferLocalRef lets this wrapper keep the returned local reference as its
            // own handle.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        public EventConfiguration Configuration {
            [Register("getConfiguration", "()Lsdk/insert/io/events/EventConfiguration;", "GetGetConfigurationHandler")]
            get {
                // The getConfiguration result is a local reference that GetObject takes over; a
                // null Java result gives null, otherwise an EventConfiguration wrapper.
                if (id_getConfiguration == IntPtr.Zero)
                    id_getConfiguration = JNIEnv.GetMethodID(class_ref, "getConfiguration", "()Lsdk/insert/io/events/EventConfiguration;");
                return GetObject<EventConfiguration>(JNIEnv.CallObjectMethod(Handle, id_getConfiguration), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setConfiguration", "(Lsdk/insert/io/events/EventConfiguration;)V", "GetSetConfiguration_Lsdk_melrarix_events_EventConfiguration_Handler")]
            set {
                // Goes through Java's setConfiguration; the managed value is passed as a JValue
                // carrying its Java reference.
                if (id_setConfiguration == IntPtr.Zero)
                    id_setConfiguration = JNIEnv.GetMethodID(class_ref, "setConfiguration", "(Lsdk/insert/io/events/EventConfiguration;)V");
                JNIEnv.CallVoidMethod(Handle, id_setConfiguration, new JValue(value));
            }
        }

        public int Id {
            [Register("getId", "()I", "GetGetIdHandler")]
            get {
                // Read from Java through getId on every access; nothing is cached on the managed
                // side.
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()I");
                return JNIEnv.CallIntMethod(Handle, id_getId);
            }
        }

        public IList<TriggerModel> Triggers{
            [Register("getTriggers", "()Ljava/util/List;", "GetGetTriggersHandler")]
            get {
                // The Java list comes back as a local reference that JavaList.FromJniHandle takes
                // over and exposes as an IList of TriggerModel wrappers.
                if (id_getTriggers == IntPtr.Zero)
                    id_getTriggers = JNIEnv.GetMethodID(class_ref, "getTriggers", "()Ljava/util/List;");
                return global::Android.Runtime.JavaList<global::MelraRix.Network.Responses.TriggerModel>.FromJniHandle (JNIEnv.CallObjectMethod(Handle, id_getTriggers), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Binds a nested Java enum; each constant is read from its static Java field rather than
        /// held as a managed value.
        /// </summary>
        [Register("sdk/insert/io/events/InsertEvent$EventActions", DoNotGenerateAcw=true)]
        public sealed class EventActions : Java.Lang.Enum
        {
            /// <summary>
            /// Type descriptor of the enum, used as the field type for constant lookups and
            /// appended to method signatures, so get and valueOf take "(Ljava/lang/String;)" plus
            /// this descriptor and values takes "()[" plus it.
            /// </summary>
            const string Signature = "Lsdk/insert/io/events/InsertEvent$EventActions;";

            /// <summary>
            /// Field IDs for the nine Java constants, each filled on first access of the matching
            /// property.
            /// </summary>
            static IntPtr APP_LAUNCHED_jfieldId;
            static IntPtr CLICK_jfieldId;
            static IntPtr CUSTOM_EVENT_jfieldId;
            static IntPtr DIRECT_LINK_jfieldId;
            static IntPtr ELEMENT_VIEW_jfieldId;
            static IntPtr ELEMENT_VIEW_INTERNAL_jfieldId;
            static IntPtr PREVIEW_jfieldId;
            static IntPtr SCREEN_LEFT_jfieldId;
            static IntPtr SCREEN_VIEW_jfieldId;
            /// <summary>
            /// Instance field ID for the Java string field action, shared by the Action getter and
            /// setter so either one may do the lookup first.
            /// </summary>
            static IntPtr action_jfieldId;
            internal static IntPtr java_class_handle;
            static IntPtr id_equals;
            static IntPtr id_get;
            static IntPtr id_valueOf;
            static IntPtr id_values;

            /// <summary>
            /// Shared by all constant properties. fieldId is passed by ref so the first call stores
            /// the looked-up ID in the caller's own static field. The static field itself is still
            /// read over JNI on every access, and GetObject takes over the local reference that
            /// comes back.
            /// </summary>
            static EventActions GetConstant(string fieldName, ref IntPtr fieldId)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, Signature);
                IntPtr constant = JNIEnv.GetStaticObjectField(class_ref, fieldId);
                return GetObject<EventActions>(constant, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Each constant property reads the Java constant of the same name; for example
            /// ScreenLeft looks up SCREEN_LEFT once and then reuses SCREEN_LEFT_jfieldId.
            /// </summary>
            [Register("APP_LAUNCHED")]
            public static EventActions AppLaunched {
                get { return GetConstant("APP_LAUNCHED", ref APP_LAUNCHED_jfieldId); }
            }

            [Register("CLICK")]
            public static EventActions Click {
                get { return GetConstant("CLICK", ref CLICK_jfieldId); }
            }

            [Register("CUSTOM_EVENT")]
            public static EventActions CustomEvent {
                get { return GetConstant("CUSTOM_EVENT", ref CUSTOM_EVENT_jfieldId); }
            }

            [Register("DIRECT_LINK")]
            public static EventActions DirectLink {
                get { return GetConstant("DIRECT_LINK", ref DIRECT_LINK_jfieldId); }
            }

            [Register("ELEMENT_VIEW")]
            public static EventActions ElementView {
                get { return GetConstant("ELEMENT_VIEW", ref ELEMENT_VIEW_jfieldId); }
            }

            [Register("ELEMENT_VIEW_INTERNAL")]
            public static EventActions ElementViewInternal {
                get { return GetConstant("ELEMENT_VIEW_INTERNAL", ref ELEMENT_VIEW_INTERNAL_jfieldId); }
            }

            [Register("PREVIEW")]
            public static EventActions Preview {
                get { return GetConstant("PREVIEW", ref PREVIEW_jfieldId); }
            }

            [Register("SCREEN_LEFT")]
            public static EventActions ScreenLeft {
                get { return GetConstant("SCREEN_LEFT", ref SCREEN_LEFT_jfieldId); }
            }

            [Register("SCREEN_VIEW")]
            public static EventActions ScreenView {
                get { return GetConstant("SCREEN_VIEW", ref SCREEN_VIEW_jfieldId); }
            }

            [Register("action")]
            public string Action {
                // Reads the Java field directly rather than through a getter; GetString converts
                // the local reference to a managed string and takes it over.
                get {
                    if (action_jfieldId == IntPtr.Zero)
                        action_jfieldId = JNIEnv.GetFieldID(class_ref, "action", "Ljava/lang/String;");
                    IntPtr text = JNIEnv.GetObjectField(Handle, action_jfieldId);
                    return JNIEnv.GetString(text, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (action_jfieldId == IntPtr.Zero)
                        action_jfieldId = JNIEnv.GetFieldID(class_ref, "action", "Ljava/lang/String;");
                    // The Java field keeps its own reference to the new string, so the local
                    // reference made here is deleted in finally, even if SetField throws.
                    IntPtr text = JNIEnv.NewString(value);
                    try {
                        JNIEnv.SetField(Handle, action_jfieldId, text);
                    } finally {
                        JNIEnv.DeleteLocalRef(text);
                    }
                }
            }

            /// <summary>
            /// Resolves the nested enum's class, cached in this class's own java_class_handle,
            /// separate from the outer one.
            /// </summary>
            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass("sdk/insert/io/events/InsertEvent$EventActions", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType {
                get { return typeof(EventActions); }
            }

            /// <summary>
            /// Lets GetObject and GetArray wrap constant references that Java returns.
            /// </summary>
            internal EventActions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Overload taking a string that calls Java's equals(String) on this constant. It does
            /// not override object.Equals, so a call with a non-string argument reaches the base
            /// method instead.
            /// </summary>
            [Register("equals", "(Ljava/lang/String;)Z", "")]
            public bool Equals(string p0)
            {
                if (id_equals == IntPtr.Zero)
                    id_equals = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/String;)Z");
                // p0 becomes a temporary Java string for the call and is deleted in finally after
                // the boolean comes back.
                IntPtr text = JNIEnv.NewString(p0);
                try {
                    return JNIEnv.CallBooleanMethod(Handle, id_equals, new JValue(text));
                } finally {
                    JNIEnv.DeleteLocalRef(text);
                }
            }

            /// <summary>
            /// Calls Java's static get with p0 as a Java string and wraps the constant it returns;
            /// the argument string is freed afterwards.
            /// </summary>
            [Register("get", "(Ljava/lang/String;)Lsdk/insert/io/events/InsertEvent$EventActions;", "")]
            public static EventActions Get(string p0)
            {
                if (id_get == IntPtr.Zero)
                    id_get = JNIEnv.GetStaticMethodID(class_ref, "get", "(Ljava/lang/String;)" + Signature);
                IntPtr text = JNIEnv.NewString(p0);
                try {
                    return GetObject<EventActions>(JNIEnv.CallStaticObjectMethod(class_ref, id_get, new JValue(text)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(text);
                }
            }

            /// <summary>
            /// Java enum valueOf matches the exact constant name, so ValueOf("CLICK") yields the
            /// Click constant and an unknown name raises a Java IllegalArgumentException.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/events/InsertEvent$EventActions;", "")]
            public static EventActions ValueOf(string p0)
            {
                if (id_valueOf == IntPtr.Zero)
                    id_valueOf = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)" + Signature);
                IntPtr text = JNIEnv.NewString(p0);
                try {
                    return GetObject<EventActions>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf, new JValue(text)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(text);
                }
            }

            /// <summary>
            /// Java's values returns a new array of the constants in declaration order; GetArray
            /// takes over that array reference and builds an EventActions[] from it.
            /// </summary>
            [Register("values", "()[Lsdk/insert/io/events/InsertEvent$EventActions;", "")]
            public static EventActions[] Values()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[" + Signature);
                return (EventActions[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(EventActions));
            }
        }

        /// <summary>
        /// Binds a second nested Java enum with the same layout as EventActions: constants read
        /// from static fields plus a string field named type.
        /// </summary>
        [Register("sdk/insert/io/events/InsertEvent$EventTypes", DoNotGenerateAcw=true)]
        public sealed class EventTypes : Java.Lang.Enum
        {
            /// <summary>
            /// Descriptor of this enum, used the same way as in EventActions, so the method
            /// signatures end in this type instead.
            /// </summary>
            const string Signature = "Lsdk/insert/io/events/InsertEvent$EventTypes;";

            static IntPtr EMBEDDED_LIST_CELL_TWEAK_jfieldId;
            static IntPtr IMAGE_TWEAK_jfieldId;
            static IntPtr TEXT_TWEAK_jfieldId;
            static IntPtr type_jfieldId;
            internal static IntPtr java_class_handle;
            static IntPtr id_equals;
            static IntPtr id_get;
            static IntPtr id_valueOf;
            static IntPtr id_values;

            /// <summary>
            /// Same lookup as EventActions.GetConstant but with this enum's descriptor and class,
            /// so the two enums keep separate ID caches.
            /// </summary>
            static EventTypes GetConstant(string fieldName, ref IntPtr fieldId)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, Signature);
                IntPtr constant = JNIEnv.GetStaticObjectField(class_ref, fieldId);
                return GetObject<EventTypes>(constant, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Reads EMBEDDED_LIST_CELL_TWEAK; its field ID is looked up on the first read and
            /// reused afterwards.
            /// </summary>
            [Register("EMBEDDED_LIST_CELL_TWEAK")]
            public static EventTypes EmbeddedListCellTweak {
                get { return GetConstant("EMBEDDED_LIST_CELL_TWEAK", ref EMBEDDED_LIST_CELL_TWEAK_jfieldId); }
            }

            [Register("IMAGE_TWEAK")]
            public static EventTypes ImageTweak {
                get { return GetConstant("IMAGE_TWEAK", ref IMAGE_TWEAK_jfieldId); }
            }

            [Register("TEXT_TWEAK")]
            public static EventTypes TextTweak {
                get { return GetConstant("TEXT_TWEAK", ref TEXT_TWEAK_jfieldId); }
            }

            [Register("type")]
            public string Type {
                // Reads the Java field type directly and converts it to a managed string that owns
                // the local reference.
                get {
                    if (type_jfieldId == IntPtr.Zero)
                        type_jfieldId = JNIEnv.GetFieldID(class_ref, "type", "Ljava/lang/String;");
                    IntPtr text = JNIEnv.GetObjectField(Handle, type_jfieldId);
                    return JNIEnv.GetString(text, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (type_jfieldId == IntPtr.Zero)
                        type_jfieldId = JNIEnv.GetFieldID(class_ref, "type", "Ljava/lang/String;");
                    // Temporary Java string for the new value, deleted in finally once SetField
                    // has stored it in the field.
                    IntPtr text = JNIEnv.NewString(value);
                    try {
                        JNIEnv.SetField(Handle, type_jfieldId, text);
                    } finally {
                        JNIEnv.DeleteLocalRef(text);
                    }
                }
            }

            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass("sdk/insert/io/events/InsertEvent$EventTypes", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType {
                get { return typeof(EventTypes); }
            }

            internal EventTypes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls Java's equals(String) on this constant with p0 sent as a temporary Java
            /// string; it is an overload, not an override of object.Equals.
            /// </summary>
            [Register("equals", "(Ljava/lang/String;)Z", "")]
            public bool Equals(string p0)
            {
                if (id_equals == IntPtr.Zero)
                    id_equals = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/String;)Z");
                IntPtr text = JNIEnv.NewString(p0);
                try {
                    return JNIEnv.CallBooleanMethod(Handle, id_equals, new JValue(text));
                } finally {
                    JNIEnv.DeleteLocalRef(text);
                }
            }

            /// <summary>
            /// Calls Java's static get with p0 and wraps the result; the argument string is
            /// released in finally.
            /// </summary>
            [Register("get", "(Ljava/lang/String;)Lsdk/insert/io/events/InsertEvent$EventTypes;", "")]
            public static EventTypes Get(string p0)
            {
                if (id_get == IntPtr.Zero)
                    id_get = JNIEnv.GetStaticMethodID(class_ref, "get", "(Ljava/lang/String;)" + Signature);
                IntPtr text = JNIEnv.NewString(p0);
                try {
                    return GetObject<EventTypes>(JNIEnv.CallStaticObjectMethod(class_ref, id_get, new JValue(text)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(text);
                }
            }

            /// <summary>
            /// Java's valueOf needs the exact constant name, such as "TEXT_TWEAK"; an unknown name
            /// raises a Java exception.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/events/InsertEvent$EventTypes;", "")]
            public static EventTypes ValueOf(string p0)
            {
                if (id_valueOf == IntPtr.Zero)
                    id_valueOf = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)" + Signature);
                IntPtr text = JNIEnv.NewString(p0);
                try {
                    return GetObject<EventTypes>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf, new JValue(text)), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(text);
                }
            }

            [Register("values", "()[Lsdk/insert/io/events/InsertEvent$EventTypes;", "")]
            public static EventTypes[] Values()
            {
                // The values ID is cached once; GetArray then turns the returned Java array into
                // EventTypes wrappers, taking over its reference.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[" + Signature);
                return (EventTypes[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(EventTypes));
            }
        }
    }
}
