/*
 * Presents the page bound to NewUnitInspectionViewModel modally, wrapped in a navigation page,
 * with its layout built from XAML.
 */
using eDVIR.Forms.Controls;
using eDVIR.ViewModels.Inspections.Create;
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Inspections.Create
{
    [MvxModalPresentation(WrapInNavigationPage = true)]
    public partial class NewUnitInspectionPage : BaseContentPage<NewUnitInspectionViewModel>
    {
        public NewUnitInspectionPage()
        {
            // Creates the controls declared in the paired XAML; named elements stay null until
            // this runs.
            InitializeComponent();
        }
    }
}
