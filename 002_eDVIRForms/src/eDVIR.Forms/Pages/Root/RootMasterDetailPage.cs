/*
 * Serves as the MvvmCross root master-detail page: it opens its master as a popover, hides the
 * back button, sets the app status bar colour each time it appears, and gives the master page an
 * icon once one is assigned.
 */
using eDVIR.ViewModels.Root;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using NLog;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Root
{
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, NoHistory = false, Position = MasterDetailPosition.Root)]
    public class RootMasterDetailPage : MvxMasterDetailPage
    {
        public RootMasterDetailPage()
        {
            AutomationId = "RootMasterDetailPage";
            MasterBehavior = MasterBehavior.Popover;

            NavigationPage.SetHasBackButton(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Mvx.IoCProvider.Resolve<IStatusBar>().SetMainAppStatusBarColor();
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Runs on every property change, so the navigation bar stays hidden even after later
            // property updates.
            NavigationPage.SetHasNavigationBar(this, false);

            if (propertyName == "Master")
            {
                Master.Icon = (FileImageSource)ImageSource.FromFile("ic_account");
            }
        }
    }
}
