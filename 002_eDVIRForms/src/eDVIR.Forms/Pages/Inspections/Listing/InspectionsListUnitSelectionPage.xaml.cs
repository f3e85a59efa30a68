/*
 * Page for InspectionsListUnitSelectionViewModel, which MvvmCross presents modally wrapped in a
 * navigation page.
 */
using MvvmCross.Forms.Presenters.Attributes;
using eDVIR.ViewModels.Inspections.Listing;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Inspections.Listing
{
	[MvxModalPresentation(WrapInNavigationPage = true)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InspectionsListUnitSelectionPage : BaseContentPage<InspectionsListUnitSelectionViewModel>
	{
		public InspectionsListUnitSelectionPage()
		{
			// Builds the controls declared in the XAML; without it the page is empty.
			InitializeComponent();
		}
	}
}
