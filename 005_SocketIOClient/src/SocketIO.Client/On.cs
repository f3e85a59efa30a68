/*
 * Exposes a Java class's static `on` method to .NET and wraps the handle object it returns.
 * InvokeOn resolves the static method once and converts the event name to a Java string. It passes
 * the emitter, string and listener as three JNI arguments and wraps the result as IHandle.
 * IHandleInvoker is the .NET proxy for that returned Java handle: its constructor checks the Java
 * type and keeps the object's runtime class as a global reference, Destroy calls the Java
 * `destroy` method through that class, and Dispose releases the reference. n_Destroy is the
 * reverse path, letting Java call Destroy on a .NET implementation of IHandle.
 */
using System;

using Android.Runtime;

using EngineIO;

namespace SocketIO.Client
{
  // Metadata.xml XPath class reference: path="/api/package[@name='io.socket.client']/class[@name='On']"
  [global::Android.Runtime.Register ("io/socket/client/On", DoNotGenerateAcw=true)]
  public class On : global::Java.Lang.Object {
    /// <summary>
    /// Cached JNI class handle; FindClass fills it through the ref argument on first use, so later
    /// reads of class_ref reuse it instead of searching again.
    /// </summary>
    internal static new IntPtr java_class_handle;
    internal static new global::System.IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("io/socket/client/On", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType tell the runtime base class which Java class and .NET type
    /// this wrapper stands for.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (On); }
    }

    /// <summary>
    /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership of
    /// that reference or leaves it with the caller.
    /// </summary>
    protected On (IntPtr javaReference, JniHandleOwnership transfer)
      : base (javaReference, transfer)
    { }

    /// <summary>
    /// Static method ID, resolved on the first InvokeOn call; IntPtr.Zero means it has not been
    /// looked up yet.
    /// </summary>
    static IntPtr id_on_Lio_socket_emitter_Emitter_Ljava_lang_String_Lio_socket_emitter_Emitter_Listener_;
    [global::Android.Runtime.Register ("on", "(Lio/socket/emitter/Emitter;Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)Lio/socket/client/On$Handle;", "")]
    public static unsafe global::SocketIO.Client.On.IHandle InvokeOn (global::EngineIO.Emitter obj, string ev, global::EngineIO.Emitter.IListener fn)
    {
      if (id_on_Lio_socket_emitter_Emitter_Ljava_lang_String_Lio_socket_emitter_Emitter_Listener_ == IntPtr.Zero)
        id_on_Lio_socket_emitter_Emitter_Ljava_lang_String_Lio_socket_emitter_Emitter_Listener_ = JNIEnv.GetStaticMethodID (class_ref, "on", "(Lio/socket/emitter/Emitter;Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)Lio/socket/client/On$Handle;");
      // The event name becomes a Java local reference that the finally block deletes, whether the
      // Java call returns or throws.
      IntPtr native_ev = JNIEnv.NewString (ev);
      try {
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (obj);
        __args [1] = new JValue (native_ev);
        __args [2] = new JValue (fn);
        // TransferLocalRef hands the returned local reference to the IHandle wrapper, so it is not
        // deleted here.
        return global::Java.Lang.Object.GetObject<global::SocketIO.Client.On.IHandle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_on_Lio_socket_emitter_Emitter_Ljava_lang_String_Lio_socket_emitter_Emitter_Listener_, __args), JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef (native_ev);
      }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='io.socket.client']/class[@name='On']/interface[@name='On.Handle']"
    [Register ("io/socket/client/On$Handle", "", "SocketIO.Client.On/IHandleInvoker")]
    public interface IHandle : IJavaObject, IDisposable {

      // Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='On']/interface[@name='On.Handle']/method[@name='destroy' and count(parameter)=0]"
      [Register ("destroy", "()V", "GetDestroyHandler:SocketIO.Client.On/IHandleInvoker, Socket.IO.Client")]
      void Destroy ();

    }

    [global::Android.Runtime.Register ("io/socket/client/On$Handle", DoNotGenerateAcw=true)]
    internal class IHandleInvoker : global::Java.Lang.Object, IHandle {

      /// <summary>
      /// Resolved once when the type initialises; used only by Validate to test incoming handles.
      /// </summary>
      static IntPtr java_class_ref = JNIEnv.FindClass ("io/socket/client/On$Handle");
      IntPtr class_ref;

      protected override IntPtr ThresholdClass {
        get { return class_ref; }
      }

      protected override global::System.Type ThresholdType {
        get { return typeof (IHandleInvoker); }
      }

      public static new IHandle GetObject (IntPtr handle, JniHandleOwnership transfer)
      {
        return global::Java.Lang.Object.GetObject<IHandle> (handle, transfer);
      }

      /// <summary>
      /// Runs as an argument to the base constructor, so a handle of the wrong Java type throws
      /// InvalidCastException before any wrapper is bound to it.
      /// </summary>
      static IntPtr Validate (IntPtr handle)
      {
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
          throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                JNIEnv.GetClassNameFromInstance (handle), "io.socket.client.On.Handle"));
        return handle;
      }

      /// <summary>
      /// Frees the global class reference made in the constructor and zeroes it, so a second
      /// Dispose does not delete it twice.
      /// </summary>
      protected override void Dispose (bool disposing)
      {
        if (this.class_ref != IntPtr.Zero)
          JNIEnv.DeleteGlobalRef (this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose (disposing);
      }

      /// <summary>
      /// Takes the object's actual runtime class rather than the interface class, and promotes it
      /// to a global reference so it stays valid across later calls; the temporary local reference
      /// is then freed.
      /// </summary>
      public IHandleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
      {
        var lref = JNIEnv.GetObjectClass (Handle);
        this.class_ref = JNIEnv.NewGlobalRef (lref);
        JNIEnv.DeleteLocalRef (lref);
      }

      /// <summary>
      /// Built lazily and cached so every registration request gets the same delegate instance.
      /// </summary>
      static Delegate cb_destroy;
      #pragma warning disable 0169
      static Delegate GetDestroyHandler ()
      {
        if (cb_destroy == null)
          cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
        return cb_destroy;
      }

      /// <summary>
      /// Called from Java; DoNotTransfer because Java still owns native__this, and the call is
      /// routed to whatever .NET object implements IHandle.
      /// </summary>
      static void n_Destroy (IntPtr jnienv, IntPtr native__this)
      {
        global::SocketIO.Client.On.IHandle __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.On.IHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.Destroy ();
      }
      #pragma warning restore 0169

      /// <summary>
      /// Per-instance cache because class_ref is the concrete class of this particular object,
      /// which can differ between instances.
      /// </summary>
      IntPtr id_destroy;
      public void Destroy ()
      {
        if (id_destroy == IntPtr.Zero)
          id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
        JNIEnv.CallVoidMethod (Handle, id_destroy);
      }

    }

  }
}
