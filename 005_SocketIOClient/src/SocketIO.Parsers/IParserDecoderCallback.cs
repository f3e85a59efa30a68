using System;
using Android.Runtime;
using Java.Interop;

namespace SocketIO.Parsers {
	/// <java-name>io/socket/parser/Parser$Decoder$Callback</java-name>
	[Register ("io/socket/parser/Parser$Decoder$Callback", "", "SocketIO.Parsers.IParserDecoderCallbackInvoker")]
	public interface IParserDecoderCallback : IJavaObject, IDisposable {

		/// <java-name>call</java-name>
		[Register ("call", "(Lio/socket/parser/Packet;)V", "GetCall_Lio_socket_parser_Packet_Handler:SocketIO.Parsers.IParserDecoderCallbackInvoker, Socket.IO.Client")]
		void Call (Packet p0);

	}
}
