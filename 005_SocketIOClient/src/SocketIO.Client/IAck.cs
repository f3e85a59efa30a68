using System;
using Android.Runtime;
using Java.Interop;

namespace SocketIO.Client {
	/// <summary>
	///   <para>Acknowledement Interface for ack packets.</para>
	/// </summary>
	/// <java-name>io/socket/client/Ack</java-name>
	[Register ("io/socket/client/Ack", "", "SocketIO.Client.IAckInvoker")]
	public interface IAck : IJavaObject, IDisposable {

		/// <summary>
		///   <para>Triggers a callback with expected parameter</para>
		/// </summary>
		/// <java-name>call</java-name>
		[Register ("call", "([Ljava/lang/Object;)V", "GetCall_arrayLjava_lang_Object_Handler:SocketIO.Client.IAckInvoker, Socket.IO.Client")]
		void Call (params Java.Lang.Object[] p0);

	}
}
