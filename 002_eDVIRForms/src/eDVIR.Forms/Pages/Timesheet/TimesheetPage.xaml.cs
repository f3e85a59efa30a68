/*
 * Hosts the timesheet view model as a tab page; pressing the hardware back button cancels data
 * sync when that command allows it, then back handling carries on as normal.
 */
using eDVIR.Forms.Controls;
using eDVIR.ViewModels.Timesheet;
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace eDVIR.Forms.Pages.Timesheet
{
	[MvxTabbedPagePresentation(TabbedPosition.Tab, WrapInNavigationPage = false, Title = "Timesheets", Icon = "ic_tab_timesheets")]
	public partial class TimesheetPage : BaseContentPage<TimesheetViewModel>
	{
		public TimesheetPage() : base()
		{
			InitializeComponent();
		}

		protected override bool OnBackButtonPressed()
		{
			// The CanExecute check keeps Execute from running when cancelling is not allowed; the
			// base result is returned either way.
			if (ViewModel.CancelDataSync.CanExecute())
				ViewModel.CancelDataSync.Execute();

			return base.OnBackButtonPressed();
		}
	}
}
