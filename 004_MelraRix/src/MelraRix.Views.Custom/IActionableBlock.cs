/*
 * Binds a Java interface for an actionable block. It extends View.IOnClickListener, so an
 * implementer also handles clicks. The interface has a readable and writable action parameter, a
 * read-only element ID, and setters for a list of commands and a submit string.
 */
using Android.Runtime;

namespace MelraRix.Views.Custom {

	[Register ("sdk/insert/io/views/custom/ActionableBlock", "", "MelraRix.Views.Custom.IActionableBlockInvoker")]
	public interface IActionableBlock : Android.Views.View.IOnClickListener, IJavaObject {

		string ActionParam {
			[Register ("getActionParam", "()Ljava/lang/String;", "GetGetActionParamHandler:MelraRix.Views.Custom.IActionableBlockInvoker, MelraRix-1.51.51.664")] get;
			[Register ("setActionParam", "(Ljava/lang/String;)V", "GetSetActionParam_Ljava_lang_String_Handler:MelraRix.Views.Custom.IActionableBlockInvoker, MelraRix-1.51.51.664")] set;
		}

		/// <summary>
		/// The Java getter returns a CharSequence, so this property is typed as ICharSequence
		/// rather than string.
		/// </summary>
		Java.Lang.ICharSequence ElementIdFormatted {
			[Register ("getElementId", "()Ljava/lang/CharSequence;", "GetGetElementIdHandler:MelraRix.Views.Custom.IActionableBlockInvoker, MelraRix-1.51.51.664")] get;
		}

		/// <summary>
		/// The Java List parameter is surfaced as a managed IList of InsertCommand.
		/// </summary>
		[Register ("setActions", "(Ljava/util/List;)V", "GetSetActions_Ljava_util_List_Handler:MelraRix.Views.Custom.IActionableBlockInvoker, MelraRix-1.51.51.664")]
		void SetActions (global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertCommand> p0);

		[Register ("setOnSubmit", "(Ljava/lang/String;)V", "GetSetOnSubmit_Ljava_lang_String_Handler:MelraRix.Views.Custom.IActionableBlockInvoker, MelraRix-1.51.51.664")]
		void SetOnSubmit (string p0);

	}
}
