/*
 * Binds a Java script bridge interface that exposes a type string and a nested bridge of the same
 * interface type. It also binds two nested variants: one adds form answers as a JSONObject, and
 * the other adds a page number. Both variants inherit the base members, so either one can be
 * handled as an IViewBaseScriptBridge.
 */
using Android.Runtime;

namespace MelraRix.Views.Custom {

	[global::Android.Runtime.Register ("sdk/insert/io/views/custom/ViewBaseScriptBridge", "", "MelraRix.Views.Custom.IViewBaseScriptBridgeInvoker")]
	public interface IViewBaseScriptBridge : IJavaObject {

		string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:MelraRix.Views.Custom.IViewBaseScriptBridgeInvoker, MelraRix-1.51.51.664")] get;
		}

		/// <summary>
		/// The getter returns the same interface type, so one bridge can lead to another.
		/// </summary>
		global::MelraRix.Views.Custom.IViewBaseScriptBridge ViewScriptBridge {
			[global::Android.Runtime.Register ("getViewScriptBridge", "()Lsdk/insert/io/views/custom/ViewBaseScriptBridge;", "GetGetViewScriptBridgeHandler:MelraRix.Views.Custom.IViewBaseScriptBridgeInvoker, MelraRix-1.51.51.664")] get;
		}

	}

	/// <summary>
	/// "$FormScriptBridge" in the Java name marks a type nested in ViewBaseScriptBridge.
	/// </summary>
	[Register ("sdk/insert/io/views/custom/ViewBaseScriptBridge$FormScriptBridge", "", "MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridgeInvoker")]
	public interface IViewBaseScriptBridgeFormScriptBridge : IJavaObject, IViewBaseScriptBridge {

		global::Org.Json.JSONObject Answers {
			[global::Android.Runtime.Register ("getAnswers", "()Lorg/json/JSONObject;", "GetGetAnswersHandler:MelraRix.Views.Custom.IViewBaseScriptBridgeFormScriptBridgeInvoker, MelraRix-1.51.51.664")] get;
		}

	}

	[Register ("sdk/insert/io/views/custom/ViewBaseScriptBridge$PagerScriptBridge", "", "MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridgeInvoker")]
	public interface IViewBaseScriptBridgePagerScriptBridge : IJavaObject, IViewBaseScriptBridge {

		/// <summary>
		/// This is the boxed java.lang.Integer, a reference type, so unlike an int it can be null.
		/// </summary>
		global::Java.Lang.Integer PageNumber {
			[global::Android.Runtime.Register ("getPageNumber", "()Ljava/lang/Integer;", "GetGetPageNumberHandler:MelraRix.Views.Custom.IViewBaseScriptBridgePagerScriptBridgeInvoker, MelraRix-1.51.51.664")] get;
		}

	}
}
