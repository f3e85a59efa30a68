// Stand-in for Mono.Android: Android.Content and Android.Content.Res, as plain peers.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public partial class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Content.Res {

	[Register ("android/content/res/XmlResourceParser", "", "Android.Content.Res.IXmlResourceParserInvoker")]
	public interface IXmlResourceParser : IJavaObject {
	}
}
