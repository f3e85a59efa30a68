/*
 * Page for creating a defect, bound to CreateDefectViewModel and shown modally inside a navigation
 * page; the constructor loads the XAML layout and hides the back button.
 */
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using MvvmCross.Forms.Presenters.Attributes;
using Page = Xamarin.Forms.Page;
using eDVIR.ViewModels;
using eDVIR.ViewModels.Inspections.Create;

namespace eDVIR.Forms.Pages.Inspections.Create
{
	[MvxModalPresentation(WrapInNavigationPage = true)]
	public partial class CreateDefectPage : BaseContentPage<CreateDefectViewModel>
	{
		public CreateDefectPage()
		{
            InitializeComponent();

            // The modal wrapper adds a navigation bar, so this call keeps a back button off that
            // bar.
            NavigationPage.SetHasBackButton(this, false);
        }
    }
}
