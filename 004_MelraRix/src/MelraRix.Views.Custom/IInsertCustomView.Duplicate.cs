/*
 * Binds a Java custom view interface with a render call and setters for the corner radius and for
 * the stroke color and width.
 */
using Android.Runtime;

namespace MelraRix.Views.Custom {

	[Register ("sdk/insert/io/views/custom/InsertCustomView", "", "MelraRix.Views.Custom.IInsertCustomViewInvoker")]
	public interface IInsertCustomView : IJavaObject {

		[Register ("renderView", "()V", "GetRenderViewHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void RenderView ();

		/// <summary>
		/// Takes the whole radii array as a Java float[], while SetCornerRadius below takes one
		/// float.
		/// </summary>
		[Register ("setCornerRadii", "([F)V", "GetSetCornerRadii_arrayFHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void SetCornerRadii (float[] p0);

		[Register ("setCornerRadius", "(F)V", "GetSetCornerRadius_FHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void SetCornerRadius (float p0);

		/// <summary>
		/// The (I)V signature means the color is passed as a single Java int.
		/// </summary>
		[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void SetStrokeColor (int p0);

		[Register ("setStrokeWidth", "(I)V", "GetSetStrokeWidth_IHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void SetStrokeWidth (int p0);

	}
}
