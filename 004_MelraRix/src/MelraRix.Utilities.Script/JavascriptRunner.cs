// Stand-in for the binding's own peer of sdk.insert.io.utilities.script.JavascriptRunner (and its
// InsertContext), named by the harvested files but not held: the types only.
using System;
using Android.Runtime;

namespace MelraRix.Utilities.Script {

	/// <summary>
	/// DoNotGenerateAcw maps this type onto the existing Java class, so no Java wrapper class is
	/// generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/insert/io/utilities/script/JavascriptRunner", DoNotGenerateAcw=true)]
	public class JavascriptRunner : global::Java.Lang.Object {
		/// <summary>
		/// There is only the handle constructor, so a peer can only wrap a Java object that already
		/// exists.
		/// </summary>
		protected JavascriptRunner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("sdk/insert/io/utilities/script/JavascriptRunner$InsertContext", DoNotGenerateAcw=true)]
		public class InsertContext : global::Java.Lang.Object {
			protected InsertContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
