/*
 * Shows the current user's timesheet for a selected date, between 14 days back and the current
 * home-terminal date. It turns stored events into a newest-first list, adds a duration row for
 * each on-duty stretch, and keeps a running on-duty total. Clock-status and edit-completed
 * messages arrive on thread-pool threads and reload the list. While the user is clocked in, a
 * one-shot timer re-armed at each whole minute refreshes the total. The same timer spots the day
 * rolling past midnight, which starts the service's midnight transition and advances CurrentDate,
 * and SelectedDate too when it was following CurrentDate. The CurrentDate and SelectedDate setters
 * notify every property that depends on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Messages;
using eDVIR.Repositories;
using eDVIR.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using NodaTime;

namespace eDVIR.ViewModels.Timesheet
{
    public class TimesheetViewModel : BaseTabPageViewModel
    {
        #region Fields

        /// <summary>
        /// Toast and log text shown after a midnight transition produces a new timesheet.
        /// </summary>
        public const string MidnightTransitionMessage = "Executed midnight timesheet transition";
        private MvxSubscriptionToken _clockInStatusToken;
        private MvxSubscriptionToken _timesheetEditCompletedToken;

        private IDateHelper _dateHelper;
        private ICurrentUser _currentUser;
        private ITimesheetService _timesheetService;
        private Timer _currentDayOnDutyTimer;

        #endregion

        #region Properties

        /// <summary>
        /// False when no timer exists. Because AutoReset is false, it is also false between an
        /// elapse and the restart in the elapsed handler.
        /// </summary>
        public bool IsCurrentDayOnDutyTimerRunning => _currentDayOnDutyTimer != null && _currentDayOnDutyTimer.Enabled;

        private DateTime _currentDate;
        public DateTime CurrentDate
        {
            get { return _currentDate; }
            private set {
                // A date change also notifies the bounds, the selection test, edit permission and
                // the item command, all of which read CurrentDate.
                if (DateTime.Equals(_currentDate, value)) {
                    return;
                }

                _currentDate = value;
                RaisePropertyChanged(() => MinimumDate);
                RaisePropertyChanged(() => MaximumDate);
                RaisePropertyChanged(() => IsCurrentDateSelected);
                RaisePropertyChanged(() => CanEditTimesheet);
                RaisePropertyChanged(() => ItemSelected);
                RaisePropertyChanged(() => CurrentDate);
            }
        }
        /// <summary>
        /// For example, if CurrentDate is day 15, the earliest selectable date is day 1.
        /// </summary>
        public DateTime MinimumDate => CurrentDate.AddDays(-14);
        public DateTime MaximumDate => CurrentDate.Date;


        private DateTime _selectedDate;
        public DateTime SelectedDate
        {
            get { return _selectedDate; }
            // OnSelectedDateChanged starts an unawaited reload before SelectedDate's own change is
            // announced.
            set {
                if (DateTime.Equals(_selectedDate, value)) {
                    return;
                }

                _selectedDate = value;
                RaisePropertyChanged(() => IsCurrentDateSelected);
                RaisePropertyChanged(() => CanEditTimesheet);
                RaisePropertyChanged(() => ItemSelected);
                OnSelectedDateChanged();
                RaisePropertyChanged(() => SelectedDate);
            }
        }

        /// <summary>
        /// Compares full DateTime values, not only their date parts.
        /// </summary>
        public bool IsCurrentDateSelected => SelectedDate == CurrentDate;

        /// <summary>
        /// Past dates are read-only whatever the feature toggle says.
        /// </summary>
        public bool CanEditTimesheet => IsCurrentDateSelected && FeatureToggles.IsEditTimesheetsEnabled;


        private bool _isClockedIn;
        public bool IsClockedIn
        {
            get { return _isClockedIn; }
            private set
            {
                if (_isClockedIn == value)
                {
                    return;
                }

                _isClockedIn = value;
                RaisePropertyChanged(() => ClockInOutButtonText);
                RaisePropertyChanged(() => IsClockedIn);
            }
        }

        public string ClockInOutButtonText => IsClockedIn ? "Clock Out" : "Clock In";


        private TimeSpan _totalTime;
        public TimeSpan TotalOnDutyTime
        {
            get { return _totalTime; }
            private set {
                if (TimeSpan.Equals(_totalTime, value)) {
                    return;
                }

                _totalTime = value;
                RaisePropertyChanged(() => TotalOnDutyTimeText);
                RaisePropertyChanged(() => TotalOnDutyTime);
            }
        }
        public string TotalOnDutyTimeText => TotalOnDutyTime.GetDisplayText();


        private List<TimesheetListItemViewModel> _timesheetListItems;
        public List<TimesheetListItemViewModel> TimesheetListItems
        {
            get { return _timesheetListItems; }
            private set {
                // DisplayTimsheetForSelectedDate always assigns new lists, so each reload raises
                // this notification.
                if (Equals(_timesheetListItems, value)) {
                    return;
                }

                _timesheetListItems = value;
                RaisePropertyChanged(() => TimesheetListItems);
            }
        }


        private bool _canClockInOut;
        public bool CanClockInOut
        {
            get { return _canClockInOut; }
            private set {
                if (_canClockInOut == value) {
                    return;
                }

                _canClockInOut = value;
                // Notifying ClockInOut makes bindings read the property again, which builds a
                // fresh command with the current predicate.
                RaisePropertyChanged(() => ClockInOut);
                OnCanClockInOutChanged();
                RaisePropertyChanged(() => CanClockInOut);
            }
        }

        /// <summary>
        /// A new command is built on every read. Its predicate reads CanClockInOut, which guards
        /// against repeat taps during an update.
        /// </summary>
        public IMvxAsyncCommand ClockInOut => new MvxAsyncCommand(ExecuteClockInOut, () => CanClockInOut);

        private async Task ExecuteClockInOut()
        {
            // Disables the command while the service call runs.
            CanClockInOut = false;
            using (Dialogs.Loading("Updating...")) {
                TrackEvent("TimesheetClockInOut_Listing");
                // IsClockedIn is not set here. It changes through HandleClockInChanged, Initialize
                // or the midnight transition.
                await _timesheetService.ChangeClockInStatus();
                
            }
            CanClockInOut = true;
        }


        public IMvxCommand ItemSelected => new MvxAsyncCommand<TimesheetListItemViewModel>(ExecuteItemSelected, (v) => v != null && CanEditTimesheet);

        private async Task ExecuteItemSelected(TimesheetListItemViewModel itemViewModel)
        {
            // Only event rows open the editor; duration rows are ignored even though the command
            // accepts them.
            if (itemViewModel is TimesheetListItemEventViewModel item)
            {
                await NavigationService.Navigate<TimesheetPeriodEditViewModel, TimesheetPeriodEditViewModel.Parameters>(new TimesheetPeriodEditViewModel.Parameters
                {
                    TimesheetDate = SelectedDate,
                    SelectedEventTime = item.EventTime
                });
            }
        }

        #endregion

        /// <summary>
        /// CurrentDate goes through its setter, while _selectedDate is written directly so that no
        /// reload starts before Initialize runs.
        /// </summary>
        public TimesheetViewModel()
        {
            _currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
            _timesheetService = Mvx.IoCProvider.Resolve<ITimesheetService>();
            _dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();

            CurrentDate = _dateHelper.HomeTerminalTimezoneNow.Date;
            _selectedDate = CurrentDate;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            CanClockInOut = true;

            // Subscribe to clock-in changes in the background
            _clockInStatusToken = Mvx.IoCProvider.Resolve<IMvxMessenger>().SubscribeOnThreadPoolThread<ClockinStatusChangeMessage>(msg => HandleClockInChanged(msg).Wait());
            // The tokens held in these fields keep the messenger subscriptions alive. Each handler
            // blocks its pool thread with Wait until its async work finishes.
            _timesheetEditCompletedToken = Mvx.IoCProvider.Resolve<IMvxMessenger>().SubscribeOnThreadPoolThread<TimesheetEditCompletedMessage>(msg => HandleTimsheedEditCompleted().Wait());

            // Today's stored timesheet sets the initial clocked-in state, and starts the minute
            // timer, when its last status is on duty. With no timesheet, IsClockedIn stays false.
            var todaysTimesheetEntity = await GetTimesheetEntity(CurrentDate.Date);
            if (todaysTimesheetEntity != null)
            {
                UpdateIsClockedIn(todaysTimesheetEntity.EndsWithDutyStatus(DutyStatusEnum.OnDuty));
            }
            
            await DisplayTimsheetForSelectedDate();
        }

        protected override async Task OnSyncDataCompleted()
        {
            await DisplayTimsheetForSelectedDate();
        }

        private async Task HandleClockInChanged(ClockinStatusChangeMessage obj)
        {
            // The date is refreshed first, so IsCurrentDateSelected is correct if the message
            // arrives after midnight.
            UpdateCurrentDateIfNeeded();
            if (IsCurrentDateSelected) {
                await DisplayTimsheetForSelectedDate();
            }

            // Updating the flag also starts or stops the on-duty timer.
            UpdateIsClockedIn(obj.IsClockedIn);
        }

        private async Task HandleTimsheedEditCompleted()
        {
            await DisplayTimsheetForSelectedDate();
        }

        private async Task DisplayTimsheetForSelectedDate()
        {
            // The list is emptied first, so a date with no timesheet ends up with an empty list
            // and a zero total.
            TimesheetListItems = new List<TimesheetListItemViewModel>();
            Log.Log(MvxLogLevel.Trace, () => $"DisplayTimsheetForSelectedDate {SelectedDate.Date}");

            var timesheetEntity = await GetTimesheetEntity(SelectedDate.Date);
            if(timesheetEntity != null)
            {
                var mapper = Mvx.IoCProvider.Resolve<AutoMapper.IMapper>();

                var list = new List<TimesheetListItemViewModel>();
                TimesheetListItemEventViewModel lastOnDuty = null;
                foreach (var eventEntity in timesheetEntity.Events)
                {
                    var item = mapper.Map<TimesheetListItemEventViewModel>(eventEntity);
                    item.CanEdit = CanEditTimesheet;

                    // A duration row goes in before each off-duty event that directly follows an
                    // on-duty one. On duty at 08:00 and off at 12:30 yields a 4:30 row between the
                    // two events.
                    if (lastOnDuty != null && lastOnDuty.DutyStatusEnum == DutyStatusEnum.OnDuty && item.DutyStatusEnum == DutyStatusEnum.OffDuty) {
                        list.Add(new TimesheetListItemDurationViewModel { OnDutyTime = item.EventTime - lastOnDuty.EventTime });
                    }

                    // Don't display Midnight
                    if (!(item.EventTime.Equals(timesheetEntity.TimesheetDate) && item.DutyStatusEnum == DutyStatusEnum.OffDuty)) {
                        list.Add(item);
                    }

                    // Holds the previous event whatever its status, including a hidden midnight
                    // entry.
                    lastOnDuty = item;
                }

                // Need to show latest first so reverse the list which is natually date ordering
                list.Reverse();
                TimesheetListItems = list;
            }

            // Runs even when no timesheet exists, which resets the total to zero.
            UpdateDisplayFromTimesheetListItems();
        }

        private async Task<TimesheetEntity> GetTimesheetEntity(DateTime date)
        {
            TimesheetEntity timesheetEntity = null;
            using (IRepository repo = Mvx.IoCProvider.Resolve<IRepository>()) {
                // Returns null when the repository finds no timesheet for this company, employee
                // and date.
                timesheetEntity = await repo.Timesheets.FindTimesheet(_currentUser.DmoCompanyId, _currentUser.DmoEmployeeId, date);
            }

            return timesheetEntity;
        }

        private void UpdateDisplayFromTimesheetListItems()
        {
            // On duty time is always based on the list of time sheet list items. Since there isn't a clock-in/off event for 
            // the current date, just based on the rest of the events, we always need to calculate on duty for the 
            // rest of the hour from the most up to date time.
            TimeSpan totalOnDutyTime = new TimeSpan();
            // Sums the closed on-duty stretches from the duration rows.
            foreach (var item in TimesheetListItems) {
                if (item is TimesheetListItemDurationViewModel timesheetItemDuration) {
                    totalOnDutyTime = totalOnDutyTime.Add(timesheetItemDuration.OnDutyTime);
                }
            }

            // After the reverse, the first row is the newest. When that row is an on-duty event,
            // the stretch still open must be added to the total.
            var timesheetItemEvent = TimesheetListItems != null && TimesheetListItems.Count > 0 ? TimesheetListItems.First() as TimesheetListItemEventViewModel : null;
            if(timesheetItemEvent != null && timesheetItemEvent.DutyStatusEnum == DutyStatusEnum.OnDuty) {
                TimeSpan currentOnDutyTime = new TimeSpan();
                if (IsCurrentDateSelected) {
                    // Today, the open stretch runs to now with seconds dropped: on duty since
                    // 13:00 at 15:45 adds 165 minutes. On a past date it runs to that day's
                    // midnight, so 22:00 adds 2 hours.
                    currentOnDutyTime = _dateHelper.HomeTerminalTimezoneNowTruncateSeconds - timesheetItemEvent.EventTime;
                } else {
                    currentOnDutyTime = SelectedDate.Date.AddDays(1) - timesheetItemEvent.EventTime;
                }

                // Only spans above 0 and up to 1440 minutes (one day) are added. A zero, negative
                // or longer span is ignored.
                if (currentOnDutyTime.TotalMinutes > 0 && currentOnDutyTime.TotalMinutes <= 1440) {
                    totalOnDutyTime = totalOnDutyTime.Add(currentOnDutyTime);
                }


            }

            TotalOnDutyTime = totalOnDutyTime;
        }

        // Think of this as how far we are from the top of the next minute on the clock
        private double GetNextOnMinuteInterval()
        {
            var now = _dateHelper.HomeTerminalTimezoneNow;
            // Milliseconds left until the next whole minute. At 42.300 seconds past the minute
            // this gives (60 - 42) * 1000 - 300 = 17700; exactly on the minute it gives 60000.
            var timeDifference = (60 - now.Second) * 1000 - now.Millisecond;

            return timeDifference;
        }
        #region Current Day Duty Timer
        private void StartCurrentDayOnDutyTimer()
        {
            // Any existing timer is removed first, so repeated starts leave only one timer.
            CleanupCurrentDayOnDutyTimer();

            _currentDayOnDutyTimer = new Timer();
            _currentDayOnDutyTimer.Interval = GetNextOnMinuteInterval();
            _currentDayOnDutyTimer.AutoReset = false; // we have to do recalculate because users could change devices
            _currentDayOnDutyTimer.Elapsed += CurrentDayOnDutyTimer_Elapsed;
            _currentDayOnDutyTimer.Start();
        }

        /// <summary>
        /// Elapsed runs on a thread-pool thread. Once a date change is detected the timer is not
        /// re-armed here; it restarts only when the transition reports a new timesheet ending on
        /// duty.
        /// </summary>
        private void CurrentDayOnDutyTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if(!HandlePossibleMidnightTransition()) {
                if (IsCurrentDateSelected) {
                    UpdateDisplayFromTimesheetListItems();
                }

                _currentDayOnDutyTimer.Interval = GetNextOnMinuteInterval();
                _currentDayOnDutyTimer.Start(); // restart, because AutoReset = false
            }
        }

        private void CleanupCurrentDayOnDutyTimer()
        {
            // The handler is detached before Stop and Dispose, and nulling the field makes
            // IsCurrentDayOnDutyTimerRunning report false.
            if (_currentDayOnDutyTimer != null) {
                _currentDayOnDutyTimer.Elapsed -= CurrentDayOnDutyTimer_Elapsed;
                _currentDayOnDutyTimer.Stop();
                _currentDayOnDutyTimer.Dispose();
            }

            _currentDayOnDutyTimer = null;
        }

        #endregion

        private bool HandlePossibleMidnightTransition()
        {
            var didTransition = false;
            // Returns true as soon as the stored date falls behind today. The transition itself
            // runs through MvxNotifyTask and is not awaited.
            if (CurrentDate < _dateHelper.HomeTerminalTimezoneNow.Date) {
                MvxNotifyTask.Create(async () =>
                {
                    var result = await _timesheetService.CheckForAndTransitionMidnight();
                    if (result.DidTransition && result.NewTimesheet != null)
                    {
                        UpdateIsClockedIn(result.NewTimesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty));
                        ToastAndLog(MidnightTransitionMessage, MvxLogLevel.Info);
                    }

                    // The dates advance whether or not the service actually made a transition.
                    UpdateCurrentDateIfNeeded();
                });

                didTransition = true;
            }

            return didTransition;
        }

        private void UpdateCurrentDateIfNeeded()
        {
            var originalCurrentDate = CurrentDate;
            var newCurrentDate = _dateHelper.HomeTerminalTimezoneNow.Date;
            CurrentDate = newCurrentDate;
            // SelectedDate moves only if it was tracking the old current date, so a user viewing a
            // past day stays on that day. Moving it triggers a reload.
            if (originalCurrentDate == SelectedDate) {
                SelectedDate = newCurrentDate;
            }
        }

        private void UpdateIsClockedIn(bool newIsClockedInValue)
        {
            IsClockedIn = newIsClockedInValue;
            // Being clocked in starts the per-minute total refresh, and being clocked out removes
            // the timer.
            if (newIsClockedInValue) {
                StartCurrentDayOnDutyTimer();
            } else {
                CleanupCurrentDayOnDutyTimer();
            }
        }

        private void OnSelectedDateChanged()
        {
            // The reload runs unawaited, so the setter returns before the list changes.
            MvxNotifyTask.Create(async () =>
            {
                await DisplayTimsheetForSelectedDate();
            });
        }

        private void OnCanClockInOutChanged()
        {
            // ClockInOut builds a new command on each read, so this raises CanExecuteChanged on a
            // fresh instance.
            ClockInOut.RaiseCanExecuteChanged();
        }
    }
}
