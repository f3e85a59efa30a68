/*
 * Exposes static Java methods of the bound IO class to C# through JNI, plus the no-argument
 * constructor of IO.Options. Each wrapper resolves its JNI method ID on first use, keeps it in a
 * static field declared at the end of the class, fills a stack-allocated JValue array with the
 * arguments in signature order and calls the method on class_ref. The Socket overloads wrap the
 * returned Java reference in a managed Socket. The string-taking overloads first create a Java
 * string, which they delete once the call is done.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SocketIO.Client
{
	public partial class IO
	{
		/// <summary>
		/// Forwards the factory to the static Java method; the result is void, so there is no
		/// returned reference to wrap or release.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultOkHttpCallFactory", "(Lokhttp3/Call$Factory;)V", "")]
		public static unsafe void SetDefaultOkHttpCallFactory (global::Square.OkHttp3.ICallFactory factory)
		{
			// A zero ID means the method has not been resolved yet; after the first lookup every
			// later call skips GetStaticMethodID.
			if (id_setDefaultOkHttpCallFactory_Lokhttp3_Call_Factory_ == IntPtr.Zero)
				id_setDefaultOkHttpCallFactory_Lokhttp3_Call_Factory_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultOkHttpCallFactory", "(Lokhttp3/Call$Factory;)V");
			// The array length must equal the number of parameters in the JNI signature passed to
			// GetStaticMethodID.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (factory);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultOkHttpCallFactory_Lokhttp3_Call_Factory_, __args);
		}
		
		/// <summary>
		/// Same pattern as SetDefaultOkHttpCallFactory, but with its own cached method ID and
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultOkHttpWebSocketFactory", "(Lokhttp3/WebSocket$Factory;)V", "")]
		public static unsafe void SetDefaultOkHttpWebSocketFactory (global::Square.OkHttp3.IWebSocketFactory factory)
		{
			if (id_setDefaultOkHttpWebSocketFactory_Lokhttp3_WebSocket_Factory_ == IntPtr.Zero)
				id_setDefaultOkHttpWebSocketFactory_Lokhttp3_WebSocket_Factory_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultOkHttpWebSocketFactory", "(Lokhttp3/WebSocket$Factory;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (factory);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultOkHttpWebSocketFactory_Lokhttp3_WebSocket_Factory_, __args);
		}
		
		[global::Android.Runtime.Register ("socket", "(Ljava/lang/String;)Lio/socket/client/Socket;", "")]
		public static unsafe global::SocketIO.Client.Socket Socket (string uri)
		{
			if (id_socket_Ljava_lang_String_ == IntPtr.Zero)
				id_socket_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "socket", "(Ljava/lang/String;)Lio/socket/client/Socket;");
			// The managed string becomes a new Java local reference that this method owns, so the
			// finally block deletes it even if the call throws.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_uri);
				// TransferLocalRef gives the returned local reference to the managed wrapper, so
				// this method must not delete it.
				global::SocketIO.Client.Socket __ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallStaticObjectMethod (class_ref, id_socket_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}
		
		[global::Android.Runtime.Register ("socket", "(Ljava/lang/String;Lio/socket/client/IO$Options;)Lio/socket/client/Socket;", "")]
		public static unsafe global::SocketIO.Client.Socket Socket (string uri, global::SocketIO.Client.IO.Options opts)
		{
			if (id_socket_Ljava_lang_String_Lio_socket_client_IO_Options_ == IntPtr.Zero)
				id_socket_Ljava_lang_String_Lio_socket_client_IO_Options_ = JNIEnv.GetStaticMethodID (class_ref, "socket", "(Ljava/lang/String;Lio/socket/client/IO$Options;)Lio/socket/client/Socket;");
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				// Two slots, holding the URI string and then the options, in the order the Java
				// signature declares them.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_uri);
				__args [1] = new JValue (opts);
				global::SocketIO.Client.Socket __ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallStaticObjectMethod (class_ref, id_socket_Ljava_lang_String_Lio_socket_client_IO_Options_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}
		
		[global::Android.Runtime.Register ("socket", "(Ljava/net/URI;)Lio/socket/client/Socket;", "")]
		public static unsafe global::SocketIO.Client.Socket Socket (global::Java.Net.URI uri)
		{
			if (id_socket_Ljava_net_URI_ == IntPtr.Zero)
				id_socket_Ljava_net_URI_ = JNIEnv.GetStaticMethodID (class_ref, "socket", "(Ljava/net/URI;)Lio/socket/client/Socket;");
			// A Java URI is already a Java object, so no temporary reference is created and no
			// try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uri);
			global::SocketIO.Client.Socket __ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallStaticObjectMethod (class_ref, id_socket_Ljava_net_URI_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		
		[global::Android.Runtime.Register ("socket", "(Ljava/net/URI;Lio/socket/client/IO$Options;)Lio/socket/client/Socket;", "")]
		public static unsafe global::SocketIO.Client.Socket Socket (global::Java.Net.URI uri, global::SocketIO.Client.IO.Options opts)
		{
			if (id_socket_Ljava_net_URI_Lio_socket_client_IO_Options_ == IntPtr.Zero)
				id_socket_Ljava_net_URI_Lio_socket_client_IO_Options_ = JNIEnv.GetStaticMethodID (class_ref, "socket", "(Ljava/net/URI;Lio/socket/client/IO$Options;)Lio/socket/client/Socket;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uri);
			__args [1] = new JValue (opts);
			global::SocketIO.Client.Socket __ret = global::Java.Lang.Object.GetObject<global::SocketIO.Client.Socket> (JNIEnv.CallStaticObjectMethod (class_ref, id_socket_Ljava_net_URI_Lio_socket_client_IO_Options_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		
		public partial class Options
		{
			/// <summary>
			/// Creates a new Java IO$Options object and attaches it to this managed instance.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached, the constructor stops here and does not
				// create a second one.
				if (Handle != IntPtr.Zero)
					return;
				
				// For a managed subclass, the instance is created from the runtime type instead of
				// the cached class_ref and id_ctor.
				if (GetType () != typeof (Options)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// For the exact Options type, the no-argument constructor ID is resolved once and
				// cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Cached JNI method IDs, one for each wrapper above; each stays zero until that wrapper's
		/// first call.
		/// </summary>
		static IntPtr id_setDefaultOkHttpCallFactory_Lokhttp3_Call_Factory_;
		static IntPtr id_setDefaultOkHttpWebSocketFactory_Lokhttp3_WebSocket_Factory_;
		static IntPtr id_socket_Ljava_lang_String_;
		static IntPtr id_socket_Ljava_lang_String_Lio_socket_client_IO_Options_;
		static IntPtr id_socket_Ljava_net_URI_;
		static IntPtr id_socket_Ljava_net_URI_Lio_socket_client_IO_Options_;
	}
}
