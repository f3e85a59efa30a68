/*
 * Wraps a Java socket object so .NET code can create it, connect, close, emit and send through
 * JNI. Each member follows one pattern: cache the JNI method ID on first use, marshal strings and
 * arrays into local references that a finally block frees, then call. The call is virtual when the
 * .NET instance is exactly Socket, and non-virtual against ThresholdClass when it is a subclass,
 * because a virtual call from a subclass would dispatch back to its .NET override. Each n_* method
 * with its Get*Handler is the opposite path: Java calls in, the .NET object for native__this is
 * found, and the result goes back as a local JNI handle. Emit and Send copy array elements back
 * after the call.
 */
using System;

using Android.Runtime;

using EngineIO;

namespace SocketIO.Client
{
  // Metadata.xml XPath class reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']"
  [global::Android.Runtime.Register ("io/socket/client/Socket", DoNotGenerateAcw=true)]
  public class Socket : global::EngineIO.Emitter {
    /// <summary>
    /// Cached JNI class handle, filled by FindClass through the ref argument the first time
    /// class_ref is read.
    /// </summary>
    internal static new IntPtr java_class_handle;
    internal static new global::System.IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("io/socket/client/Socket", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType are compared in each member to pick a virtual or
    /// non-virtual Java call.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (Socket); }
    }

    /// <summary>
    /// Wraps an existing Java reference; transfer decides whether the wrapper takes ownership.
    /// </summary>
    protected Socket (IntPtr javaReference, JniHandleOwnership transfer)
      : base (javaReference, transfer)
    { }

    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_CONNECT']"
    [Register ("EVENT_CONNECT")]
    public const string EventConnect = (string) "connect";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_CONNECTING']"
    [Register ("EVENT_CONNECTING")]
    public const string EventConnecting = (string) "connecting";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_CONNECT_ERROR']"
    [Register ("EVENT_CONNECT_ERROR")]
    public const string EventConnectError = (string) "connect_error";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_CONNECT_TIMEOUT']"
    [Register ("EVENT_CONNECT_TIMEOUT")]
    public const string EventConnectTimeout = (string) "connect_timeout";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_DISCONNECT']"
    [Register ("EVENT_DISCONNECT")]
    public const string EventDisconnect = (string) "disconnect";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_ERROR']"
    [Register ("EVENT_ERROR")]
    public const string EventError = (string) "error";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_MESSAGE']"
    [Register ("EVENT_MESSAGE")]
    public const string EventMessage = (string) "message";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_PING']"
    [Register ("EVENT_PING")]
    public const string EventPing = (string) "ping";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_PONG']"
    [Register ("EVENT_PONG")]
    public const string EventPong = (string) "pong";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_RECONNECT']"
    [Register ("EVENT_RECONNECT")]
    public const string EventReconnect = (string) "reconnect";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_RECONNECTING']"
    [Register ("EVENT_RECONNECTING")]
    public const string EventReconnecting = (string) "reconnecting";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_RECONNECT_ATTEMPT']"
    [Register ("EVENT_RECONNECT_ATTEMPT")]
    public const string EventReconnectAttempt = (string) "reconnect_attempt";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_RECONNECT_ERROR']"
    [Register ("EVENT_RECONNECT_ERROR")]
    public const string EventReconnectError = (string) "reconnect_error";
 
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='EVENT_RECONNECT_FAILED']"
    [Register ("EVENT_RECONNECT_FAILED")]
    public const string EventReconnectFailed = (string) "reconnect_failed";

    /// <summary>
    /// Field ID for the Java static `events` map, shared by the getter and setter; whichever runs
    /// first resolves it.
    /// </summary>
    static IntPtr id_events;
    // Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/field[@name='events']"
    [Register ("events")]
    protected static global::System.Collections.IDictionary Events {
      get {
        if (id_events == IntPtr.Zero)
          id_events = JNIEnv.GetStaticFieldID (class_ref, "events", "Ljava/util/Map;");
        // Each read fetches the field again and wraps the returned map in a new dictionary object,
        // which owns the local reference through TransferLocalRef.
        return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, id_events), JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (id_events == IntPtr.Zero)
          id_events = JNIEnv.GetStaticFieldID (class_ref, "events", "Ljava/util/Map;");
        // The .NET dictionary is turned into a local Java reference, stored in the static field,
        // and then the local reference is freed; the field itself keeps the map alive on the Java
        // side.
        IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
        try {
          JNIEnv.SetStaticField (class_ref, id_events, native_value);
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Method ID of the three-argument Java constructor, cached after the first exact-Socket
    /// construction.
    /// </summary>
    static IntPtr id_ctor_Lio_socket_client_Manager_Ljava_lang_String_Lio_socket_client_Manager_Options_;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/constructor[@name='Socket' and count(parameter)=3 and parameter[1][@type='io.socket.client.Manager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.socket.client.Manager.Options']]"
    [Register (".ctor", "(Lio/socket/client/Manager;Ljava/lang/String;Lio/socket/client/Manager$Options;)V", "")]
    public unsafe Socket (global::SocketIO.Client.Manager io, string nsp, global::SocketIO.Client.Manager.Options opts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // The base is constructed with IntPtr.Zero, so Handle is normally still zero here; if a Java
      // peer is already attached, no second Java object is created.
      if (Handle != IntPtr.Zero)
        return;

      IntPtr native_nsp = JNIEnv.NewString (nsp);
      try {
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (io);
        __args [1] = new JValue (native_nsp);
        __args [2] = new JValue (opts);
        // For a .NET subclass, the Java object is created from the subclass's own Java type using
        // the same constructor signature, so Java calls to overridden methods reach the .NET
        // overrides; the early return still runs the finally block.
        if (GetType () != typeof (Socket)) {
          SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lio/socket/client/Manager;Ljava/lang/String;Lio/socket/client/Manager$Options;)V", __args), JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "(Lio/socket/client/Manager;Ljava/lang/String;Lio/socket/client/Manager$Options;)V", __args);
          return;
        }

        if (id_ctor_Lio_socket_client_Manager_Ljava_lang_String_Lio_socket_client_Manager_Options_ == IntPtr.Zero)
          id_ctor_Lio_socket_client_Manager_Ljava_lang_String_Lio_socket_client_Manager_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/socket/client/Manager;Ljava/lang/String;Lio/socket/client/Manager$Options;)V");
        // Allocation and constructor call are split, so SetHandle binds this wrapper before any
        // Java constructor code runs and could call back into .NET.
        SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_socket_client_Manager_Ljava_lang_String_Lio_socket_client_Manager_Options_, __args), JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_socket_client_Manager_Ljava_lang_String_Lio_socket_client_Manager_Options_, __args);
      } finally {
        // Runs on both construction paths, freeing the namespace string even when the subclass
        // branch returns early.
        JNIEnv.DeleteLocalRef (native_nsp);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-.NET `id` callback, built on the first GetGetIdHandler call.
    /// </summary>
    static Delegate cb_id;
    #pragma warning disable 0169
    static Delegate GetGetIdHandler ()
    {
      if (cb_id == null)
        cb_id = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
      return cb_id;
    }

    /// <summary>
    /// Reads the .NET Id, which may be an override, and returns it to Java as a new local string
    /// reference.
    /// </summary>
    static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString (__this.Id);
    }
#pragma warning restore 0169

    static IntPtr id_id;
    public virtual unsafe string Id {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='id' and count(parameter)=0]"
      [global::Android.Runtime.Register ("id", "()Ljava/lang/String;", "GetGetIdHandler")]
      get {
        // Method ID cached on the first read of Id.
        if (id_id == IntPtr.Zero)
          id_id = JNIEnv.GetMethodID (class_ref, "id", "()Ljava/lang/String;");
        // Exact Socket uses the cached ID with a virtual call; for a subclass the ID is looked up
        // against ThresholdClass on every call and invoked non-virtually, so the Java
        // implementation runs instead of the .NET override.
        if (GetType () == ThresholdType)
          return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_id), JniHandleOwnership.TransferLocalRef);
        else
          return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "id", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_connected;
    #pragma warning disable 0169
    static Delegate GetIsConnectedHandler ()
    {
      if (cb_connected == null)
        cb_connected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
      return cb_connected;
    }

    /// <summary>
    /// Java-to-.NET path for `connected`: the Java boolean result comes straight from the .NET
    /// IsConnected property.
    /// </summary>
    static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.IsConnected;
    }
#pragma warning restore 0169

    static IntPtr id_connected;
    public virtual unsafe bool IsConnected {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='connected' and count(parameter)=0]"
      [global::Android.Runtime.Register ("connected", "()Z", "GetIsConnectedHandler")]
      get {
        // Same caching and virtual or non-virtual choice as Id, with a boolean result that needs
        // no reference handling.
        if (id_connected == IntPtr.Zero)
          id_connected = JNIEnv.GetMethodID (class_ref, "connected", "()Z");
        if (GetType () == ThresholdType)
          return JNIEnv.CallBooleanMethod  (Handle, id_connected);
        else
          return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connected", "()Z"));
      }
    }

    static Delegate cb_io;
    #pragma warning disable 0169
    static Delegate GetGetManagerHandler ()
    {
      if (cb_io == null)
        cb_io = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetManager);
      return cb_io;
    }

    /// <summary>
    /// Returns the .NET Manager to Java as a local reference created from the wrapper's Java
    /// object.
    /// </summary>
    static IntPtr n_GetManager (IntPtr jnienv, IntPtr native__this)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.Manager);
    }
#pragma warning restore 0169

    static IntPtr id_io;
    public virtual unsafe global::SocketIO.Client.Manager Manager {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='io' and count(parameter)=0]"
      [global::Android.Runtime.Register ("io", "()Lio/socket/client/Manager;", "GetGetManagerHandler")]
      get {
        if (id_io == IntPtr.Zero)
          id_io = JNIEnv.GetMethodID (class_ref, "io", "()Lio/socket/client/Manager;");
        // The returned Manager reference is wrapped with TransferLocalRef, so the wrapper owns and
        // later frees it.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod  (Handle, id_io), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "io", "()Lio/socket/client/Manager;")), JniHandleOwnership.TransferLocalRef);
      }
    }

    static Delegate cb_close;
    #pragma warning disable 0169
    static Delegate GetCloseHandler ()
    {
      if (cb_close == null)
        cb_close = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Close);
      return cb_close;
    }

    /// <summary>
    /// Java-to-.NET path for `close`; the Socket returned by the .NET Close goes back to Java as a
    /// local reference.
    /// </summary>
    static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.Close ());
    }
#pragma warning restore 0169

    static IntPtr id_close;
    // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='close' and count(parameter)=0]"
    [global::Android.Runtime.Register ("close", "()Lio/socket/client/Socket;", "GetCloseHandler")]
    public virtual unsafe global::SocketIO.Client.Socket Close ()
    {
      if (id_close == IntPtr.Zero)
        id_close = JNIEnv.GetMethodID (class_ref, "close", "()Lio/socket/client/Socket;");
      // Close returns a Socket wrapper for the Java return value rather than void, so calls can be
      // chained.
      if (GetType () == ThresholdType)
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_close), JniHandleOwnership.TransferLocalRef);
      else
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()Lio/socket/client/Socket;")), JniHandleOwnership.TransferLocalRef);
    }

    static Delegate cb_connect;
    #pragma warning disable 0169
    static Delegate GetConnectHandler ()
    {
      if (cb_connect == null)
        cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Connect);
      return cb_connect;
    }

    /// <summary>
    /// Java-to-.NET path for `connect`, calling the possibly overridden .NET Connect.
    /// </summary>
    static IntPtr n_Connect (IntPtr jnienv, IntPtr native__this)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.Connect ());
    }
#pragma warning restore 0169

    static IntPtr id_connect;
    // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='connect' and count(parameter)=0]"
    [global::Android.Runtime.Register ("connect", "()Lio/socket/client/Socket;", "GetConnectHandler")]
    public virtual unsafe global::SocketIO.Client.Socket Connect ()
    {
      if (id_connect == IntPtr.Zero)
        id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()Lio/socket/client/Socket;");
      // For exact Socket, the first call resolves the ID and later calls reuse it; a subclass
      // resolves it against ThresholdClass on every call.
      if (GetType () == ThresholdType)
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_connect), JniHandleOwnership.TransferLocalRef);
      else
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "()Lio/socket/client/Socket;")), JniHandleOwnership.TransferLocalRef);
    }

    static Delegate cb_disconnect;
    #pragma warning disable 0169
    static Delegate GetDisconnectHandler ()
    {
      if (cb_disconnect == null)
        cb_disconnect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Disconnect);
      return cb_disconnect;
    }

    /// <summary>
    /// Java-to-.NET path for `disconnect`, returning the .NET result as a local reference.
    /// </summary>
    static IntPtr n_Disconnect (IntPtr jnienv, IntPtr native__this)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.Disconnect ());
    }
#pragma warning restore 0169

    static IntPtr id_disconnect;
    // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='disconnect' and count(parameter)=0]"
    [global::Android.Runtime.Register ("disconnect", "()Lio/socket/client/Socket;", "GetDisconnectHandler")]
    public virtual unsafe global::SocketIO.Client.Socket Disconnect ()
    {
      if (id_disconnect == IntPtr.Zero)
        id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()Lio/socket/client/Socket;");
      // Same dispatch choice as Connect; the returned Java Socket is wrapped with ownership of its
      // local reference.
      if (GetType () == ThresholdType)
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_disconnect), JniHandleOwnership.TransferLocalRef);
      else
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "()Lio/socket/client/Socket;")), JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Cached delegate for the Java-to-.NET `emit` callback with an event name, argument array and
    /// ack.
    /// </summary>
    static Delegate cb_emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_;
    #pragma warning disable 0169
    static Delegate GetEmit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_Handler ()
    {
      if (cb_emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_ == null)
        cb_emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_);
      return cb_emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_;
    }

    static IntPtr n_Emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_args, IntPtr native_ack)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string e = JNIEnv.GetString (native_e, JniHandleOwnership.DoNotTransfer);
      // The Java array is copied into a managed array for the .NET Emit; afterwards its elements
      // are copied back into the Java array, so changes made by the .NET code are visible to the
      // Java caller.
      global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
      global::SocketIO.Client.IAck ack = global::Java.Lang.Object.GetObject<global::SocketIO.Client.IAck> (native_ack, JniHandleOwnership.DoNotTransfer);
      // Converted before the copy-back, so the return value is fixed even if copying the array
      // changes nothing else.
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Emit (e, args, ack));
      if (args != null)
        JNIEnv.CopyArray (args, native_args);
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Method ID of the three-argument emit, cached after the first exact-Socket call.
    /// </summary>
    static IntPtr id_emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_;
    // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='emit' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...'] and parameter[3][@type='io.socket.client.Ack']]"
    [global::Android.Runtime.Register ("emit", "(Ljava/lang/String;[Ljava/lang/Object;Lio/socket/client/Ack;)Lio/socket/emitter/Emitter;", "GetEmit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_Handler")]
    public virtual unsafe global::EngineIO.Emitter Emit (string e, global::Java.Lang.Object[] args, global::SocketIO.Client.IAck ack)
    {
      if (id_emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_ == IntPtr.Zero)
        id_emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_ = JNIEnv.GetMethodID (class_ref, "emit", "(Ljava/lang/String;[Ljava/lang/Object;Lio/socket/client/Ack;)Lio/socket/emitter/Emitter;");
      // Both the event name and the argument array become local Java references that the finally
      // block releases.
      IntPtr native_e = JNIEnv.NewString (e);
      IntPtr native_args = JNIEnv.NewArray (args);
      try {
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (native_e);
        __args [1] = new JValue (native_args);
        // The ack wrapper is passed directly; no local reference is created for it, so nothing is
        // freed for it afterwards.
        __args [2] = new JValue (ack);
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::EngineIO.Emitter> (JNIEnv.CallObjectMethod  (Handle, id_emit_Ljava_lang_String_arrayLjava_lang_Object_Lio_socket_client_Ack_, __args), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::EngineIO.Emitter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "emit", "(Ljava/lang/String;[Ljava/lang/Object;Lio/socket/client/Ack;)Lio/socket/emitter/Emitter;"), __args), JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef (native_e);
        // The array is copied back and freed only when args is non-null; Java-side changes to its
        // elements reach the caller's managed array, for example a two-element array whose second
        // slot Java replaced.
        if (args != null) {
          JNIEnv.CopyArray (native_args, args);
          JNIEnv.DeleteLocalRef (native_args);
        }
      }
    }

    static Delegate cb_open;
    #pragma warning disable 0169
    static Delegate GetOpenHandler ()
    {
      if (cb_open == null)
        cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
      return cb_open;
    }

    static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.Open ());
    }
#pragma warning restore 0169

    static IntPtr id_open;
    // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='open' and count(parameter)=0]"
    [global::Android.Runtime.Register ("open", "()Lio/socket/client/Socket;", "GetOpenHandler")]
    public virtual unsafe global::SocketIO.Client.Socket Open ()
    {
      if (id_open == IntPtr.Zero)
        id_open = JNIEnv.GetMethodID (class_ref, "open", "()Lio/socket/client/Socket;");
      if (GetType () == ThresholdType)
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_open), JniHandleOwnership.TransferLocalRef);
      else
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()Lio/socket/client/Socket;")), JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Cached delegate for the Java-to-.NET `send` callback that takes a variable argument list.
    /// </summary>
    static Delegate cb_send_arrayLjava_lang_Object_;
    #pragma warning disable 0169
    static Delegate GetSend_arrayLjava_lang_Object_Handler ()
    {
      if (cb_send_arrayLjava_lang_Object_ == null)
        cb_send_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_arrayLjava_lang_Object_);
      return cb_send_arrayLjava_lang_Object_;
    }

    /// <summary>
    /// Like the emit callback without an event name or ack: the Java array is copied to .NET for
    /// Send, then copied back after the call.
    /// </summary>
    static IntPtr n_Send_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
    {
      global::SocketIO.Client.Socket __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Java.Lang.Object[] args = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Send (args));
      if (args != null)
        JNIEnv.CopyArray (args, native_args);
      return __ret;
    }
#pragma warning restore 0169

    static IntPtr id_send_arrayLjava_lang_Object_;
    // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Socket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
    [global::Android.Runtime.Register ("send", "([Ljava/lang/Object;)Lio/socket/client/Socket;", "GetSend_arrayLjava_lang_Object_Handler")]
    public virtual unsafe global::SocketIO.Client.Socket Send (params global::Java.Lang.Object[] args)
    {
      if (id_send_arrayLjava_lang_Object_ == IntPtr.Zero)
        id_send_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "send", "([Ljava/lang/Object;)Lio/socket/client/Socket;");
      IntPtr native_args = JNIEnv.NewArray (args);
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_args);
        // The exact-Socket call uses the cached ID; a subclass resolves send against
        // ThresholdClass and calls it non-virtually.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_send_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "([Ljava/lang/Object;)Lio/socket/client/Socket;"), __args), JniHandleOwnership.TransferLocalRef);
      } finally {
        // Copy-back and deletion are both skipped when args is null; otherwise Java-side element
        // changes are copied into args before the local array is freed.
        if (args != null) {
          JNIEnv.CopyArray (native_args, args);
          JNIEnv.DeleteLocalRef (native_args);
        }
      }
    }

  }
}
