/*
 * Hides the vertical and horizontal scrollbars of a native Android ListView when attached;
 * detaching does nothing, so they stay hidden.
 */
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace eDVIR.Droid.Effects
{
	public class DisableListViewScrollEffect : PlatformEffect
	{
        protected override void OnAttached()
        {
			if (this.Control is ListView)
            {
				this.Control.VerticalScrollBarEnabled = false;
				this.Control.HorizontalScrollBarEnabled = false;
			}
        }

        protected override void OnDetached()
        {
        }
    }
}
