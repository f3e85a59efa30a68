/*
 * Extends the MvvmCross Forms page presenter so that views marked with
 * MvxPopupPresentationAttribute are shown and closed through the Rg.Plugins.Popup stack instead of
 * ordinary Forms navigation. It also returns ContentLoadingPage as the default content page. Both
 * popup actions report success as a bool and log failures as warnings rather than throwing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using eDVIR.Forms.Pages;
using eDVIR.Forms.Pages.Popups;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using MvvmCross;
using MvvmCross.Forms.Presenters;
using MvvmCross.Logging;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace eDVIR.Forms.Infrastructure
{
    /// <summary>
    ///     Custom page presenter to enable the use of popup navigation.
    /// </summary>
    public class eDVIRFormsPagePresenter : MvxFormsPagePresenter
    {
        public eDVIRFormsPagePresenter(IMvxFormsViewPresenter platformPresenter) : base(platformPresenter)
        {
        }

        /// <summary>
        /// The standard attribute actions are registered first, and the popup attribute action is
        /// added after them.
        /// </summary>
        public override void RegisterAttributeTypes()
        {
            base.RegisterAttributeTypes();

            RegisterPopupPresentationAttribute();
        }

        /// <summary>
        ///     Override the default content page with custom one.
        /// </summary>
        protected override ContentPage CreateContentPage()
        {
            return new ContentLoadingPage();
        }

        /// <summary>
        ///     Registers popup presentation attribute.
        /// </summary>
        private void RegisterPopupPresentationAttribute()
        {
            AttributeTypesToActionsDictionary.Add(typeof(MvxPopupPresentationAttribute),
                new MvxPresentationAttributeAction
                {
                    ShowAction = (view, attribute, request) =>
                        ShowPopup(view, (MvxPopupPresentationAttribute) attribute, request),
                    CloseAction = (viewModel, attribute) =>
                        ClosePopup(viewModel, (MvxPopupPresentationAttribute) attribute)
                });
        }

        /// <summary>
        ///     Close popup view (page)
        /// </summary>
        /// <returns>
        ///     True if the popup view (page) was closed successfully.
        /// </returns>
        private async Task<bool> ClosePopup(IMvxViewModel viewModel, MvxPopupPresentationAttribute attribute)
        {
            try
            {
                var popupNavigation = PopupNavigation.Instance;
                // Matches the popup whose MvvmCross page is bound to this exact view model
                // instance. Popups that are not IMvxPage yield null from the cast and never match.
                var page = popupNavigation.PopupStack.FirstOrDefault(x => (x as IMvxPage)?.ViewModel == viewModel);

                if (page == null)
                {
                    return false;
                }

                // Removes only the matched page, with animation; other popups on the stack stay
                // open.
                await popupNavigation.RemovePageAsync(page, true);
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into false, so a failed close does not
                // propagate to the navigation caller.
                Mvx.IoCProvider.Resolve<IMvxLog>()
                    .WarnException($"Failed to close popup page for {viewModel.GetType().Name}", ex);
                return false;
            }
        }

        /// <summary>
        ///     Show popup view (page).
        /// </summary>
        /// <returns>
        ///     True if the popup view (page) was successfully navigated to.
        /// </returns>
        private async Task<bool> ShowPopup(Type view, MvxPopupPresentationAttribute attribute,
            MvxViewModelRequest request)
        {
            try
            {
                // CreatePage builds the page for the view type from the navigation request. The
                // cast expects that view to derive from PopupPage.
                var page = CreatePage(view, request, attribute) as PopupPage;
                var popupNavigation = PopupNavigation.Instance;
                // The page is pushed with animation onto the popup stack, which shows above the
                // current Forms page.
                await popupNavigation.PushAsync(page, true);
                return true;
            }
            catch (Exception ex)
            {
                Mvx.IoCProvider.Resolve<IMvxLog>()
                    .WarnException($"Failed to navigate to {view.Name} (popup page)", ex);
                return false;
            }
        }
    }
}
