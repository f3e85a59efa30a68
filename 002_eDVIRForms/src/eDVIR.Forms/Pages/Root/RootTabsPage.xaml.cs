/*
 * Shows the RootTabsViewModel tabs in the detail area of the root master-detail page, wrapped in a
 * navigation page, and copies each tab switch into SelectedItem.
 */
using eDVIR.Forms.Converters;
using eDVIR.ViewModels.Root;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Root
{
    [MvxMasterDetailPagePresentation(MasterDetailPosition.Detail, WrapInNavigationPage = true, NoHistory = false, Position = MasterDetailPosition.Detail)]
    public partial class RootTabsPage : MvxTabbedPage<RootTabsViewModel>
    {
        public RootTabsPage()
        {
            InitializeComponent();
        }

        protected override void OnCurrentPageChanged()
        {
            // Set before the base call, so handlers of the current-page change see the new
            // selection.
            SelectedItem = CurrentPage;
            base.OnCurrentPageChanged();
        }
    }
}
