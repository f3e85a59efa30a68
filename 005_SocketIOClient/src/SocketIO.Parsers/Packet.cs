// Stand-in for the binding's own peer of io.socket.parser.Packet, absent from the harvested files:
// the type only, as the parser interfaces name it.
using System;
using Android.Runtime;

namespace SocketIO.Parsers {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.socket.parser']/class[@name='Packet']"
	[global::Android.Runtime.Register ("io/socket/parser/Packet", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class Packet : global::Java.Lang.Object {
		// Wraps an existing Java object reference in this peer; transfer says whether the peer
		// takes the reference over.
		protected Packet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
