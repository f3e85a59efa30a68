/*
 * Exposes a Java command class, its nested Builder and its nested InsertCommandScope enum to
 * managed code through JNI calls. Each wrapped method or property resolves a Java class reference
 * and a method or field ID the first time it runs, then reuses both. It packs its arguments into a
 * stack-allocated JValue array and calls into Java. The result comes back as a managed wrapper,
 * string, list or array, and any local references the wrapper itself created are deleted. Commands
 * come from the two public constructors, from Builder's chainable setters ending in Build, or from
 * the static factories that read JSON objects or arrays, optionally with a parameter list and a
 * script context. Builder's virtual methods can be overridden by managed subclasses, and its n_
 * callbacks route calls made on the Java side back into those overrides.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.IO;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using Java.Util.Concurrent;
using Java.Util.Regex;
using Org.Json;

namespace MelraRix.Actions
{
    /// <summary>
    /// Maps this managed type to the Java class named here. DoNotGenerateAcw means no Java callable
    /// wrapper is produced for it, so the existing Java class itself is the Java half of every
    /// instance.
    /// </summary>
    [Register ("sdk/insert/io/actions/InsertCommand", DoNotGenerateAcw=true)]
    public sealed class InsertCommand : Java.Lang.Object
    {
        /// <summary>
        /// Mirrors the Java static field named in the Register attribute. As a C# const, the value
        /// is copied into every caller at build time and is never read through JNI.
        /// </summary>
        [Register ("COMMAND_STRING_ANY")]
        public const string CommandStringAny = "any";

        /// <summary>
        /// Same pattern as CommandStringAny: a Java constant surfaced as a C# const, so reading it
        /// costs no JNI call.
        /// </summary>
        [Register ("INSERT_COMMANDS_SERIALIZED_NAME")]
        public const string InsertCommandsSerializedName = "actions";

        /// <summary>
        /// Another Java constant mirrored as a C# const.
        /// </summary>
        [Register ("INSERT_COMMAND_SERIALIZED_NAME_EVENT_TYPE")]
        public const string InsertCommandSerializedNameEventType = "eventType";

        /// <summary>
        /// Cached JNI class reference for the outer Java class. All of this class's method-ID
        /// lookups go through class_ref, and the nested types keep caches of their own.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass performs the lookup only while java_class_handle is still zero and
                // stores the result through the ref parameter. Later accesses return the cached
                // handle without searching again.
                return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommand", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the base wrapper which Java class this managed type stands for. The runtime
        /// compares it with the object's actual type when choosing between virtual and nonvirtual
        /// dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Paired with ThresholdClass to identify this exact managed type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (InsertCommand); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer argument
        /// says whether the wrapper takes over the given reference or only borrows it.
        /// </summary>
        internal InsertCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID for the overload that takes a java.util.List. It is resolved on
        /// the first construction through that overload and kept for all later ones.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_Ljava_util_List_;
        /// <summary>
        /// Creates a new Java object from three strings, an action, an event type, a scope and a
        /// list of parameters. The base call starts the wrapper with no handle, so this body can
        /// create the Java object itself.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;Ljava/util/List;)V", "")]
        public unsafe InsertCommand (string p0, string p1, string p2, global::MelraRix.Actions.InsertCommandAction p3, global::MelraRix.Actions.InsertCommandEventType p4, global::MelraRix.Actions.InsertCommand.InsertCommandScope p5, IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the Java object was created first and this managed
            // peer is being activated for it. Returning here keeps a second Java object from being
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Each string argument becomes a new Java string local reference. All three, plus the
            // list handle, are released in the finally block even if construction throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // The managed list is converted to a java.util.List local reference, which is passed
            // as the last constructor argument.
            IntPtr native_p6 = JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.ToLocalJniHandle (p6);
            try {
                // Seven JValue slots on the stack, one per Java constructor parameter in signature
                // order. The wrapped objects p3 to p5 are passed by their existing handles, so
                // they need no cleanup afterwards.
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (p5);
                __args [6] = new JValue (native_p6);
                if (GetType () != typeof (InsertCommand)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;Ljava/util/List;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;Ljava/util/List;)V", __args);
                    return;
                }

                // GetMethodID with "<init>" and the full JNI signature selects this overload among
                // the Java constructors. The check makes the lookup happen only once per process.
                if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_Ljava_util_List_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;Ljava/util/List;)V");
                // Two-phase creation. StartCreateInstance allocates the Java object, and SetHandle
                // attaches it to this wrapper, taking ownership of the local reference, before the
                // constructor body runs.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_Ljava_util_List_, __args),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the selected Java constructor on the object allocated above, using the
                // packed arguments.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_Ljava_util_List_, __args);
            } finally {
                // Local references would otherwise pile up in the current JNI frame until control
                // returns to Java, and a frame holds only a limited number of them. Each temporary
                // made at the top is deleted exactly once here.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p6);
            }
        }

        /// <summary>
        /// Constructor ID for the array overload. It is kept apart from the List overload's ID
        /// because the two JNI signatures differ in the last parameter.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_arrayLsdk_melrarix_actions_InsertCommandsEventBus_Parameter_;
        /// <summary>
        /// Same construction as the List overload, but the parameters arrive as a params array.
        /// Callers can list them inline or pass none, and with none p6 is an empty array rather
        /// than null.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;[Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)V", "")]
        public unsafe InsertCommand (string p0, string p1, string p2, global::MelraRix.Actions.InsertCommandAction p3, global::MelraRix.Actions.InsertCommandEventType p4, global::MelraRix.Actions.InsertCommand.InsertCommandScope p5, params global::MelraRix.Actions.InsertCommandsEventBus.Parameter[] p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit for an already activated peer as in the List overload.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // NewArray builds a Java array of Parameter references from the managed array. That
            // array becomes the seventh argument.
            IntPtr native_p6 = JNIEnv.NewArray (p6);
            try {
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (p5);
                __args [6] = new JValue (native_p6);
                if (GetType () != typeof (InsertCommand)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;[Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;[Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_arrayLsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_arrayLsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;[Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_arrayLsdk_melrarix_actions_InsertCommandsEventBus_Parameter_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_arrayLsdk_melrarix_actions_InsertCommandsEventBus_Parameter_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                // The copy-back only runs for a non-null array. CopyArray writes the Java array's
                // elements back into p6, so the caller's array reflects any slot the Java
                // constructor replaced, and only then is the local reference released.
                if (p6 != null) {
                    JNIEnv.CopyArray (native_p6, p6);
                    JNIEnv.DeleteLocalRef (native_p6);
                }
            }
        }

        /// <summary>
        /// Lazily cached method ID for getAction. Zero means it has not been resolved yet.
        /// </summary>
        static IntPtr id_getAction;
        /// <summary>
        /// Read-only on the managed side: only getAction is bound, with no setter.
        /// </summary>
        public global::MelraRix.Actions.InsertCommandAction Action {
            [Register ("getAction", "()Lsdk/insert/io/actions/InsertCommandAction;", "GetGetActionHandler")]
            get {
                if (id_getAction == IntPtr.Zero)
                    id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Lsdk/insert/io/actions/InsertCommandAction;");
                try {
                    // CallObjectMethod returns a local reference. TransferLocalRef lets GetObject
                    // take it over, returning either the existing managed peer for that Java
                    // object or a new wrapper.
                    return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandAction> (JNIEnv.CallObjectMethod  (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// The two Context accessors each cache their own method ID, because getter and setter are
        /// separate Java methods.
        /// </summary>
        static IntPtr id_getContext;
        static IntPtr id_setContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_;
        /// <summary>
        /// Reads and writes the script context attached to this command through the Java getContext
        /// and setContext methods.
        /// </summary>
        public unsafe global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext Context {
            [Register ("getContext", "()Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;", "GetGetContextHandler")]
            get {
                if (id_getContext == IntPtr.Zero)
                    id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;");
                try {
                    // The returned context wrapper takes ownership of the local reference from the
                    // getter call.
                    return global::Java.Lang.Object.GetObject<global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Writes the context through setContext.
            [Register ("setContext", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)V", "GetSetContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_Handler")]
            set {
                if (id_setContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ == IntPtr.Zero)
                    id_setContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The value is passed by its existing handle. No new local reference is
                    // created here, so nothing needs deleting after the call.
                    __args [0] = new JValue (value);
                    JNIEnv.CallVoidMethod  (Handle, id_setContext_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_, __args);
                } finally {
                }
            }
        }

        static IntPtr id_getDestinationId;
        /// <summary>
        /// String property backed only by getDestinationId; the destination can be set through
        /// Builder.SetDestinationId but not here.
        /// </summary>
        public string DestinationId {
            [Register ("getDestinationId", "()Ljava/lang/String;", "GetGetDestinationIdHandler")]
            get {
                if (id_getDestinationId == IntPtr.Zero)
                    id_getDestinationId = JNIEnv.GetMethodID (class_ref, "getDestinationId", "()Ljava/lang/String;");
                try {
                    // GetString converts the returned java.lang.String into a managed string and,
                    // with TransferLocalRef, releases the local reference once converted.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDestinationId), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getEventType;
        /// <summary>
        /// Read-only view of the event type the command was created with.
        /// </summary>
        public global::MelraRix.Actions.InsertCommandEventType EventType {
            [Register ("getEventType", "()Lsdk/insert/io/actions/InsertCommandEventType;", "GetGetEventTypeHandler")]
            get {
                if (id_getEventType == IntPtr.Zero)
                    id_getEventType = JNIEnv.GetMethodID (class_ref, "getEventType", "()Lsdk/insert/io/actions/InsertCommandEventType;");
                try {
                    return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandEventType> (JNIEnv.CallObjectMethod  (Handle, id_getEventType), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getParameters;
        static IntPtr id_setParameters_Ljava_util_List_;
        /// <summary>
        /// The parameter list has a getter and a setter that map to getParameters and
        /// setParameters, each with its own cached method ID.
        /// </summary>
        public unsafe IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> Parameters {
            [Register ("getParameters", "()Ljava/util/List;", "GetGetParametersHandler")]
            get {
                if (id_getParameters == IntPtr.Zero)
                    id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Ljava/util/List;");
                try {
                    // FromJniHandle exposes the returned java.util.List as a managed IList and
                    // takes over the local reference returned by the call.
                    return JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setParameters", "(Ljava/util/List;)V", "GetSetParameters_Ljava_util_List_Handler")]
            set {
                if (id_setParameters_Ljava_util_List_ == IntPtr.Zero)
                    id_setParameters_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setParameters", "(Ljava/util/List;)V");
                // The assigned list is converted to a Java list local reference for the call. The
                // finally block deletes it whether or not setParameters throws.
                IntPtr native_value = JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.ToLocalJniHandle (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    JNIEnv.CallVoidMethod  (Handle, id_setParameters_Ljava_util_List_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr id_getScope;
        /// <summary>
        /// Read-only access to the command's scope as one of the InsertCommandScope constants.
        /// </summary>
        public global::MelraRix.Actions.InsertCommand.InsertCommandScope Scope {
            [Register ("getScope", "()Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;", "GetGetScopeHandler")]
            get {
                if (id_getScope == IntPtr.Zero)
                    id_getScope = JNIEnv.GetMethodID (class_ref, "getScope", "()Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;");
                try {
                    return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.InsertCommandScope> (JNIEnv.CallObjectMethod  (Handle, id_getScope), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getSourceId;
        public string SourceId {
            [Register ("getSourceId", "()Ljava/lang/String;", "GetGetSourceIdHandler")]
            get {
                if (id_getSourceId == IntPtr.Zero)
                    id_getSourceId = JNIEnv.GetMethodID (class_ref, "getSourceId", "()Ljava/lang/String;");
                try {
                    // Same string conversion and release as DestinationId, here for getSourceId.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSourceId), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_;
        [Register ("addParameter", "(Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)V", "")]
        public unsafe void AddParameter (global::MelraRix.Actions.InsertCommandsEventBus.Parameter p0)
        {
            if (id_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ == IntPtr.Zero)
                id_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ = JNIEnv.GetMethodID (class_ref, "addParameter", "(Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The parameter object is passed by its handle, which is why the finally block
                // below has nothing to release.
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod  (Handle, id_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_, __args);
            } finally {
            }
        }

        static IntPtr id_commandFactory_Lorg_json_JSONObject_;
        [Register ("commandFactory", "(Lorg/json/JSONObject;)Ljava/util/List;", "")]
        public static unsafe IList<global::MelraRix.Actions.InsertCommand> CommandFactory (global::Org.Json.JSONObject p0)
        {
            if (id_commandFactory_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_commandFactory_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "commandFactory", "(Lorg/json/JSONObject;)Ljava/util/List;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The JSONObject goes through by handle, and the Java side decides how many
                // commands it yields. The result list is exposed as an IList of command wrappers.
                IList<global::MelraRix.Actions.InsertCommand> __ret = JavaList<global::MelraRix.Actions.InsertCommand>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_commandFactory_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
            }
        }

        static IntPtr id_equals_ZLsdk_melrarix_actions_InsertCommand_;
        [Register ("equals", "(ZLsdk/insert/io/actions/InsertCommand;)Z", "")]
        public unsafe bool Equals (bool p0, global::MelraRix.Actions.InsertCommand p1)
        {
            if (id_equals_ZLsdk_melrarix_actions_InsertCommand_ == IntPtr.Zero)
                id_equals_ZLsdk_melrarix_actions_InsertCommand_ = JNIEnv.GetMethodID (class_ref, "equals", "(ZLsdk/insert/io/actions/InsertCommand;)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // The boolean result is whatever the Java method returns for this pair of
                // arguments.
                bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_ZLsdk_melrarix_actions_InsertCommand_, __args);
                return __ret;
            } finally {
            }
        }

        static IntPtr id_getInsertCommands_Lorg_json_JSONArray_;
        [Register ("getInsertCommands", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
        public static unsafe IList<global::MelraRix.Actions.InsertCommand> GetInsertCommands (global::Org.Json.JSONArray p0)
        {
            if (id_getInsertCommands_Lorg_json_JSONArray_ == IntPtr.Zero)
                id_getInsertCommands_Lorg_json_JSONArray_ = JNIEnv.GetStaticMethodID (class_ref, "getInsertCommands", "(Lorg/json/JSONArray;)Ljava/util/List;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                IList<global::MelraRix.Actions.InsertCommand> __ret = JavaList<global::MelraRix.Actions.InsertCommand>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInsertCommands_Lorg_json_JSONArray_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
            }
        }

        /// <summary>
        /// Three static overloads share the Java name getInsertCommandsWithParameters. Each keeps
        /// its own cached ID, because each JNI signature selects a different Java method.
        /// </summary>
        static IntPtr id_getInsertCommandsWithParameters_Ljava_util_List_Ljava_util_List_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_;
        [Register ("getInsertCommandsWithParameters", "(Ljava/util/List;Ljava/util/List;Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/util/List;", "")]
        public static unsafe IList<global::MelraRix.Actions.InsertCommand> GetInsertCommandsWithParameters (IList<global::MelraRix.Actions.InsertCommand> p0, IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> p1, global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext p2)
        {
            if (id_getInsertCommandsWithParameters_Ljava_util_List_Ljava_util_List_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ == IntPtr.Zero)
                id_getInsertCommandsWithParameters_Ljava_util_List_Ljava_util_List_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ = JNIEnv.GetStaticMethodID (class_ref, "getInsertCommandsWithParameters", "(Ljava/util/List;Ljava/util/List;Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/util/List;");
            // Both managed lists need new Java list local references. The finally block deletes
            // both whether or not the call succeeds.
            IntPtr native_p0 = JavaList<global::MelraRix.Actions.InsertCommand>.ToLocalJniHandle (p0);
            IntPtr native_p1 = JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.ToLocalJniHandle (p1);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // The context is passed by its handle and needs no cleanup.
                __args [2] = new JValue (p2);
                IList<global::MelraRix.Actions.InsertCommand> __ret = JavaList<global::MelraRix.Actions.InsertCommand>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInsertCommandsWithParameters_Ljava_util_List_Ljava_util_List_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static IntPtr id_getInsertCommandsWithParameters_Lorg_json_JSONArray_Ljava_util_List_;
        [Register ("getInsertCommandsWithParameters", "(Lorg/json/JSONArray;Ljava/util/List;)Ljava/util/List;", "")]
        public static unsafe IList<global::MelraRix.Actions.InsertCommand> GetInsertCommandsWithParameters (global::Org.Json.JSONArray p0, IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> p1)
        {
            if (id_getInsertCommandsWithParameters_Lorg_json_JSONArray_Ljava_util_List_ == IntPtr.Zero)
                id_getInsertCommandsWithParameters_Lorg_json_JSONArray_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "getInsertCommandsWithParameters", "(Lorg/json/JSONArray;Ljava/util/List;)Ljava/util/List;");
            IntPtr native_p1 = JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.ToLocalJniHandle (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                IList<global::MelraRix.Actions.InsertCommand> __ret = JavaList<global::MelraRix.Actions.InsertCommand>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInsertCommandsWithParameters_Lorg_json_JSONArray_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Only native_p1 was created here, so it is the only reference to release.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static IntPtr id_getInsertCommandsWithParameters_Lorg_json_JSONArray_Ljava_util_List_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_;
        [Register ("getInsertCommandsWithParameters", "(Lorg/json/JSONArray;Ljava/util/List;Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/util/List;", "")]
        public static unsafe IList<global::MelraRix.Actions.InsertCommand> GetInsertCommandsWithParameters (global::Org.Json.JSONArray p0, IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> p1, global::MelraRix.Utilities.Script.JavascriptRunner.InsertContext p2)
        {
            if (id_getInsertCommandsWithParameters_Lorg_json_JSONArray_Ljava_util_List_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ == IntPtr.Zero)
                id_getInsertCommandsWithParameters_Lorg_json_JSONArray_Ljava_util_List_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_ = JNIEnv.GetStaticMethodID (class_ref, "getInsertCommandsWithParameters", "(Lorg/json/JSONArray;Ljava/util/List;Lsdk/insert/io/utilities/script/JavascriptRunner$InsertContext;)Ljava/util/List;");
            IntPtr native_p1 = JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.ToLocalJniHandle (p1);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                IList<global::MelraRix.Actions.InsertCommand> __ret = JavaList<global::MelraRix.Actions.InsertCommand>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInsertCommandsWithParameters_Lorg_json_JSONArray_Ljava_util_List_Lsdk_melrarix_utilities_script_JavascriptRunner_InsertContext_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static IntPtr id_getParamValueFromCommand_Ljava_lang_String_;
        [Register ("getParamValueFromCommand", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string GetParamValueFromCommand (string p0)
        {
            if (id_getParamValueFromCommand_Ljava_lang_String_ == IntPtr.Zero)
                id_getParamValueFromCommand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getParamValueFromCommand", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The argument goes in as a new Java string. The result is read back into a
                // managed string, and its local reference is released.
                string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getParamValueFromCommand_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // The argument string's local reference is deleted here, after the result has
                // already been converted.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_hasParameters_arrayLandroid_util_Pair_;
        [Register ("hasParameters", "([Landroid/util/Pair;)Z", "")]
        public unsafe bool HasParameters (params global::Android.Util.Pair[] p0)
        {
            if (id_hasParameters_arrayLandroid_util_Pair_ == IntPtr.Zero)
                id_hasParameters_arrayLandroid_util_Pair_ = JNIEnv.GetMethodID (class_ref, "hasParameters", "([Landroid/util/Pair;)Z");
            // The Pair array is rebuilt as a Java array for the call.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                bool __ret = JNIEnv.CallBooleanMethod (Handle, id_hasParameters_arrayLandroid_util_Pair_, __args);
                return __ret;
            } finally {
                // As in the array constructor, CopyArray copies the Java array back into p0 before
                // deletion, so element changes made by Java are visible to the caller. For a null
                // array both steps are skipped.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static IntPtr id_removeParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_;
        [Register ("removeParameter", "(Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)Z", "")]
        public unsafe bool RemoveParameter (global::MelraRix.Actions.InsertCommandsEventBus.Parameter p0)
        {
            if (id_removeParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ == IntPtr.Zero)
                id_removeParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ = JNIEnv.GetMethodID (class_ref, "removeParameter", "(Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __ret = JNIEnv.CallBooleanMethod (Handle, id_removeParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_, __args);
                return __ret;
            } finally {
            }
        }

        /// <summary>
        /// Unlike InsertCommand, this class is not sealed and its setters are virtual. Managed
        /// subclasses can override them, and the n_ callbacks below let calls made on the Java side
        /// reach those overrides.
        /// </summary>
        [Register ("sdk/insert/io/actions/InsertCommand$Builder", DoNotGenerateAcw=true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Builder keeps its own class cache, because the nested Java class
            /// InsertCommand$Builder is a separate class from InsertCommand.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommand$Builder", ref java_class_handle);
                }
            }

            /// <summary>
            /// Used below to find the Java Builder implementation when a managed subclass calls
            /// through to the base.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Compared with GetType() in each virtual method. Equal means a plain Builder;
            /// different means a managed subclass.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (InsertCommand.Builder); }
            }

            /// <summary>
            /// Protected, so subclasses can also wrap an existing Java Builder reference.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached constructor ID, used only when the object being created is exactly a Builder.
            /// </summary>
            static IntPtr id_ctor_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_;
            [Register (".ctor", "(Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;)V", "")]
            public unsafe Builder (global::MelraRix.Actions.InsertCommandAction p0, global::MelraRix.Actions.InsertCommandEventType p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    // A managed subclass needs its own Java type instantiated. StartCreateInstance
                    // is therefore given GetType() and the signature string, so the runtime picks
                    // the matching Java class and constructor instead of the cached class_ref and
                    // ID.
                    if (GetType () != typeof (Builder)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        // Completes the subclass construction with the same arguments. The early
                        // return skips the plain-Builder path.
                        JNIEnv.FinishCreateInstance (Handle, "(Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;)V", __args);
                        return;
                    }

                    // The constructor ID is resolved once and then reused for every plain Builder.
                    if (id_ctor_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_ == IntPtr.Zero)
                        id_ctor_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lsdk/insert/io/actions/InsertCommandAction;Lsdk/insert/io/actions/InsertCommandEventType;)V");
                    // Same allocate-then-construct order as InsertCommand: the handle is attached
                    // before the Java constructor runs.
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lsdk_melrarix_actions_InsertCommandAction_Lsdk_melrarix_actions_InsertCommandEventType_, __args);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for calls of addParameter that come from the Java side. It is
            /// created once and handed to the runtime on request.
            /// </summary>
            static Delegate cb_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_;
#pragma warning disable 0169
            /// <summary>
            /// This handler is named in the third argument of AddParameter's Register attribute.
            /// The runtime calls it to obtain the native-method delegate when a managed subclass's
            /// Java wrapper routes addParameter into managed code.
            /// </summary>
            static Delegate GetAddParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_Handler ()
            {
                // JNINativeWrapper.CreateDelegate wraps n_AddParameter in the runtime's exception
                // handling, so a managed exception is reported through the runtime rather than
                // crossing the native boundary unhandled.
                if (cb_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ == null)
                    cb_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_);
                return cb_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_;
            }

            /// <summary>
            /// Entry point from Java. jnienv and native__this are the JNI environment and the
            /// calling Java object, and every incoming reference stays owned by Java.
            /// </summary>
            static IntPtr n_AddParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Finds the managed Builder peer for the Java object, so the subclass override is
                // what actually runs.
                global::MelraRix.Actions.InsertCommand.Builder __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::MelraRix.Actions.InsertCommandsEventBus.Parameter p0 = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The Builder returned by the managed method goes back to Java as a local
                // reference, which the JVM frees when the native call returns.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddParameter (p0));
                return __ret;
            }
#pragma warning restore 0169

            static IntPtr id_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_;
            /// <summary>
            /// Chainable: returns the Builder from the Java call, so several setters can be called
            /// in one expression before Build.
            /// </summary>
            [Register ("addParameter", "(Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)Lsdk/insert/io/actions/InsertCommand$Builder;", "GetAddParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_Handler")]
            public virtual unsafe global::MelraRix.Actions.InsertCommand.Builder AddParameter (global::MelraRix.Actions.InsertCommandsEventBus.Parameter p0)
            {
                if (id_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ == IntPtr.Zero)
                    id_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_ = JNIEnv.GetMethodID (class_ref, "addParameter", "(Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)Lsdk/insert/io/actions/InsertCommand$Builder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    global::MelraRix.Actions.InsertCommand.Builder __ret;
                    // A plain Builder makes an ordinary virtual call. A subclass instead calls the
                    // Java Builder implementation nonvirtually. Otherwise an override of
                    // AddParameter that calls base.AddParameter would dispatch back into the
                    // override and recurse without end. The method ID on that path is looked up on
                    // every call rather than cached.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addParameter_Lsdk_melrarix_actions_InsertCommandsEventBus_Parameter_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addParameter", "(Lsdk/insert/io/actions/InsertCommandsEventBus$Parameter;)Lsdk/insert/io/actions/InsertCommand$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate through which a Java-side build call reaches a managed override of
            /// Build.
            /// </summary>
            static Delegate cb_build;
#pragma warning disable 0169
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Resolves the managed peer and returns its Build result to Java as a local reference.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::MelraRix.Actions.InsertCommand.Builder __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            static IntPtr id_build;
            [Register ("build", "()Lsdk/insert/io/actions/InsertCommand;", "GetBuildHandler")]
            public virtual unsafe global::MelraRix.Actions.InsertCommand Build ()
            {
                if (id_build == IntPtr.Zero)
                    id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lsdk/insert/io/actions/InsertCommand;");
                try {
                    // Same virtual or nonvirtual choice as AddParameter, made for the same reason:
                    // to avoid recursing into a managed override.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lsdk/insert/io/actions/InsertCommand;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Delegate cache for the setDestinationId callback.
            /// </summary>
            static Delegate cb_setDestinationId_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetDestinationId_Ljava_lang_String_Handler ()
            {
                if (cb_setDestinationId_Ljava_lang_String_ == null)
                    cb_setDestinationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDestinationId_Ljava_lang_String_);
                return cb_setDestinationId_Ljava_lang_String_;
            }

            static IntPtr n_SetDestinationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::MelraRix.Actions.InsertCommand.Builder __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Java string argument is read into a managed string without taking ownership,
                // since the reference belongs to the calling Java frame.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDestinationId (p0));
                return __ret;
            }
#pragma warning restore 0169

            static IntPtr id_setDestinationId_Ljava_lang_String_;
            [Register ("setDestinationId", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$Builder;", "GetSetDestinationId_Ljava_lang_String_Handler")]
            public virtual unsafe global::MelraRix.Actions.InsertCommand.Builder SetDestinationId (string p0)
            {
                if (id_setDestinationId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDestinationId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDestinationId", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$Builder;");
                // The new Java string lives only for this call; the finally block deletes it after
                // either dispatch branch.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::MelraRix.Actions.InsertCommand.Builder __ret;
                    // Same dispatch choice as in AddParameter, which keeps a subclass override
                    // that calls base from recursing.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDestinationId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDestinationId", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for the setParameters callback.
            /// </summary>
            static Delegate cb_setParameters_Ljava_util_List_;
#pragma warning disable 0169
            static Delegate GetSetParameters_Ljava_util_List_Handler ()
            {
                if (cb_setParameters_Ljava_util_List_ == null)
                    cb_setParameters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParameters_Ljava_util_List_);
                return cb_setParameters_Ljava_util_List_;
            }

            static IntPtr n_SetParameters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::MelraRix.Actions.InsertCommand.Builder __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The incoming Java list is presented as a managed IList without transfer, so the
                // reference stays owned by the calling Java frame.
                global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> p0 = JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetParameters (p0));
                return __ret;
            }
#pragma warning restore 0169

            static IntPtr id_setParameters_Ljava_util_List_;
            [Register ("setParameters", "(Ljava/util/List;)Lsdk/insert/io/actions/InsertCommand$Builder;", "GetSetParameters_Ljava_util_List_Handler")]
            public virtual unsafe global::MelraRix.Actions.InsertCommand.Builder SetParameters (IList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter> p0)
            {
                if (id_setParameters_Ljava_util_List_ == IntPtr.Zero)
                    id_setParameters_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setParameters", "(Ljava/util/List;)Lsdk/insert/io/actions/InsertCommand$Builder;");
                // The managed list becomes a Java list local reference for this call only. The
                // finally block deletes it after either branch.
                IntPtr native_p0 = JavaList<global::MelraRix.Actions.InsertCommandsEventBus.Parameter>.ToLocalJniHandle (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::MelraRix.Actions.InsertCommand.Builder __ret;
                    // The same virtual or nonvirtual choice as the other setters keeps a base call
                    // from a subclass out of a loop.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setParameters_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParameters", "(Ljava/util/List;)Lsdk/insert/io/actions/InsertCommand$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Delegate cache for the setScope callback.
            /// </summary>
            static Delegate cb_setScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_;
#pragma warning disable 0169
            static Delegate GetSetScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_Handler ()
            {
                if (cb_setScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_ == null)
                    cb_setScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_);
                return cb_setScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_;
            }

            static IntPtr n_SetScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::MelraRix.Actions.InsertCommand.Builder __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The scope argument is wrapped without transfer, yielding the existing enum peer
                // or a new wrapper for it.
                global::MelraRix.Actions.InsertCommand.InsertCommandScope p0 = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.InsertCommandScope> (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetScope (p0));
                return __ret;
            }
#pragma warning restore 0169

            static IntPtr id_setScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_;
            [Register ("setScope", "(Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;)Lsdk/insert/io/actions/InsertCommand$Builder;", "GetSetScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_Handler")]
            public virtual unsafe global::MelraRix.Actions.InsertCommand.Builder SetScope (global::MelraRix.Actions.InsertCommand.InsertCommandScope p0)
            {
                if (id_setScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_ == IntPtr.Zero)
                    id_setScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_ = JNIEnv.GetMethodID (class_ref, "setScope", "(Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;)Lsdk/insert/io/actions/InsertCommand$Builder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    global::MelraRix.Actions.InsertCommand.Builder __ret;
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setScope_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScope", "(Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;)Lsdk/insert/io/actions/InsertCommand$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                }
            }

            /// <summary>
            /// Delegate cache for the setSourceId callback.
            /// </summary>
            static Delegate cb_setSourceId_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetSourceId_Ljava_lang_String_Handler ()
            {
                if (cb_setSourceId_Ljava_lang_String_ == null)
                    cb_setSourceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSourceId_Ljava_lang_String_);
                return cb_setSourceId_Ljava_lang_String_;
            }

            static IntPtr n_SetSourceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::MelraRix.Actions.InsertCommand.Builder __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSourceId (p0));
                return __ret;
            }
#pragma warning restore 0169

            static IntPtr id_setSourceId_Ljava_lang_String_;
            [Register ("setSourceId", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$Builder;", "GetSetSourceId_Ljava_lang_String_Handler")]
            public virtual unsafe global::MelraRix.Actions.InsertCommand.Builder SetSourceId (string p0)
            {
                if (id_setSourceId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setSourceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSourceId", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$Builder;");
                // Temporary Java string for the argument, deleted in the finally block.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::MelraRix.Actions.InsertCommand.Builder __ret;
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSourceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSourceId", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Wraps a Java enum. Each constant is a static property that reads the Java static field
        /// on every access instead of keeping the wrapper in a managed field.
        /// </summary>
        [Register ("sdk/insert/io/actions/InsertCommand$InsertCommandScope", DoNotGenerateAcw=true)]
        public sealed class InsertCommandScope : Java.Lang.Enum
        {
            /// <summary>
            /// Field ID cache for ALWAYS. It is resolved once, and after that each access only
            /// reads the field.
            /// </summary>
            static IntPtr ALWAYS_jfieldId;
            [Register ("ALWAYS")]
            public static global::MelraRix.Actions.InsertCommand.InsertCommandScope Always {
                get {
                    if (ALWAYS_jfieldId == IntPtr.Zero)
                        ALWAYS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALWAYS", "Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;");
                    // GetStaticObjectField returns a local reference. GetObject then takes it over
                    // and returns the managed wrapper for that constant.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALWAYS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.InsertCommandScope> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Field ID cache for INSERT_COMMAND_SCOPE_ANY, read in the same way as ALWAYS.
            /// </summary>
            static IntPtr INSERT_COMMAND_SCOPE_ANY_jfieldId;
            [Register ("INSERT_COMMAND_SCOPE_ANY")]
            public static global::MelraRix.Actions.InsertCommand.InsertCommandScope InsertCommandScopeAny {
                get {
                    if (INSERT_COMMAND_SCOPE_ANY_jfieldId == IntPtr.Zero)
                        INSERT_COMMAND_SCOPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSERT_COMMAND_SCOPE_ANY", "Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSERT_COMMAND_SCOPE_ANY_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.InsertCommandScope> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Field ID cache for ONCE_PER_SESSION, read in the same way as ALWAYS.
            /// </summary>
            static IntPtr ONCE_PER_SESSION_jfieldId;
            [Register ("ONCE_PER_SESSION")]
            public static global::MelraRix.Actions.InsertCommand.InsertCommandScope OncePerSession {
                get {
                    if (ONCE_PER_SESSION_jfieldId == IntPtr.Zero)
                        ONCE_PER_SESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONCE_PER_SESSION", "Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ONCE_PER_SESSION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.InsertCommandScope> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The enum keeps its own class cache, separate from both outer classes.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("sdk/insert/io/actions/InsertCommand$InsertCommandScope", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Identifies this exact managed type for the base wrapper.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (InsertCommand.InsertCommandScope); }
            }

            /// <summary>
            /// Internal, so only code in this assembly and the runtime can wrap a Java scope
            /// reference.
            /// </summary>
            internal InsertCommandScope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_equals_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_;
            [Register ("equals", "(Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;)Z", "")]
            public unsafe bool Equals (global::MelraRix.Actions.InsertCommand.InsertCommandScope p0)
            {
                if (id_equals_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_ == IntPtr.Zero)
                    id_equals_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;)Z");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Lsdk_melrarix_actions_InsertCommand_InsertCommandScope_, __args);
                    return __ret;
                } finally {
                }
            }

            static IntPtr id_getScope_Ljava_lang_String_;
            [Register ("getScope", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;", "")]
            public static unsafe global::MelraRix.Actions.InsertCommand.InsertCommandScope GetScope (string p0)
            {
                if (id_getScope_Ljava_lang_String_ == IntPtr.Zero)
                    id_getScope_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getScope", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // The returned scope wrapper takes ownership of the local reference; the
                    // argument string is released in finally.
                    global::MelraRix.Actions.InsertCommand.InsertCommandScope __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.InsertCommandScope> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getScope_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_valueOf_Ljava_lang_String_;
            [Register ("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;", "")]
            public static unsafe global::MelraRix.Actions.InsertCommand.InsertCommandScope ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    global::MelraRix.Actions.InsertCommand.InsertCommandScope __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertCommand.InsertCommandScope> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_values;
            [Register ("values", "()[Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;", "")]
            public static global::MelraRix.Actions.InsertCommand.InsertCommandScope[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lsdk/insert/io/actions/InsertCommand$InsertCommandScope;");
                try {
                    // GetArray converts the returned Java array into a managed array of scope
                    // wrappers and takes over the local reference.
                    return (global::MelraRix.Actions.InsertCommand.InsertCommandScope[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::MelraRix.Actions.InsertCommand.InsertCommandScope));
                } finally {
                }
            }
        }
    }
}
