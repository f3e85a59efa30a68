using Xamarin.Forms;

namespace eDVIR.Forms.Pages
{
    /// <summary>
    /// Placeholder page shown while the page of a view model is on its way.
    /// </summary>
    public class ContentLoadingPage : ContentPage
    {
        public ContentLoadingPage()
        {
            Content = new ActivityIndicator { IsRunning = true };
        }
    }
}
