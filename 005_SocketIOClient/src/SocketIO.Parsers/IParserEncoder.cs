using System;
using Android.Runtime;
using Java.Interop;

namespace SocketIO.Parsers {
	/// <java-name>io/socket/parser/Parser$Encoder</java-name>
	[Register ("io/socket/parser/Parser$Encoder", "", "SocketIO.Parsers.IParserEncoderInvoker")]
	public interface IParserEncoder : IJavaObject, IDisposable {

		/// <java-name>encode</java-name>
		[Register ("encode", "(Lio/socket/parser/Packet;Lio/socket/parser/Parser$Encoder$Callback;)V", "GetEncode_Lio_socket_parser_Packet_Lio_socket_parser_Parser_Encoder_Callback_Handler:SocketIO.Parsers.IParserEncoderInvoker, Socket.IO.Client")]
		void Encode (Packet p0, IParserEncoderCallback p1);

	}
}
