// Stand-in for Mono.Android: Android.Util. Log writes the device log (logcat) to standard error, for
// the priorities that ANDROID_LOG_TAGS asks for (as in "*:I"); without it the log is not shown.
using System;
using Android.Runtime;

namespace Android.Util {

	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject {
	}

	[Register ("android/util/Pair", DoNotGenerateAcw=true)]
	public class Pair : Java.Lang.Object {
		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/util/SparseArray", DoNotGenerateAcw=true)]
	public class SparseArray : Java.Lang.Object {
		protected SparseArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum LogPriority {
		Verbose = 2,
		Debug = 3,
		Info = 4,
		Warn = 5,
		Error = 6,
		Assert = 7,
	}

	public static class Log {
		static readonly LogPriority? shown = ParseTags (Environment.GetEnvironmentVariable ("ANDROID_LOG_TAGS"));

		public static int Verbose (string tag, string msg) => WriteLine (LogPriority.Verbose, tag, msg);
		public static int Debug (string tag, string msg) => WriteLine (LogPriority.Debug, tag, msg);
		public static int Info (string tag, string msg) => WriteLine (LogPriority.Info, tag, msg);
		public static int Warn (string tag, string msg) => WriteLine (LogPriority.Warn, tag, msg);
		public static int Error (string tag, string msg) => WriteLine (LogPriority.Error, tag, msg);
		public static int Wtf (string tag, string msg) => WriteLine (LogPriority.Assert, tag, msg);

		public static int WriteLine (LogPriority priority, string tag, string msg)
		{
			if (shown == null || priority < shown)
				return 0;
			Console.Error.WriteLine ($"{priority.ToString () [0]}/{tag}: {msg}");
			return msg?.Length ?? 0;
		}

		static LogPriority? ParseTags (string tags)
		{
			// Only the priority after the last colon counts and the tag before it is ignored, so
			// "Foo:D" shows every tag from Debug up, unlike logcat's per-tag filters.
			switch (tags?.Split (':') [^1]) {
			case "V": return LogPriority.Verbose;
			case "D": return LogPriority.Debug;
			case "I": return LogPriority.Info;
			case "W": return LogPriority.Warn;
			case "E": return LogPriority.Error;
			case "F": return LogPriority.Assert;
			default: return null;
			}
		}
	}
}
