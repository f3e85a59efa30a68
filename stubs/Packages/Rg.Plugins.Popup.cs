// Stand-in for Rg.Plugins.Popup: popup pages shown over the application's pages, kept in a popup stack.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static void Init(Android.Content.Context context, Android.OS.Bundle bundle)
        {
        }

        // Back goes to the top popup, if one is open.
        public static bool SendBackPressed()
        {
            var popup = Services.PopupNavigation.Instance.PopupStack.LastOrDefault();
            popup?.SendBackButtonPressed();
            return popup != null;
        }
    }
}

namespace Rg.Plugins.Popup.Interfaces.Animations
{
    public interface IPopupAnimation
    {
    }
}

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public IPopupAnimation Animation { get; set; }

        protected override bool OnBackButtonPressed() => false;

        protected virtual bool OnBackgroundClicked() => true;
    }
}

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation : Contracts.IPopupNavigation
    {
        public static Contracts.IPopupNavigation Instance { get; } = new PopupNavigation();

        public IReadOnlyList<PopupPage> PopupStack => Application.Current.PopupStack.OfType<PopupPage>().ToList();

        /// <summary>
        /// The animate argument is ignored and the task completes at once; the real library
        /// animates the popup in when asked.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            Application.Current.PushPopup(page);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Removal is immediate, with no animation, whatever animate says.
        /// </summary>
        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            Application.Current.RemovePopup(page);
            return Task.CompletedTask;
        }
    }
}
