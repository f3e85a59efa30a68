/*
 * Declares a Xamarin.Forms page bound to NewUnitInspectionSublistingViewModel, which MvvmCross
 * shows modally inside a navigation page.
 */
using System.Runtime.CompilerServices;
using MvvmCross.Forms.Presenters.Attributes;
using eDVIR.Forms.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using eDVIR.ViewModels.Inspections.Create;
namespace eDVIR.Forms.Pages.Inspections.Create
{
    [MvxModalPresentation(WrapInNavigationPage = true)]
    public partial class NewUnitInspectionSublistingPage : BaseContentPage<NewUnitInspectionSublistingViewModel>
    {
        public NewUnitInspectionSublistingPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page renders
            // empty.
            InitializeComponent();
        }
    }
}
