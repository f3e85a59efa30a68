using System;
using Android.Runtime;
using Java.Interop;

namespace SocketIO.Parsers {
	/// <java-name>io/socket/parser/Parser$Encoder$Callback</java-name>
	[Register ("io/socket/parser/Parser$Encoder$Callback", "", "SocketIO.Parsers.IParserEncoderCallbackInvoker")]
	public interface IParserEncoderCallback : IJavaObject, IDisposable {

		/// <java-name>call</java-name>
		[Register ("call", "([Ljava/lang/Object;)V", "GetCall_arrayLjava_lang_Object_Handler:SocketIO.Parsers.IParserEncoderCallbackInvoker, Socket.IO.Client")]
		void Call (Java.Lang.Object[] p0);

	}
}
