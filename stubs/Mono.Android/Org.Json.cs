// Stand-in for Mono.Android: Org.Json, the JSON types that binding code passes on, as plain peers.
using System;
using Android.Runtime;

namespace Org.Json {

	/// <summary>
	/// No public constructors or members here, unlike Mono.Android's.
	/// </summary>
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : Java.Lang.Object {
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw=true)]
	public class JSONArray : Java.Lang.Object {
		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
