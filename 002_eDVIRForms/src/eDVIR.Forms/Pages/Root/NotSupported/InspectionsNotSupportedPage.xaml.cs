/*
 * Shows the Inspections tab as a page bound to InspectionsNotSupportedViewModel, presented
 * directly as a tab without a navigation page wrapper.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Presenters.Attributes;
using eDVIR.ViewModels.Root.NotSupported;

namespace eDVIR.Forms.Pages.Root.NotSupported
{
    using ViewModels = eDVIR.ViewModels.Root.NotSupported;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	[MvxTabbedPagePresentation(Position = TabbedPosition.Tab, WrapInNavigationPage = false, Title = "Inspections", Icon = "ic_tab_inspections")]
	public partial class InspectionsNotSupportedPage : BaseContentPage<ViewModels.InspectionsNotSupportedViewModel>
    {
		public InspectionsNotSupportedPage()
		{
			// Builds the layout declared in XAML, which the XamlCompilation attribute compiles at
			// build time.
			InitializeComponent();
        }
	}
}
