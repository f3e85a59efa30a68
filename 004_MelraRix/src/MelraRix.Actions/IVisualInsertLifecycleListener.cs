/*
 * Binds a Java listener that is notified with the VisualInsert when one is created, and with a
 * single int when it is destroyed.
 */
using Android.Runtime;

namespace MelraRix.Actions {

	[Register ("sdk/insert/io/actions/VisualInsertLifecycleListener", "", "MelraRix.Actions.IVisualInsertLifecycleListenerInvoker")]
	public interface IVisualInsertLifecycleListener : IJavaObject {

		[Register ("onCreate", "(Lsdk/insert/io/actions/VisualInsert;)V", "GetOnCreate_Lsdk_melrarix_actions_VisualInsert_Handler:MelraRix.Actions.IVisualInsertLifecycleListenerInvoker, MelraRix-1.51.51.664")]
		void OnCreate (VisualInsert p0);

		[Register ("onDestroy", "(I)V", "GetOnDestroy_IHandler:MelraRix.Actions.IVisualInsertLifecycleListenerInvoker, MelraRix-1.51.51.664")]
		void OnDestroy (int p0);

	}
}
