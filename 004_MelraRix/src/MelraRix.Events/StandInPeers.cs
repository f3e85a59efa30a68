// Stand-in for the binding's own peers in sdk.insert.io.events that the harvested files name but
// do not hold: the types only.
using System;
using Android.Runtime;

namespace MelraRix.Events {

	/// <summary>
	/// As above, the registered name must match the Java class exactly. The protected constructor
	/// is what the runtime uses to wrap a handle of it.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/insert/io/events/ActivityModel", DoNotGenerateAcw=true)]
	public class ActivityModel : global::Java.Lang.Object {
		protected ActivityModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("sdk/insert/io/events/EventConfiguration", DoNotGenerateAcw=true)]
	public class EventConfiguration : global::Java.Lang.Object {
		protected EventConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
