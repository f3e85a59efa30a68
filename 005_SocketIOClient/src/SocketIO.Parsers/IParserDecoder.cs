using System;
using Android.Runtime;
using Java.Interop;

namespace SocketIO.Parsers {
	/// <java-name>io/socket/parser/Parser$Decoder</java-name>
	[Register ("io/socket/parser/Parser$Decoder", "", "SocketIO.Parsers.IParserDecoderInvoker")]
	public interface IParserDecoder : IJavaObject, IDisposable {
		/// <java-name>add</java-name>
		[Register ("add", "([B)V", "GetAdd_arrayBHandler:SocketIO.Parsers.IParserDecoderInvoker, Socket.IO.Client")]
		void Add (byte[] p0);

		/// <java-name>add</java-name>
		[Register ("add", "(Ljava/lang/String;)V", "GetAdd_Ljava_lang_String_Handler:SocketIO.Parsers.IParserDecoderInvoker, Socket.IO.Client")]
		void Add (string p0);

		/// <java-name>onDecoded</java-name>
		[Register ("onDecoded", "(Lio/socket/parser/Parser$Decoder$Callback;)V", "GetOnDecoded_Lio_socket_parser_Parser_Decoder_Callback_Handler:SocketIO.Parsers.IParserDecoderInvoker, Socket.IO.Client")]
		void OnDecoded (IParserDecoderCallback p0);

		/// <java-name>destroy</java-name>
		[Register ("destroy", "()V", "GetDestroyHandler:SocketIO.Parsers.IParserDecoderInvoker, Socket.IO.Client")]
		void Destroy ();

	}
}
