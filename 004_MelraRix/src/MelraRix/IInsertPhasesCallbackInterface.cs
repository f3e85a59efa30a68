/*
 * Binds a Java callback interface with three parameterless notifications for initialization:
 * started, completed and failed. Each one is mapped to its Java name with a ()V signature.
 */
using Android.Runtime;

namespace MelraRix {

	[Register ("sdk/insert/io/InsertPhasesCallbackInterface", "", "MelraRix.IInsertPhasesCallbackInterfaceInvoker")]
	public interface IInsertPhasesCallbackInterface : IJavaObject {

		[Register ("onInitComplete", "()V", "GetOnInitCompleteHandler:MelraRix.IInsertPhasesCallbackInterfaceInvoker, MelraRix-1.51.51.664")]
		void OnInitComplete ();

		[Register ("onInitFailed", "()V", "GetOnInitFailedHandler:MelraRix.IInsertPhasesCallbackInterfaceInvoker, MelraRix-1.51.51.664")]
		void OnInitFailed ();

		[Register ("onInitStarted", "()V", "GetOnInitStartedHandler:MelraRix.IInsertPhasesCallbackInterfaceInvoker, MelraRix-1.51.51.664")]
		void OnInitStarted ();

	}
}
