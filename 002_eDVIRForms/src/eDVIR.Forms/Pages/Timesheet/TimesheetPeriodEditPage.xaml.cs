/*
 * Shows the timesheet period edit screen as a modal page wrapped in a navigation page, bound to
 * TimesheetPeriodEditViewModel, with its XAML compiled at build time.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using eDVIR.ViewModels.Timesheet;
using MvvmCross.Forms.Presenters.Attributes;

namespace eDVIR.Forms.Pages.Timesheet
{
    [MvxModalPresentation(WrapInNavigationPage = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimesheetPeriodEditPage : BaseContentPage<TimesheetPeriodEditViewModel>
    {
        public TimesheetPeriodEditPage()
        {
            // Builds the controls declared in the page's XAML, so the page has no content until
            // this runs.
            InitializeComponent();
        }
    }
}
