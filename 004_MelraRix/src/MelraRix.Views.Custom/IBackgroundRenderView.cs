/*
 * Adds background rendering to the custom view contract, with string setters for an image URL and
 * an image fill type.
 */
using Android.Runtime;

namespace MelraRix.Views.Custom {

	/// <summary>
	/// Because this interface extends IInsertCustomView, implementers must also provide its render,
	/// corner and stroke members.
	/// </summary>
	[Register ("sdk/insert/io/views/custom/IBackgroundRenderView", "", "MelraRix.Views.Custom.IBackgroundRenderViewInvoker")]
	public interface IBackgroundRenderView : IInsertCustomView {

		[Register ("renderBackground", "()V", "GetRenderBackgroundHandler:MelraRix.Views.Custom.IBackgroundRenderViewInvoker, MelraRix-1.51.51.664")]
		void RenderBackground ();

		[Register ("setImageBackgroundURL", "(Ljava/lang/String;)V", "GetSetImageBackgroundURL_Ljava_lang_String_Handler:MelraRix.Views.Custom.IBackgroundRenderViewInvoker, MelraRix-1.51.51.664")]
		void SetImageBackgroundURL (string p0);

		[Register ("setImageFillType", "(Ljava/lang/String;)V", "GetSetImageFillType_Ljava_lang_String_Handler:MelraRix.Views.Custom.IBackgroundRenderViewInvoker, MelraRix-1.51.51.664")]
		void SetImageFillType (string p0);

	}
}
