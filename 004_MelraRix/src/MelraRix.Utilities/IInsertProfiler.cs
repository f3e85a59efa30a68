/*
 * Binds a Java profiler interface with one method that records a string mark and one that returns
 * stats as a string array.
 */
using Android.Runtime;

namespace MelraRix.Utilities {

	[Register ("sdk/insert/io/utilities/InsertProfiler", "", "MelraRix.Utilities.IInsertProfilerInvoker")]
	public interface IInsertProfiler : IJavaObject {

		[Register ("getStats", "()[Ljava/lang/String;", "GetGetStatsHandler:MelraRix.Utilities.IInsertProfilerInvoker, MelraRix-1.51.51.664")]
		string[] GetStats ();

		[Register ("mark", "(Ljava/lang/String;)V", "GetMark_Ljava_lang_String_Handler:MelraRix.Utilities.IInsertProfilerInvoker, MelraRix-1.51.51.664")]
		void Mark (string p0);

	}
}
