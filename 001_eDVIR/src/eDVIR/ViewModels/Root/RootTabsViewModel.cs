/*
 * Hosts the app's two root tabs and their shared action sheet. On its first appearance it opens
 * the child page for each tab, choosing either the real page or a not-supported page based on the
 * user's permissions. It waits for both to finish and then selects the default tab. Changing
 * SelectedTab runs CheckTabAccess, which shows a single access-denied alert if the timesheet tab
 * is selected without time-entry permission. ShowActions builds its choices from the user's
 * permissions: pre-trip or post-trip inspection and clock in or out. It disables itself through
 * CanShowActions while the sheet is open.
 */
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using eDVIR.Messages;
using eDVIR.Services;
using eDVIR.ViewModels.Inspections.Create;
using eDVIR.ViewModels.Inspections.Listing;
using eDVIR.ViewModels.Popups;
using eDVIR.ViewModels.Timesheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;

namespace eDVIR.ViewModels.Root
{
    public class RootTabsViewModel : PageViewModel
    {
        /// <summary>
        /// Limits the child-page navigation in ViewAppearing to the first appearance.
        /// </summary>
        private bool _hasAppearedOnce;
        /// <summary>
        /// Set once the access-denied alert has been shown, so it appears at most once per
        /// instance.
        /// </summary>
        private bool _hasTimesheetAlertAppearedOnce;
        /// <summary>
        /// These indexes match the order in which ViewAppearing navigates the tab pages:
        /// inspections first, then timesheets.
        /// </summary>
        private const int INSPECTION_TAB_INDEX = 0;
        private const int TIMESHEET_TAB_INDEX = 1;

        #region - Properties -

        private int _SelectedTab;

        public int SelectedTab
        {
            get => _SelectedTab;
            set
            {
                if (_SelectedTab == value)
                {
                    return;
                }

                _SelectedTab = value;
                // The tab-change handling runs before the property notification is raised.
                OnSelectedTabChanged();
                RaisePropertyChanged(() => SelectedTab);
            }
        }

        #endregion - Properties -

        #region - Commands -

        /// <summary>
        /// The command is gated on CanShowActions. A new command is created on each read.
        /// </summary>
        public IMvxAsyncCommand ShowActions => new MvxAsyncCommand(ExecuteShowActions, () => CanShowActions);
        public IMvxAsyncCommand CheckTabAccess => new MvxAsyncCommand(ExectuteCheckTabAccess);

        #endregion - Commands -

        #region - Showing Action Sheet - 

        private bool _CanShowActions;
       
        public bool CanShowActions
        {
            get => _CanShowActions;
            private set
            {
                if (_CanShowActions == value)
                {
                    return;
                }

                _CanShowActions = value;
                RaisePropertyChanged(() => ShowActions);
                OnCanShowActionsChanged();
                RaisePropertyChanged(() => CanShowActions);
            }
        }

        #endregion - Action Sheet - 

        #region - Lifecycle -

        public override void ViewAppearing()
        {
            // Set to true on every appearance, so the action button is usable again after
            // returning from another page.
            CanShowActions = true;

            base.ViewAppearing();
            if (!_hasAppearedOnce)
            {
                _hasAppearedOnce = true;
                // Runs as a notify task, so ViewAppearing returns without waiting for the
                // navigations.
                MvxNotifyTask.Create(async () =>
                {
                    var tasks = new List<Task>();
                    if (CurrentUser.CanCompleteInspections)
                        tasks.Add(NavigationService.Navigate<InspectionsListViewModel>());
                    else
                        tasks.Add(NavigationService.Navigate<NotSupported.InspectionsNotSupportedViewModel>());

                    if (CurrentUser.CanCompleteTimeEntry)
                        tasks.Add(NavigationService.Navigate<TimesheetViewModel>());
                    else
                        tasks.Add(NavigationService.Navigate<NotSupported.TimeSheetsNotSupportedViewModel>());

                    // Selecting the default tab only after both pages have been navigated means
                    // the chosen index refers to a page that exists.
                    await Task.WhenAll(tasks);
                    SetDefaultSelectedTabIndex();
                });
            }
        }

        private void SetDefaultSelectedTabIndex() => SelectedTab = CurrentUser.TimeEntryIsDefault ? TIMESHEET_TAB_INDEX : INSPECTION_TAB_INDEX;

        #endregion - Lifecycle -

        #region - Action Sheet -

        private async Task ExecuteShowActions()
        {
            // Disabled while the sheet and any chosen action run, which blocks a second sheet from
            // opening.
            CanShowActions = false;
            // The keys are the labels shown in the sheet, and each one maps to the action it
            // starts.
            var actions = new Dictionary<string, Func<Task>>();

            if (CurrentUser.CanCompleteInspections)
            {
                actions.Add(InspectionTypeEnum.PreTrip.GetDisplayText(), () => StartInspection(InspectionTypeEnum.PreTrip));
                actions.Add(InspectionTypeEnum.PostTrip.GetDisplayText(), () => StartInspection(InspectionTypeEnum.PostTrip));
            }

            if (CurrentUser.CanCompleteTimeEntry)
            {
                var timesheetService = Mvx.IoCProvider.Resolve<ITimesheetService>();
                if (timesheetService.IsClockedIn)
                {
                    actions.Add($"Clock Out", ClockInOut);
                }
                else
                {
                    actions.Add($"Clock In", ClockInOut);
                }

            }

            // The sheet returns the tapped label. "Cancel" is never a key, so cancelling runs
            // nothing.
            var result = await Dialogs.ActionSheetAsync(null, "Cancel", null, null, actions.Keys.ToArray());

            if (actions.ContainsKey(result))
            {
                await actions[result]();
            }

            // Re-enabled only after the chosen action has finished.
            CanShowActions = true;
        }

        #region - Execute Actions -

        private async Task StartInspection(InspectionTypeEnum typeEnum)
        {
            // Without a selected unit, the user must pick one first. If the picker returns null,
            // an alert is shown and no inspection starts.
            if (!CurrentUser.IsUnitSelected)
            {
                var selectedUnit = await NavigationService.Navigate<InspectionsListUnitSelectionViewModel, UnitViewModel>();
                if (selectedUnit != null)
                {
                    CurrentUser.UpdateSelectedUnit(selectedUnit.UnitId, selectedUnit.Code, selectedUnit.IsUntracked);
                    // Other view models learn of the new unit through this messenger message.
                    Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new SelectedUnitChangedMessage(this, selectedUnit));
                }
                else
                {
                    await Dialogs.AlertAsync("You must select a unit in order to start an inspection.", "Unit Required");
                    return;
                }
            }

            await NavigationService.Navigate<NewUnitInspectionViewModel, InspectionTypeEnum>(typeEnum);
        }

        private async Task ClockInOut()
        {
            var timesheet = Mvx.IoCProvider.Resolve<ITimesheetService>();

            TrackEvent("TimesheetClockInOut_Menu");

            // ChangeClockInStatus reports success. IsClockedIn is read afterwards, so the toast
            // shows the new state, for example "In" after clocking in.
            if (await timesheet.ChangeClockInStatus())
            {
                var text = timesheet.IsClockedIn ? "In" : "Out";

                Dialogs.Toast($"You have been Clocked {text}");
            }
            else
            {
                Dialogs.Toast("An error has occured clocking in/out.");
            }
        }

        #endregion - Execute Actions -

        #endregion - Action Sheet -

        #region - Private Helpers -

        private async Task ExectuteCheckTabAccess()
        {
            // The alert appears only if it has not been shown before and the timesheet tab (index
            // 1) is selected by a user without time-entry permission.
            if(!_hasTimesheetAlertAppearedOnce)
            {
                if (SelectedTab == TIMESHEET_TAB_INDEX && !CurrentUser.CanCompleteTimeEntry) 
                {
                    _hasTimesheetAlertAppearedOnce = true;
                    await DialogAndLog("Access Denied", "You do not have access to do time sheets within Fleetmark DVIR, please use Fleetmark ELD to record your Hours of Service.", MvxLogLevel.Error); 
                }
            }
        }

        private void OnCanShowActionsChanged() => ShowActions.RaiseCanExecuteChanged();

        /// <summary>
        /// The command is started without being awaited, so the setter does not wait for the alert
        /// to close.
        /// </summary>
        private void OnSelectedTabChanged() => CheckTabAccess.ExecuteAsync();

        #endregion - Private Helpers -
    }
}
