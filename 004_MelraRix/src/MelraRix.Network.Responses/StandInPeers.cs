// Stand-in for the binding's own peers in sdk.insert.io.network.responses that the harvested files
// name but do not hold: the types only.
using System;
using Android.Runtime;

namespace MelraRix.Network.Responses {

	/// <summary>
	/// Each registered name must match its Java class exactly. The protected constructor lets the
	/// runtime wrap a handle of that class when one reaches managed code.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/insert/io/network/responses/InsertModel", DoNotGenerateAcw=true)]
	public class InsertModel : global::Java.Lang.Object {
		protected InsertModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("sdk/insert/io/network/responses/ScreenModel", DoNotGenerateAcw=true)]
	public class ScreenModel : global::Java.Lang.Object {
		protected ScreenModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("sdk/insert/io/network/responses/TriggerModel", DoNotGenerateAcw=true)]
	public class TriggerModel : global::Java.Lang.Object {
		protected TriggerModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
