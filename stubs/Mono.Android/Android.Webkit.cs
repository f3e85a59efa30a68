// Stand-in for Mono.Android: Android.Webkit, as plain peers.
using Android.Runtime;

namespace Android.Webkit {

	/// <summary>
	/// Has no members here; Mono.Android's declares OnReceiveValue.
	/// </summary>
	[Register ("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
	public interface IValueCallback : IJavaObject {
	}
}
