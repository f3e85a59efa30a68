using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace eDVIR.Droid.Effects
{
	/// <summary>
	/// Effect to align entry text to the right within its control
	/// </summary>
    public class TextAlignRightEffect : PlatformEffect
    {
		protected override void OnAttached()
        {
			// Only EditText-based controls are aligned. End follows the layout direction, so the
			// text sits on the left in right-to-left locales.
			if (this.Control is EditText editText)
            {
                editText.Gravity = GravityFlags.End;
			}
            
		}

		protected override void OnDetached()
		{
		}
    }
}
