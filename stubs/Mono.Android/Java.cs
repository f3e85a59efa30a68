// Stand-in for Mono.Android: the Java.IO, Java.Net, Java.Nio.Charset, Java.Text and Java.Util
// types that binding code names, as plain peers; Java.IO's File and FileOutputStream work on this machine's files.
using System;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject {
	}

	[Register ("java/io/File", DoNotGenerateAcw=true)]
	public class File : Java.Lang.Object {
		public File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The path is resolved against this process's current directory and normalized at
			// once, so ".." parts are removed; Java's getAbsolutePath keeps them.
			AbsolutePath = System.IO.Path.GetFullPath (pathname);
		}

		public string AbsolutePath { get; }
	}

	// Writes the file on this machine.
	[Register ("java/io/FileOutputStream", DoNotGenerateAcw=true)]
	public class FileOutputStream : Java.Lang.Object {
		readonly System.IO.FileStream stream;

		public FileOutputStream (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			stream = System.IO.File.Create (name);
		}

		public System.Threading.Tasks.Task WriteAsync (byte [] buffer) => stream.WriteAsync (buffer, 0, buffer.Length);

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				stream.Dispose ();
			base.Dispose (disposing);
		}
	}
}


namespace Java.Net {

	[Register ("java/net/URI", DoNotGenerateAcw=true)]
	public sealed class URI : Java.Lang.Object {
		internal URI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/net/URL", DoNotGenerateAcw=true)]
	public sealed class URL : Java.Lang.Object {
		internal URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Nio.Charset {

	[Register ("java/nio/charset/Charset", DoNotGenerateAcw=true)]
	public class Charset : Java.Lang.Object {
		protected Charset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Text {

	[Register ("java/text/CharacterIterator", "", "Java.Text.ICharacterIteratorInvoker")]
	public interface ICharacterIterator : IJavaObject {
	}
}

namespace Java.Util {

	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public interface IComparator : IJavaObject {
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}

	[Register ("java/util/LinkedList", DoNotGenerateAcw=true)]
	public class LinkedList : Java.Lang.Object {
		protected LinkedList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject {
	}
}

namespace Java.Util.Regex {

	[Register ("java/util/regex/MatchResult", "", "Java.Util.Regex.IMatchResultInvoker")]
	public interface IMatchResult : IJavaObject {
	}
}
