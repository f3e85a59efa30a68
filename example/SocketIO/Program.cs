// Example: the SocketIO.Client binding over the Mono.Android stand-in. No Java runs and no
// network is used: each call goes through the binding's JNI code and gets peers or defaults.
using System;
using EngineIO;
using SocketIO.Client;

class Listener : Java.Lang.Object, Emitter.IListener {
	public void Call (params Java.Lang.Object[] args) => Console.WriteLine ("listener called");
}

static class Program {
	static void Main ()
	{
		var options = new IO.Options { ForceNew = true, Reconnection = false };
		Socket socket = IO.Socket ("http://127.0.0.1:3000", options);
		Console.WriteLine ($"IO.Socket(\"http://127.0.0.1:3000\", options): socket peer, handle {socket.Handle}");
		var listener = new Listener ();
		socket.On (Socket.EventConnect, listener).Once (Socket.EventDisconnect, listener);
		Console.WriteLine ($"On(\"{Socket.EventConnect}\", listener), Once(\"{Socket.EventDisconnect}\", listener)");
		socket.Connect ();
		Console.WriteLine ($"Connect(): IsConnected = {socket.IsConnected} (no Java runs: the stand-in answers defaults)");
		socket.Emit ("hello");
		Console.WriteLine ("Emit(\"hello\")");
		socket.Off (Socket.EventConnect, listener);
		socket.Disconnect ();
		Console.WriteLine ("Off(\"connect\", listener), Disconnect(): done");
	}
}
