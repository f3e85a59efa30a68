/*
 * Lets the Android runtime find the managed .NET type for a Java class in four io/socket packages.
 * RegisterPackages hands TypeManager a list of package prefixes and a matching list of lookup
 * delegates. Each delegate builds its package's mapping table on first use, keeps it in a static
 * field, and passes it with the Java class name to Lookup. Lookup turns a match into a
 * System.Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// The two arrays are paired by position. For example, the prefix at index 1,
		/// io/socket/client, is served by the delegate at index 1, lookup_io_socket_client_package.
		/// A new package must go into both arrays at the same index.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(
				new[]{
					"io/socket/backo",
					"io/socket/client",
					"io/socket/hasbinary",
					"io/socket/parser"},
				new Converter<string, Type>[]{
					new Converter<string, Type>(lookup_io_socket_backo_package),
					new Converter<string, Type>(lookup_io_socket_client_package),
					new Converter<string, Type>(lookup_io_socket_hasbinary_package),
					new Converter<string, Type>(lookup_io_socket_parser_package),
				});
		}

		/// <summary>
		/// Returns null when the table has no entry for javaType. Otherwise it resolves the managed
		/// type name with Type.GetType, which also gives null if that name cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);

			if (t == null)
				return null;
			return Type.GetType (t);
		}

		static Type lookup_io_socket_backo_package (string klass)
		{
			// The table is built only on the first call. Later calls reuse the array kept in the
			// static field.
			if (package_io_socket_backo_mappings == null) {
				package_io_socket_backo_mappings = new string[]{
					"io/socket/backo/Backoff:SocketIO.Backoff",
				};
			}
			return Lookup (package_io_socket_backo_mappings, klass);
		}
		static string[] package_io_socket_backo_mappings;

		static Type lookup_io_socket_client_package (string klass)
		{
			if (package_io_socket_client_mappings == null) {
				// Each entry has the form "javaName:managedName". For example,
				// io/socket/client/Socket pairs with SocketIO.Client.Socket. Java inner classes
				// written after $ pair with managed names written after /.
				package_io_socket_client_mappings = new string[]{
					"io/socket/client/IO:SocketIO.Client.IO",
					"io/socket/client/IO$Options:SocketIO.Client.IO/Options",
					"io/socket/client/Manager:SocketIO.Client.Manager",
					"io/socket/client/Manager$Options:SocketIO.Client.Manager/Options",
					"io/socket/client/Manager$ReadyState:SocketIO.Client.Manager/ManagerReadyState",
					"io/socket/client/On:SocketIO.Client.On",
					"io/socket/client/Socket:SocketIO.Client.Socket",
					"io/socket/client/SocketIOException:SocketIO.Client.SocketIOException",
					"io/socket/client/Url:SocketIO.Client.Url",
				};
			}
			return Lookup (package_io_socket_client_mappings, klass);
		}
		static string[] package_io_socket_client_mappings;

		static Type lookup_io_socket_hasbinary_package (string klass)
		{
			if (package_io_socket_hasbinary_mappings == null) {
				package_io_socket_hasbinary_mappings = new string[]{
					"io/socket/hasbinary/HasBinary:SocketIO.HasBinary",
				};
			}
			return Lookup (package_io_socket_hasbinary_mappings, klass);
		}
		static string[] package_io_socket_hasbinary_mappings;

		static Type lookup_io_socket_parser_package (string klass)
		{
			if (package_io_socket_parser_mappings == null) {
				package_io_socket_parser_mappings = new string[]{
					"io/socket/parser/Binary:SocketIO.Parsers.Binary",
					"io/socket/parser/Binary$DeconstructedPacket:SocketIO.Parsers.Binary/DeconstructedPacket",
					"io/socket/parser/IOParser:SocketIO.Parsers.IOParser",
					"io/socket/parser/IOParser$BinaryReconstructor:SocketIO.Parsers.IOParser/BinaryReconstructor",
					"io/socket/parser/IOParser$Decoder:SocketIO.Parsers.IOParser/Decoder",
					"io/socket/parser/IOParser$Encoder:SocketIO.Parsers.IOParser/Encoder",
					"io/socket/parser/Packet:SocketIO.Parsers.Packet",
				};
			}
			return Lookup (package_io_socket_parser_mappings, klass);
		}
		static string[] package_io_socket_parser_mappings;
	}
}
