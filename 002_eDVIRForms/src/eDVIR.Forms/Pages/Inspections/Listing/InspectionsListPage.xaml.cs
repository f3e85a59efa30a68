/*
 * Shows the inspections list as an unwrapped tab and cancels a running data sync when the hardware
 * back button is pressed.
 */
using eDVIR.Forms.Pages;
using eDVIR.ViewModels.Inspections.Listing;
using MvvmCross.Forms.Presenters.Attributes;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Pages;

namespace eDVIR.Forms.Pages.Inspections.Listing
{
    [MvxTabbedPagePresentation(
        TabbedPosition.Tab,
        WrapInNavigationPage = false,
        Title = "Inspections",
        Icon = "ic_tab_inspections")]
    public partial class InspectionsListPage : BaseContentPage<InspectionsListViewModel>
    {
        public InspectionsListPage()
        {
            InitializeComponent();
        }
    
        protected override bool OnBackButtonPressed()
        {
            // The cancel command runs only when its CanExecute allows it, and the base result is
            // returned either way, so cancelling never blocks back navigation.
            if(ViewModel.CancelDataSync.CanExecute())
                ViewModel.CancelDataSync.Execute();
            return base.OnBackButtonPressed();
        }
    }
}
