/*
 * Exposes a Java Socket.IO connection manager to managed code through JNI. Constructors,
 * properties and methods look up a Java class, field or method ID, usually cache it in a static
 * field, and forward the call with arguments packed into a stack-allocated JValue array. Any Java
 * reference that comes back is wrapped in a managed peer. Overridable methods also carry a static
 * handler delegate and an n_ bridge, so Java can call back into a managed override. The nested
 * types wrap the callback passed to Open, the options object that constructors and Socket accept,
 * and the ready-state enum.
 */
using System;
using Android.Runtime;

namespace SocketIO.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']"
	[global::Android.Runtime.Register ("io/socket/client/Manager", DoNotGenerateAcw=true)]
	public class Manager : global::EngineIO.Emitter {

		/// <summary>
		/// Event-name strings exposed as C# constants. The Register attribute ties each one to a
		/// Java static field, but the value is a literal. Being const, it is copied into calling
		/// assemblies at compile time and never read from Java at run time, so changing a value
		/// here means rebuilding the callers too.
		/// </summary>
		[Register ("EVENT_CLOSE")]
		public const string EventClose = "close";

		[Register ("EVENT_CONNECT_ERROR")]
		public const string EventConnectError = "connect_error";

		[Register ("EVENT_CONNECT_TIMEOUT")]
		public const string EventConnectTimeout = "connect_timeout";

		[Register ("EVENT_ERROR")]
		public const string EventError = "error";

		[Register ("EVENT_OPEN")]
		public const string EventOpen = "open";

		[Register ("EVENT_PACKET")]
		public const string EventPacket = "packet";

		[Register ("EVENT_PING")]
		public const string EventPing = "ping";

		[Register ("EVENT_PONG")]
		public const string EventPong = "pong";

		[Register ("EVENT_RECONNECT")]
		public const string EventReconnect = "reconnect";

		[Register ("EVENT_RECONNECTING")]
		public const string EventReconnecting = "reconnecting";

		[Register ("EVENT_RECONNECT_ATTEMPT")]
		public const string EventReconnectAttempt = "reconnect_attempt";

		[Register ("EVENT_RECONNECT_ERROR")]
		public const string EventReconnectError = "reconnect_error";

		[Register ("EVENT_RECONNECT_FAILED")]
		public const string EventReconnectFailed = "reconnect_failed";

		[Register ("EVENT_TRANSPORT")]
		public const string EventTransport = "transport";

		/// <summary>
		/// Cache slot for the JNI class reference. The first read of class_ref fills it through
		/// FindClass, and later reads reuse it. The new modifier hides the Emitter member of the
		/// same name, so every ID lookup in this class resolves against io/socket/client/Manager
		/// and not against its parent.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/socket/client/Manager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper ends and managed subclasses
		/// begin. The virtual methods below compare the runtime type with ThresholdType to choose
		/// between a normal Java call and a non-virtual one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Manager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides
		/// whether the wrapper takes over the given reference or leaves it with the caller. The
		/// runtime uses this form when it hands a Java-created Manager to managed code.
		/// </summary>
		protected Manager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the plain-Manager path. It stays zero until a Manager, not a
		/// subclass, is first built with this overload.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/constructor[@name='Manager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Manager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, the Java side created this
			// instance and is activating the managed peer. Returning here keeps a second Java
			// object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so the object is created from the runtime
			// type and not from io/socket/client/Manager. Otherwise Java would never reach the
			// subclass's overrides.
			if (((object) this).GetType () != typeof (Manager)) {
				// Creation is split into start and finish so SetHandle can bind this peer before
				// the Java constructor body runs. Any call that the constructor makes into an
				// overridden method can then find this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only this plain path caches the ID. The subclass path above passes a signature
			// string, because its ID would belong to a different class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Lio_socket_client_Manager_Options_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/constructor[@name='Manager' and count(parameter)=1 and parameter[1][@type='io.socket.client.Manager.Options']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/socket/client/Manager$Options;)V", "")]
		public unsafe Manager (global::SocketIO.Client.Manager.Options opts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One JValue per Java parameter, allocated on the stack so there is no heap buffer to
			// free. It lives only until this constructor returns, which covers the JNI calls
			// below, since they finish before returning.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The options wrapper is passed by its Java handle, so the Java constructor receives
			// the Java options object behind it.
			__args [0] = new JValue (opts);
			// Same subclass check as the parameterless constructor. The signature string now
			// includes the Options parameter, so the matching Java constructor is chosen.
			if (((object) this).GetType () != typeof (Manager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lio/socket/client/Manager$Options;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/socket/client/Manager$Options;)V", __args);
				return;
			}

			if (id_ctor_Lio_socket_client_Manager_Options_ == IntPtr.Zero)
				id_ctor_Lio_socket_client_Manager_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/socket/client/Manager$Options;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_socket_client_Manager_Options_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_socket_client_Manager_Options_, __args);
		}

		static IntPtr id_ctor_Ljava_net_URI_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/constructor[@name='Manager' and count(parameter)=1 and parameter[1][@type='java.net.URI']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/net/URI;)V", "")]
		public unsafe Manager (global::Java.Net.URI uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The URI is a Java object wrapper and travels by handle, in the same way as the
			// options argument of the overload above.
			__args [0] = new JValue (uri);
			if (((object) this).GetType () != typeof (Manager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/net/URI;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/net/URI;)V", __args);
				return;
			}

			if (id_ctor_Ljava_net_URI_ == IntPtr.Zero)
				id_ctor_Ljava_net_URI_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/URI;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URI_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_net_URI_, __args);
		}

		static IntPtr id_ctor_Ljava_net_URI_Lio_socket_client_Manager_Options_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/constructor[@name='Manager' and count(parameter)=2 and parameter[1][@type='java.net.URI'] and parameter[2][@type='io.socket.client.Manager.Options']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/net/URI;Lio/socket/client/Manager$Options;)V", "")]
		public unsafe Manager (global::Java.Net.URI uri, global::SocketIO.Client.Manager.Options opts) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Slot order must follow the signature, URI first and Options second. Swapping them
			// would give the Java constructor arguments of the wrong types.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (uri);
			__args [1] = new JValue (opts);
			if (((object) this).GetType () != typeof (Manager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/net/URI;Lio/socket/client/Manager$Options;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/net/URI;Lio/socket/client/Manager$Options;)V", __args);
				return;
			}

			if (id_ctor_Ljava_net_URI_Lio_socket_client_Manager_Options_ == IntPtr.Zero)
				id_ctor_Ljava_net_URI_Lio_socket_client_Manager_Options_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/URI;Lio/socket/client/Manager$Options;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URI_Lio_socket_client_Manager_Options_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_net_URI_Lio_socket_client_Manager_Options_, __args);
		}

		/// <summary>
		/// Delegate handed to the runtime when a Java subclass wrapper overrides open(). The static
		/// field creates it once and keeps it reachable, so the garbage collector cannot reclaim it
		/// while Java may still call it.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Open(). The runtime finds it by that name when it
		/// registers the native entry point for a subclass. JNINativeWrapper.CreateDelegate wraps
		/// n_Open for use across the JNI boundary.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Entry point for Java calls to open() on a subclass instance. It looks up the managed
		/// peer without taking ownership of the handle and calls the managed Open(), which may be
		/// an override. The result goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for open(). Only the plain-Manager branch below uses it.
		/// </summary>
		static IntPtr id_open;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()Lio/socket/client/Manager;", "GetOpenHandler")]
		public virtual unsafe global::SocketIO.Client.Manager Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Lio/socket/client/Manager;");

			// Dispatch rule shared by all virtual methods here. When this object is exactly a
			// Manager, a normal virtual Java call is made. A subclass calling base.Open() takes
			// the other branch: a virtual call would reach the subclass's Java override, re-enter
			// n_Open and the managed override, and loop without end. The non-virtual call on
			// ThresholdClass runs Manager's own Java open() instead. That branch looks up the
			// method ID on every call instead of caching it.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod (Handle, id_open), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()Lio/socket/client/Manager;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_open_Lio_socket_client_Manager_OpenCallback_;
#pragma warning disable 0169
		static Delegate GetOpen_Lio_socket_client_Manager_OpenCallback_Handler ()
		{
			// Created lazily for the same reason as cb_open: the delegate must stay reachable for
			// as long as Java may call through it.
			if (cb_open_Lio_socket_client_Manager_OpenCallback_ == null)
				cb_open_Lio_socket_client_Manager_OpenCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Lio_socket_client_Manager_OpenCallback_);
			return cb_open_Lio_socket_client_Manager_OpenCallback_;
		}

		static IntPtr n_Open_Lio_socket_client_Manager_OpenCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fn)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback arrives as a raw Java reference. GetObject turns it into an
			// IOpenCallback and falls back to IOpenCallbackInvoker, the type named on the
			// interface, when the Java object has no managed peer.
			global::SocketIO.Client.Manager.IOpenCallback fn = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager.IOpenCallback> (native_fn, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Open (fn));
		}
#pragma warning restore 0169

		static IntPtr id_open_Lio_socket_client_Manager_OpenCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='open' and count(parameter)=1 and parameter[1][@type='io.socket.client.Manager.OpenCallback']]"
		[global::Android.Runtime.Register ("open", "(Lio/socket/client/Manager$OpenCallback;)Lio/socket/client/Manager;", "GetOpen_Lio_socket_client_Manager_OpenCallback_Handler")]
		public virtual unsafe global::SocketIO.Client.Manager Open (global::SocketIO.Client.Manager.IOpenCallback fn)
		{
			if (id_open_Lio_socket_client_Manager_OpenCallback_ == IntPtr.Zero)
				id_open_Lio_socket_client_Manager_OpenCallback_ = JNIEnv.GetMethodID (class_ref, "open", "(Lio/socket/client/Manager$OpenCallback;)Lio/socket/client/Manager;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The callback travels by handle. IOpenCallback extends IJavaObject, so any
			// implementation passed here has a handle to give.
			__args [0] = new JValue (fn);

			global::SocketIO.Client.Manager __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod  (Handle, id_open_Lio_socket_client_Manager_OpenCallback_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "(Lio/socket/client/Manager$OpenCallback;)Lio/socket/client/Manager;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_randomizationFactor;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='randomizationFactor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("randomizationFactor", "()D", "")]
		public double RandomizationFactor ()
		{
			// Getter without a handler in its Register attribute and not virtual. Subclasses
			// cannot override it, Java never calls back into managed code for it, and it always
			// makes a plain virtual JNI call with no threshold check.
			if (id_randomizationFactor == IntPtr.Zero)
				id_randomizationFactor = JNIEnv.GetMethodID (class_ref, "randomizationFactor", "()D");
			return JNIEnv.CallDoubleMethod  (Handle, id_randomizationFactor);
		}

		static Delegate cb_randomizationFactor_D;
#pragma warning disable 0169
		static Delegate GetRandomizationFactor_DHandler ()
		{
			if (cb_randomizationFactor_D == null)
				cb_randomizationFactor_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_RandomizationFactor_D);
			return cb_randomizationFactor_D;
		}

		/// <summary>
		/// Java-to-managed bridge for the setter. The double arrives as a primitive, and the
		/// manager the managed setter returns is turned back into a local reference for Java.
		/// </summary>
		static IntPtr n_RandomizationFactor_D (IntPtr jnienv, IntPtr native__this, double v)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RandomizationFactor (v));
		}
#pragma warning restore 0169

		/// <summary>
		/// Each setter returns a manager, so calls can chain. For example,
		/// mgr.Reconnection(true).ReconnectionAttempts(5).Timeout(20000L) makes three Java calls
		/// and yields a wrapper for the Java object that the last setter returned.
		/// </summary>
		static IntPtr id_randomizationFactor_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='randomizationFactor' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("randomizationFactor", "(D)Lio/socket/client/Manager;", "GetRandomizationFactor_DHandler")]
		public virtual unsafe global::SocketIO.Client.Manager RandomizationFactor (double v)
		{
			if (id_randomizationFactor_D == IntPtr.Zero)
				id_randomizationFactor_D = JNIEnv.GetMethodID (class_ref, "randomizationFactor", "(D)Lio/socket/client/Manager;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// JValue has an overload for each primitive type, so the double is stored as a JNI
			// jdouble and matches the D in the signature.
			__args [0] = new JValue (v);

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod  (Handle, id_randomizationFactor_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "randomizationFactor", "(D)Lio/socket/client/Manager;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_reconnection;
#pragma warning disable 0169
		static Delegate GetReconnectionHandler ()
		{
			if (cb_reconnection == null)
				cb_reconnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Reconnection);
			return cb_reconnection;
		}

		/// <summary>
		/// Primitive results cross JNI unchanged, so unlike the setter bridges there is no
		/// ToLocalJniHandle step.
		/// </summary>
		static bool n_Reconnection (IntPtr jnienv, IntPtr native__this)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Reconnection ();
		}
#pragma warning restore 0169

		static IntPtr id_reconnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='reconnection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reconnection", "()Z", "GetReconnectionHandler")]
		public virtual unsafe bool Reconnection ()
		{
			if (id_reconnection == IntPtr.Zero)
				id_reconnection = JNIEnv.GetMethodID (class_ref, "reconnection", "()Z");

			// Same two-branch dispatch as Open(). A subclass calling base.Reconnection() reaches
			// Manager's Java method through the non-virtual call.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_reconnection);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconnection", "()Z"));
		}

		static Delegate cb_reconnection_Z;
#pragma warning disable 0169
		static Delegate GetReconnection_ZHandler ()
		{
			if (cb_reconnection_Z == null)
				cb_reconnection_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Reconnection_Z);
			return cb_reconnection_Z;
		}

		static IntPtr n_Reconnection_Z (IntPtr jnienv, IntPtr native__this, bool v)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool argument comes straight from Java's jboolean, and the returned manager goes
			// back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Reconnection (v));
		}
#pragma warning restore 0169

		static IntPtr id_reconnection_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='reconnection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("reconnection", "(Z)Lio/socket/client/Manager;", "GetReconnection_ZHandler")]
		public virtual unsafe global::SocketIO.Client.Manager Reconnection (bool v)
		{
			if (id_reconnection_Z == IntPtr.Zero)
				id_reconnection_Z = JNIEnv.GetMethodID (class_ref, "reconnection", "(Z)Lio/socket/client/Manager;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (v);

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod  (Handle, id_reconnection_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconnection", "(Z)Lio/socket/client/Manager;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_reconnectionAttempts;
#pragma warning disable 0169
		static Delegate GetReconnectionAttemptsHandler ()
		{
			if (cb_reconnectionAttempts == null)
				cb_reconnectionAttempts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReconnectionAttempts);
			return cb_reconnectionAttempts;
		}

		/// <summary>
		/// Returns the int from the managed method, which may be an override, directly to the Java
		/// caller.
		/// </summary>
		static int n_ReconnectionAttempts (IntPtr jnienv, IntPtr native__this)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReconnectionAttempts ();
		}
#pragma warning restore 0169

		static IntPtr id_reconnectionAttempts;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='reconnectionAttempts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reconnectionAttempts", "()I", "GetReconnectionAttemptsHandler")]
		public virtual unsafe int ReconnectionAttempts ()
		{
			if (id_reconnectionAttempts == IntPtr.Zero)
				id_reconnectionAttempts = JNIEnv.GetMethodID (class_ref, "reconnectionAttempts", "()I");

			// Virtual getter, unlike RandomizationFactor(), so subclass overrides are honoured
			// from both managed code and Java.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_reconnectionAttempts);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconnectionAttempts", "()I"));
		}

		static Delegate cb_reconnectionAttempts_I;
#pragma warning disable 0169
		static Delegate GetReconnectionAttempts_IHandler ()
		{
			if (cb_reconnectionAttempts_I == null)
				cb_reconnectionAttempts_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ReconnectionAttempts_I);
			return cb_reconnectionAttempts_I;
		}

		static IntPtr n_ReconnectionAttempts_I (IntPtr jnienv, IntPtr native__this, int v)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int setter's bridge follows the same shape as the other setters: resolve the
			// peer, call the managed method, and return a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ReconnectionAttempts (v));
		}
#pragma warning restore 0169

		static IntPtr id_reconnectionAttempts_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='reconnectionAttempts' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("reconnectionAttempts", "(I)Lio/socket/client/Manager;", "GetReconnectionAttempts_IHandler")]
		public virtual unsafe global::SocketIO.Client.Manager ReconnectionAttempts (int v)
		{
			if (id_reconnectionAttempts_I == IntPtr.Zero)
				id_reconnectionAttempts_I = JNIEnv.GetMethodID (class_ref, "reconnectionAttempts", "(I)Lio/socket/client/Manager;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (v);

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod  (Handle, id_reconnectionAttempts_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconnectionAttempts", "(I)Lio/socket/client/Manager;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_reconnectionDelay;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='reconnectionDelay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reconnectionDelay", "()J", "")]
		public long ReconnectionDelay ()
		{
			// Non-virtual getter with an empty handler, like RandomizationFactor(). The 64-bit
			// value passes through unchanged, and no unit conversion happens here.
			if (id_reconnectionDelay == IntPtr.Zero)
				id_reconnectionDelay = JNIEnv.GetMethodID (class_ref, "reconnectionDelay", "()J");
			return JNIEnv.CallLongMethod  (Handle, id_reconnectionDelay);
		}

		static Delegate cb_reconnectionDelay_J;
#pragma warning disable 0169
		static Delegate GetReconnectionDelay_JHandler ()
		{
			if (cb_reconnectionDelay_J == null)
				cb_reconnectionDelay_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_ReconnectionDelay_J);
			return cb_reconnectionDelay_J;
		}

		static IntPtr n_ReconnectionDelay_J (IntPtr jnienv, IntPtr native__this, long v)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long argument maps to the J in the Java signature. The returned manager is
			// handed back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ReconnectionDelay (v));
		}
#pragma warning restore 0169

		static IntPtr id_reconnectionDelay_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='reconnectionDelay' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("reconnectionDelay", "(J)Lio/socket/client/Manager;", "GetReconnectionDelay_JHandler")]
		public virtual unsafe global::SocketIO.Client.Manager ReconnectionDelay (long v)
		{
			if (id_reconnectionDelay_J == IntPtr.Zero)
				id_reconnectionDelay_J = JNIEnv.GetMethodID (class_ref, "reconnectionDelay", "(J)Lio/socket/client/Manager;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (v);

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod  (Handle, id_reconnectionDelay_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconnectionDelay", "(J)Lio/socket/client/Manager;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_reconnectionDelayMax;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='reconnectionDelayMax' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reconnectionDelayMax", "()J", "")]
		public long ReconnectionDelayMax ()
		{
			// Non-virtual like ReconnectionDelay(). A subclass cannot change what this returns,
			// because the call goes straight to Java.
			if (id_reconnectionDelayMax == IntPtr.Zero)
				id_reconnectionDelayMax = JNIEnv.GetMethodID (class_ref, "reconnectionDelayMax", "()J");
			return JNIEnv.CallLongMethod  (Handle, id_reconnectionDelayMax);
		}

		static Delegate cb_reconnectionDelayMax_J;
#pragma warning disable 0169
		static Delegate GetReconnectionDelayMax_JHandler ()
		{
			if (cb_reconnectionDelayMax_J == null)
				cb_reconnectionDelayMax_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_ReconnectionDelayMax_J);
			return cb_reconnectionDelayMax_J;
		}

		static IntPtr n_ReconnectionDelayMax_J (IntPtr jnienv, IntPtr native__this, long v)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bridge for the maximum-delay setter. It has the same structure as the delay setter
			// above, only with a different target method.
			return JNIEnv.ToLocalJniHandle (__this.ReconnectionDelayMax (v));
		}
#pragma warning restore 0169

		static IntPtr id_reconnectionDelayMax_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='reconnectionDelayMax' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("reconnectionDelayMax", "(J)Lio/socket/client/Manager;", "GetReconnectionDelayMax_JHandler")]
		public virtual unsafe global::SocketIO.Client.Manager ReconnectionDelayMax (long v)
		{
			if (id_reconnectionDelayMax_J == IntPtr.Zero)
				id_reconnectionDelayMax_J = JNIEnv.GetMethodID (class_ref, "reconnectionDelayMax", "(J)Lio/socket/client/Manager;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (v);

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod  (Handle, id_reconnectionDelayMax_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconnectionDelayMax", "(J)Lio/socket/client/Manager;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_socket_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSocket_Ljava_lang_String_Handler ()
		{
			if (cb_socket_Ljava_lang_String_ == null)
				cb_socket_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Socket_Ljava_lang_String_);
			return cb_socket_Ljava_lang_String_;
		}

		static IntPtr n_Socket_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nsp)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The namespace is copied into a managed string, and DoNotTransfer leaves the Java
			// caller's reference untouched.
			string nsp = JNIEnv.GetString (native_nsp, JniHandleOwnership.DoNotTransfer);
			// The Socket returned to Java is a new local reference, which the Java caller owns
			// once the bridge returns.
			return JNIEnv.ToLocalJniHandle (__this.Socket (nsp));
		}
#pragma warning restore 0169

		static IntPtr id_socket_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='socket' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("socket", "(Ljava/lang/String;)Lio/socket/client/Socket;", "GetSocket_Ljava_lang_String_Handler")]
		public virtual unsafe global::SocketIO.Client.Socket Socket (string nsp)
		{
			if (id_socket_Ljava_lang_String_ == IntPtr.Zero)
				id_socket_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "socket", "(Ljava/lang/String;)Lio/socket/client/Socket;");
			// NewString creates a Java string local reference that this method owns. The finally
			// block deletes it on both the return path and the exception path. Repeated calls from
			// a thread that stays in managed code therefore do not fill the JNI local reference
			// table.
			IntPtr native_nsp = JNIEnv.NewString (nsp);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (native_nsp);

				global::SocketIO.Client.Socket __ret;
				// Same dispatch rule as the Manager-returning methods, but the result is wrapped
				// as a Socket.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_socket_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "socket", "(Ljava/lang/String;)Lio/socket/client/Socket;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_nsp);
			}
		}

		static Delegate cb_socket_Ljava_lang_String_Lio_socket_client_Manager_Options_;
#pragma warning disable 0169
		static Delegate GetSocket_Ljava_lang_String_Lio_socket_client_Manager_Options_Handler ()
		{
			if (cb_socket_Ljava_lang_String_Lio_socket_client_Manager_Options_ == null)
				cb_socket_Ljava_lang_String_Lio_socket_client_Manager_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Socket_Ljava_lang_String_Lio_socket_client_Manager_Options_);
			return cb_socket_Ljava_lang_String_Lio_socket_client_Manager_Options_;
		}

		static IntPtr n_Socket_Ljava_lang_String_Lio_socket_client_Manager_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nsp, IntPtr native_opts)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string nsp = JNIEnv.GetString (native_nsp, JniHandleOwnership.DoNotTransfer);
			// Both reference arguments are wrapped without ownership, so the Java caller keeps its
			// references to the string and the options.
			global::SocketIO.Client.Manager.Options opts = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager.Options> (native_opts, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Socket (nsp, opts));
		}
#pragma warning restore 0169

		static IntPtr id_socket_Ljava_lang_String_Lio_socket_client_Manager_Options_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='socket' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.socket.client.Manager.Options']]"
		[global::Android.Runtime.Register ("socket", "(Ljava/lang/String;Lio/socket/client/Manager$Options;)Lio/socket/client/Socket;", "GetSocket_Ljava_lang_String_Lio_socket_client_Manager_Options_Handler")]
		public virtual unsafe global::SocketIO.Client.Socket Socket (string nsp, global::SocketIO.Client.Manager.Options opts)
		{
			if (id_socket_Ljava_lang_String_Lio_socket_client_Manager_Options_ == IntPtr.Zero)
				id_socket_Ljava_lang_String_Lio_socket_client_Manager_Options_ = JNIEnv.GetMethodID (class_ref, "socket", "(Ljava/lang/String;Lio/socket/client/Manager$Options;)Lio/socket/client/Socket;");
			IntPtr native_nsp = JNIEnv.NewString (nsp);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_nsp);
				// Only the string created here is deleted in finally. opts is passed by the handle
				// of the caller's wrapper, which stays valid after the call.
				__args [1] = new JValue (opts);

				global::SocketIO.Client.Socket __ret;
				// The two-argument overload picks its Java method by the longer signature. Apart
				// from that, its flow matches Socket(string).
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallObjectMethod  (Handle, id_socket_Ljava_lang_String_Lio_socket_client_Manager_Options_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "socket", "(Ljava/lang/String;Lio/socket/client/Manager$Options;)Lio/socket/client/Socket;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_nsp);
			}
		}

		static Delegate cb_timeout;
#pragma warning disable 0169
		static Delegate GetTimeoutHandler ()
		{
			if (cb_timeout == null)
				cb_timeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Timeout);
			return cb_timeout;
		}

		static long n_Timeout (IntPtr jnienv, IntPtr native__this)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long comes from the managed Timeout(), which may be an override, and goes back
			// to Java as a primitive.
			return __this.Timeout ();
		}
#pragma warning restore 0169

		static IntPtr id_timeout;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='timeout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("timeout", "()J", "GetTimeoutHandler")]
		public virtual unsafe long Timeout ()
		{
			if (id_timeout == IntPtr.Zero)
				id_timeout = JNIEnv.GetMethodID (class_ref, "timeout", "()J");

			// Virtual getter with the usual two-branch dispatch, so base.Timeout() from a subclass
			// reaches Manager's Java timeout().
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_timeout);
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "timeout", "()J"));
		}

		static Delegate cb_timeout_J;
#pragma warning disable 0169
		static Delegate GetTimeout_JHandler ()
		{
			if (cb_timeout_J == null)
				cb_timeout_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Timeout_J);
			return cb_timeout_J;
		}

		static IntPtr n_Timeout_J (IntPtr jnienv, IntPtr native__this, long v)
		{
			global::SocketIO.Client.Manager __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bridge for the timeout setter. The returned manager goes back to Java as a local
			// reference it owns.
			return JNIEnv.ToLocalJniHandle (__this.Timeout (v));
		}
#pragma warning restore 0169

		static IntPtr id_timeout_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/method[@name='timeout' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("timeout", "(J)Lio/socket/client/Manager;", "GetTimeout_JHandler")]
		public virtual unsafe global::SocketIO.Client.Manager Timeout (long v)
		{
			if (id_timeout_J == IntPtr.Zero)
				id_timeout_J = JNIEnv.GetMethodID (class_ref, "timeout", "(J)Lio/socket/client/Manager;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The long value fills the single slot that matches the J in
			// (J)Lio/socket/client/Manager;.
			__args [0] = new JValue (v);

			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallObjectMethod  (Handle, id_timeout_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "timeout", "(J)Lio/socket/client/Manager;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.socket.client']/class[@name='Manager']/interface[@name='Manager.OpenCallback']"
		[global::Android.Runtime.Register ("io/socket/client/Manager$OpenCallback", "", "SocketIO.Client.Manager/IOpenCallbackInvoker")]
		public interface IOpenCallback : global::Android.Runtime.IJavaObject {
			
			/// <summary>
			/// Java's call(Exception) maps to Call. The connector string names the handler on
			/// IOpenCallbackInvoker, in the Socket.IO.Client assembly, that the runtime uses when a
			/// managed class implements this interface.
			/// </summary>
			[global::Android.Runtime.Register ("call", "(Ljava/lang/Exception;)V", "GetCall_Ljava_lang_Exception_Handler:SocketIO.Client.Manager/IOpenCallbackInvoker, Socket.IO.Client")]
			void Call (global::Java.Lang.Exception p0);
		}

		/// <summary>
		/// Wraps a Java object that implements OpenCallback but has no managed peer, so managed
		/// code can call it through IOpenCallback.
		/// </summary>
		[global::Android.Runtime.Register ("io/socket/client/Manager$OpenCallback", DoNotGenerateAcw=true)]
		internal class IOpenCallbackInvoker : global::Java.Lang.Object, IOpenCallback {

			/// <summary>
			/// Interface class, looked up once when the type initializes. Validate uses it only to
			/// check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("io/socket/client/Manager$OpenCallback");

			/// <summary>
			/// Per-instance reference to the object's actual runtime class, which may be any
			/// implementor. It is held as a global reference so it outlives the JNI frame of the
			/// constructor.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// ThresholdClass returns the implementor's class and not the interface, so method IDs
			/// come from the class that really defines call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOpenCallbackInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject so callers get an IOpenCallback back. It simply delegates
			/// to the generic lookup.
			/// </summary>
			public static new IOpenCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOpenCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before the handle is wrapped. A handle to
			/// an unrelated Java type throws InvalidCastException naming both the actual class and
			/// the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.socket.client.Manager.OpenCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposes the object handle.
			/// Setting the field to zero makes a second Dispose skip the delete, so the global
			/// reference is never deleted twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOpenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one and the
				// local is freed, leaving one reference for Dispose to release.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_call_Ljava_lang_Exception_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute. It is used when a managed
			/// type implements IOpenCallback and Java invokes call on it.
			/// </summary>
			static Delegate GetCall_Ljava_lang_Exception_Handler ()
			{
				if (cb_call_Ljava_lang_Exception_ == null)
					cb_call_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Call_Ljava_lang_Exception_);
				return cb_call_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Bridge for Java calls to call(Exception) on a managed implementation. Both the
			/// implementor and the exception are looked up without taking ownership of their
			/// handles.
			/// </summary>
			static void n_Call_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::SocketIO.Client.Manager.IOpenCallback __this = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager.IOpenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Call (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance, not statically, because it is looked up against this instance's
			/// own runtime class held in class_ref.
			/// </summary>
			IntPtr id_call_Ljava_lang_Exception_;
			public unsafe void Call (global::Java.Lang.Exception p0)
			{
				if (id_call_Ljava_lang_Exception_ == IntPtr.Zero)
					id_call_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "call", "(Ljava/lang/Exception;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				// Plain virtual call, so the Java implementor's own call method runs. Nothing is
				// returned, because the Java method is void.
				JNIEnv.CallVoidMethod (Handle, id_call_Ljava_lang_Exception_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']"
		[global::Android.Runtime.Register ("io/socket/client/Manager$Options", DoNotGenerateAcw=true)]
		public class Options : global::EngineIO.Client.Socket.Options {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/field[@name='decoder']"
			[Register ("decoder")]
			public global::SocketIO.Parsers.IParserDecoder Decoder {
				// Reads the field through GetObjectField. TransferLocalRef gives the resulting
				// local reference to the returned wrapper. Either accessor looks up the field ID
				// on first use and shares it through the static below.
				get {
					if (decoder_jfieldId == IntPtr.Zero)
						decoder_jfieldId = JNIEnv.GetFieldID (class_ref, "decoder", "Lio/socket/parser/Parser$Decoder;");
				return global::Java.Lang.Object.GetObject<global::SocketIO.Parsers.IParserDecoder> (JNIEnv.GetObjectField (Handle, decoder_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (decoder_jfieldId == IntPtr.Zero)
						decoder_jfieldId = JNIEnv.GetFieldID (class_ref, "decoder", "Lio/socket/parser/Parser$Decoder;");
					// The setter makes its own local reference for the value and deletes it in
					// finally. The Java field keeps its own reference to the object, so deleting
					// the local one leaves the field set.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, decoder_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Shared by the getter and setter of Decoder. It is resolved against Manager$Options
			/// and not the base options class.
			/// </summary>
			static IntPtr decoder_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/field[@name='encoder']"
			[Register ("encoder")]
			public global::SocketIO.Parsers.IParserEncoder Encoder {
				get {
					if (encoder_jfieldId == IntPtr.Zero)
						encoder_jfieldId = JNIEnv.GetFieldID (class_ref, "encoder", "Lio/socket/parser/Parser$Encoder;");
				// Same pattern as Decoder, with the encoder field's type in the signature. A
				// mismatch there would make GetFieldID fail.
				return global::Java.Lang.Object.GetObject<global::SocketIO.Parsers.IParserEncoder> (JNIEnv.GetObjectField (Handle, encoder_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (encoder_jfieldId == IntPtr.Zero)
						encoder_jfieldId = JNIEnv.GetFieldID (class_ref, "encoder", "Lio/socket/parser/Parser$Encoder;");
					// The local reference for the new encoder is freed in finally whether or not
					// SetField succeeds.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, encoder_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			static IntPtr encoder_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/field[@name='randomizationFactor']"
			[Register ("randomizationFactor")]
			public double RandomizationFactor {
				get {
					if (randomizationFactor_jfieldId == IntPtr.Zero)
						randomizationFactor_jfieldId = JNIEnv.GetFieldID (class_ref, "randomizationFactor", "D");
					// Primitive field: the double is read and written directly, so there is no
					// local reference to manage.
					return JNIEnv.GetDoubleField (Handle, randomizationFactor_jfieldId);
				}
				set {
					if (randomizationFactor_jfieldId == IntPtr.Zero)
						randomizationFactor_jfieldId = JNIEnv.GetFieldID (class_ref, "randomizationFactor", "D");
					JNIEnv.SetField (Handle, randomizationFactor_jfieldId, value);
				}
			}
			static IntPtr randomizationFactor_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/field[@name='reconnection']"
			[Register ("reconnection")]
			public bool Reconnection {
				get {
					if (reconnection_jfieldId == IntPtr.Zero)
						reconnection_jfieldId = JNIEnv.GetFieldID (class_ref, "reconnection", "Z");
					// Reads the Java boolean field as a bool. The setter writes it through the
					// bool overload of SetField.
					return JNIEnv.GetBooleanField (Handle, reconnection_jfieldId);
				}
				set {
					if (reconnection_jfieldId == IntPtr.Zero)
						reconnection_jfieldId = JNIEnv.GetFieldID (class_ref, "reconnection", "Z");
					JNIEnv.SetField (Handle, reconnection_jfieldId, value);
				}
			}
			static IntPtr reconnection_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/field[@name='reconnectionAttempts']"
			[Register ("reconnectionAttempts")]
			public int ReconnectionAttempts {
				get {
					if (reconnectionAttempts_jfieldId == IntPtr.Zero)
						reconnectionAttempts_jfieldId = JNIEnv.GetFieldID (class_ref, "reconnectionAttempts", "I");
					// The int field is set on this options object only. It reaches a manager
					// through the constructors or Socket overloads that take Options.
					return JNIEnv.GetIntField (Handle, reconnectionAttempts_jfieldId);
				}
				set {
					if (reconnectionAttempts_jfieldId == IntPtr.Zero)
						reconnectionAttempts_jfieldId = JNIEnv.GetFieldID (class_ref, "reconnectionAttempts", "I");
					JNIEnv.SetField (Handle, reconnectionAttempts_jfieldId, value);
				}
			}
			static IntPtr reconnectionAttempts_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/field[@name='reconnectionDelay']"
			[Register ("reconnectionDelay")]
			public long ReconnectionDelay {
				get {
					if (reconnectionDelay_jfieldId == IntPtr.Zero)
						reconnectionDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "reconnectionDelay", "J");
					// 64-bit field passed through unchanged. Its setter uses the long overload of
					// SetField to match the J signature.
					return JNIEnv.GetLongField (Handle, reconnectionDelay_jfieldId);
				}
				set {
					if (reconnectionDelay_jfieldId == IntPtr.Zero)
						reconnectionDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "reconnectionDelay", "J");
					JNIEnv.SetField (Handle, reconnectionDelay_jfieldId, value);
				}
			}
			static IntPtr reconnectionDelay_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/field[@name='reconnectionDelayMax']"
			[Register ("reconnectionDelayMax")]
			public long ReconnectionDelayMax {
				get {
					if (reconnectionDelayMax_jfieldId == IntPtr.Zero)
						reconnectionDelayMax_jfieldId = JNIEnv.GetFieldID (class_ref, "reconnectionDelayMax", "J");
					// Same shape as ReconnectionDelay, with its own cached field ID.
					return JNIEnv.GetLongField (Handle, reconnectionDelayMax_jfieldId);
				}
				set {
					if (reconnectionDelayMax_jfieldId == IntPtr.Zero)
						reconnectionDelayMax_jfieldId = JNIEnv.GetFieldID (class_ref, "reconnectionDelayMax", "J");
					JNIEnv.SetField (Handle, reconnectionDelayMax_jfieldId, value);
				}
			}
			static IntPtr reconnectionDelayMax_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/field[@name='timeout']"
			[Register ("timeout")]
			public long Timeout {
				get {
					if (timeout_jfieldId == IntPtr.Zero)
						timeout_jfieldId = JNIEnv.GetFieldID (class_ref, "timeout", "J");
					// Reads the timeout field of the options object. Manager.Timeout() is a
					// separate Java method on the manager itself.
					return JNIEnv.GetLongField (Handle, timeout_jfieldId);
				}
				set {
					if (timeout_jfieldId == IntPtr.Zero)
						timeout_jfieldId = JNIEnv.GetFieldID (class_ref, "timeout", "J");
					JNIEnv.SetField (Handle, timeout_jfieldId, value);
				}
			}
			static IntPtr timeout_jfieldId;

			/// <summary>
			/// Class handle for Manager$Options. new hides the slot of the base EngineIO options
			/// class, so the field lookups above resolve here.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/socket/client/Manager$Options", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold members point at Options, so a managed subclass of Options is told apart
			/// from a plain instance.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Options); }
			}

			/// <summary>
			/// Wraps an existing Java options object. The runtime uses it when a Java-created
			/// Options is handed to managed code.
			/// </summary>
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.Options']/constructor[@name='Manager.Options' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the Manager constructors, an already attached handle means the Java side
				// created this object, so no second one is made.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass of Options is created from its own Java type, split into
				// start and finish like the Manager constructors.
				if (((object) this).GetType () != typeof (Options)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain Options path: the parameterless Java constructor ID is cached and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.ReadyState']"
		[global::Android.Runtime.Register ("io/socket/client/Manager$ReadyState", DoNotGenerateAcw=true)]
		public sealed class ManagerReadyState : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.ReadyState']/field[@name='CLOSED']"
			[Register ("CLOSED")]
			public static global::SocketIO.Client.Manager.ManagerReadyState Closed {
				// Each read asks Java for the static enum constant again and wraps the returned
				// reference. Only the field ID is cached.
				get {
					if (CLOSED_jfieldId == IntPtr.Zero)
						CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED", "Lio/socket/client/Manager$ReadyState;");
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager.ManagerReadyState> (JNIEnv.GetStaticObjectField (class_ref, CLOSED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr CLOSED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.ReadyState']/field[@name='OPEN']"
			[Register ("OPEN")]
			public static global::SocketIO.Client.Manager.ManagerReadyState Open {
				// Same lookup as Closed, for the OPEN constant.
				get {
					if (OPEN_jfieldId == IntPtr.Zero)
						OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN", "Lio/socket/client/Manager$ReadyState;");
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager.ManagerReadyState> (JNIEnv.GetStaticObjectField (class_ref, OPEN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr OPEN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.ReadyState']/field[@name='OPENING']"
			[Register ("OPENING")]
			public static global::SocketIO.Client.Manager.ManagerReadyState Opening {
				// Same lookup for OPENING. These properties are the only accessors for individual
				// constants in this wrapper.
				get {
					if (OPENING_jfieldId == IntPtr.Zero)
						OPENING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPENING", "Lio/socket/client/Manager$ReadyState;");
				return global::Java.Lang.Object.GetObject<global::SocketIO.Client.Manager.ManagerReadyState> (JNIEnv.GetStaticObjectField (class_ref, OPENING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr OPENING_jfieldId;

			/// <summary>
			/// Class handle for the enum type. It is hidden with new so static lookups target
			/// Manager$ReadyState.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/socket/client/Manager$ReadyState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ManagerReadyState); }
			}

			/// <summary>
			/// Internal, so instances come only from the runtime's wrapping, the static properties,
			/// ValueOf or Values.
			/// </summary>
			internal ManagerReadyState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached static method ID for valueOf. It is looked up with GetStaticMethodID because
			/// valueOf is static on the enum class.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.ReadyState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/socket/client/Manager$ReadyState;", "")]
			public static unsafe new global::Java.Lang.Enum ValueOf (string name)
			{
				// Returns Java.Lang.Enum and hides the base static ValueOf, so callers cast the
				// result to ManagerReadyState. The name goes unchanged to Java's valueOf, which
				// alone decides whether it matches.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/socket/client/Manager$ReadyState;");
				// The Java string created here is deleted in finally, even when valueOf throws for
				// an unknown name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
					__args [0] = new JValue (native_name);
					var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.socket.client']/class[@name='Manager.ReadyState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lio/socket/client/Manager$ReadyState;", "")]
			public static unsafe global::SocketIO.Client.Manager.ManagerReadyState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/socket/client/Manager$ReadyState;");
				// GetArray turns the returned Java array into a managed ManagerReadyState array
				// and wraps each element. TransferLocalRef lets it release the array's local
				// reference.
				return (global::SocketIO.Client.Manager.ManagerReadyState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::SocketIO.Client.Manager.ManagerReadyState));
			}

		}
	}
}
