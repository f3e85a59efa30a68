// Stand-in for the bindings that 005 derives from: EngineIO (engine.io-client-java: Emitter,
// Emitter.IListener, Client.Socket.Options) and Square.OkHttp3 (the two factory interfaces),
// as plain peers over the Mono.Android stand-in.
using System;
using Android.Runtime;

namespace EngineIO {

	/// <summary>
	/// The real Emitter binding also has a public constructor, Off overloads without a listener or
	/// without an event, and Listeners and HasListeners; this stub has only the three listener
	/// calls and Emit.
	/// </summary>
	[Register ("io/socket/emitter/Emitter", DoNotGenerateAcw=true)]
	public class Emitter : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/socket/emitter/Emitter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Emitter); }
		}

		protected Emitter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		unsafe global::EngineIO.Emitter Call (string name, string signature, string @event, JValue arg)
		{
			IntPtr native_event = JNIEnv.NewString (@event);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_event);
				__args [1] = arg;
				return global::Java.Lang.Object.GetObject<global::EngineIO.Emitter> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, name, signature), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_event);
			}
		}

		[Register ("on", "(Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)Lio/socket/emitter/Emitter;", "")]
		public virtual global::EngineIO.Emitter On (string @event, global::EngineIO.Emitter.IListener fn)
			=> Call ("on", "(Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)Lio/socket/emitter/Emitter;", @event, new JValue (fn));

		[Register ("once", "(Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)Lio/socket/emitter/Emitter;", "")]
		public virtual global::EngineIO.Emitter Once (string @event, global::EngineIO.Emitter.IListener fn)
			=> Call ("once", "(Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)Lio/socket/emitter/Emitter;", @event, new JValue (fn));

		[Register ("off", "(Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)Lio/socket/emitter/Emitter;", "")]
		public virtual global::EngineIO.Emitter Off (string @event, global::EngineIO.Emitter.IListener fn)
			=> Call ("off", "(Ljava/lang/String;Lio/socket/emitter/Emitter$Listener;)Lio/socket/emitter/Emitter;", @event, new JValue (fn));

		[Register ("emit", "(Ljava/lang/String;[Ljava/lang/Object;)Lio/socket/emitter/Emitter;", "")]
		public virtual global::EngineIO.Emitter Emit (string @event, params global::Java.Lang.Object[] args)
		{
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				return Call ("emit", "(Ljava/lang/String;[Ljava/lang/Object;)Lio/socket/emitter/Emitter;", @event, new JValue (native_args));
			} finally {
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		[Register ("io/socket/emitter/Emitter$Listener", "", "EngineIO.Emitter/IListenerInvoker")]
		public interface IListener : IJavaObject {
			[Register ("call", "([Ljava/lang/Object;)V", "")]
			void Call (params global::Java.Lang.Object[] args);
		}
	}
}

namespace EngineIO.Client {

	[Register ("io/socket/engineio/client/Socket", DoNotGenerateAcw=true)]
	public class Socket : global::EngineIO.Emitter {
		/// <summary>
		/// Unlike the real binding, whose Socket exposes the engine.io socket's methods such as
		/// Open, Close and Send, this stub gives Socket only its handle constructor.
		/// </summary>
		protected Socket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/socket/engineio/client/Socket$Options", DoNotGenerateAcw=true)]
		public class Options : global::Java.Lang.Object {
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace Square.OkHttp3 {

	[Register ("okhttp3/Call$Factory", "", "Square.OkHttp3.ICallFactoryInvoker")]
	public interface ICallFactory : IJavaObject {
	}

	[Register ("okhttp3/WebSocket$Factory", "", "Square.OkHttp3.IWebSocketFactoryInvoker")]
	public interface IWebSocketFactory : IJavaObject {
	}
}
