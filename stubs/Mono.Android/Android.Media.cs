// Stand-in for Mono.Android: Android.Media.ExifInterface; attributes are kept until saved, as Android does.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Media {

	[Register ("android/media/ExifInterface", DoNotGenerateAcw=true)]
	public class ExifInterface : Java.Lang.Object {
		readonly Dictionary<string, string> attributes = new Dictionary<string, string> ();

		public ExifInterface (string filename) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public void SetAttribute (string tag, string value) => attributes [tag] = value;
	}
}
