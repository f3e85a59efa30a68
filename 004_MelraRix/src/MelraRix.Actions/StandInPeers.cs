// Stand-in for the binding's own peers in sdk.insert.io.actions that the harvested files name but
// do not hold: the types only, with their peer constructors.
using System;
using Android.Runtime;

namespace MelraRix.Actions {

	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper is built for this type, so the registered Java class
	/// must already exist. The name maps instances of that class to this type.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertAction", DoNotGenerateAcw=true)]
	public class InsertAction : global::Java.Lang.Object {
		/// <summary>
		/// The runtime calls this constructor to wrap a Java handle it passes to managed code.
		/// Without it, wrapping such a handle fails.
		/// </summary>
		protected InsertAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("sdk/insert/io/actions/ElementBoundAction", DoNotGenerateAcw=true)]
	public class ElementBoundAction : global::Java.Lang.Object {
		protected ElementBoundAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandsEventBus", DoNotGenerateAcw=true)]
	public class InsertCommandsEventBus : global::Java.Lang.Object {
		protected InsertCommandsEventBus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The $ names a nested Java class and must stay in the registered name.
		/// </summary>
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertCommandsEventBus$Parameter", DoNotGenerateAcw=true)]
		public class Parameter : global::Java.Lang.Object {
			protected Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
