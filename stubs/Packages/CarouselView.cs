// Stand-in for CarouselView.FormsPlugin: the control type the XAML names and the renderer's Init.
using Xamarin.Forms;

namespace CarouselView.FormsPlugin.Abstractions
{
    /// <summary>
    /// Has no bindable properties here, unlike the plugin's (ItemsSource, Position).
    /// </summary>
    public class CarouselViewControl : View
    {
    }
}

namespace CarouselView.FormsPlugin.Android
{
    public static class CarouselViewRenderer
    {
        public static void Init()
        {
        }
    }
}
