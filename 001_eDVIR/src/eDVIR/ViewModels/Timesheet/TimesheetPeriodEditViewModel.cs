/*
 * Lets the user change the clock-in and clock-out times of one on-duty period of a timesheet.
 * Prepare stores the timesheet date and the tapped event's time. Initialize then loads the
 * timesheet, pairs the tapped event with its matching clock-in or clock-out event, gets the
 * allowed time bounds from the edit service and seeds the time pickers. The picked hours and
 * minutes are added to the timesheet date to form the new times. Saving sends them to the edit
 * service and either lists its errors or publishes a completion message and closes; leaving with
 * unsaved changes asks for confirmation first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Messages;
using eDVIR.Repositories;
using eDVIR.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace eDVIR.ViewModels.Timesheet
{
    public class TimesheetPeriodEditViewModel : DismissablePageViewModel<TimesheetPeriodEditViewModel.Parameters>
    {
        private readonly IDateHelper _dateHelper;
        private readonly ICurrentUser _currentUser;
        private readonly ITimesheetEditService _editService;

        private DateTime _timesheetDate;
        private DateTime _selectedEventTime;
        private TimesheetEntity _timesheet;
    
        /// <summary>
        /// Clock-in event of the period being edited, set by Initialize.
        /// </summary>
        private TimesheetEventEntity _clockedInEvent;
        /// <summary>
        /// First off-duty event after the clock-in, or null while the period is still open;
        /// IsCurrentOnDutyPeriod and the clock-out picker depend on it.
        /// </summary>
        private TimesheetEventEntity _clockedOutEvent;

        /// <summary>
        /// Hour and minute picked for clock-in; SelectedClockedInDateTime adds them to the
        /// timesheet date.
        /// </summary>
        private TimeSpan selectedClockInTimeSpan;
        private TimeSpan selectedClockOutTimeSpan;
        private DateTime minTimeBound;
        private DateTime? maxTimeBound;
        private string originalOnDutyPeriodLabel;

        public TimeSpan SelectedClockInTimeSpan
        {
            get => selectedClockInTimeSpan;
            set
            {
                if (TimeSpan.Equals(selectedClockInTimeSpan, value))
                {
                    return;
                }
                
                selectedClockInTimeSpan = value;
                RaisePropertyChanged(() => SelectedClockedInDateTime);
                RaisePropertyChanged(() => SelectedClockInTimeSpan);
            }
        }

        public TimeSpan SelectedClockOutTimeSpan
        {
            get => selectedClockOutTimeSpan;
            set
            {
                if (TimeSpan.Equals(selectedClockOutTimeSpan, value))
                {
                    return;
                }
                
                selectedClockOutTimeSpan = value;
                RaisePropertyChanged(() => SelectedClockedOutDateTime);
                RaisePropertyChanged(() => SelectedClockOutTimeSpan);
            }
        }

        public DateTime SelectedClockedInDateTime => GetDateTimeFromTimeSpan(_timesheet.TimesheetDate, SelectedClockInTimeSpan);
        /// <summary>
        /// Null while the period is open, so the save request carries no end time and the discard
        /// check ignores clock-out.
        /// </summary>
        public DateTime? SelectedClockedOutDateTime => !IsCurrentOnDutyPeriod
            ? GetDateTimeFromTimeSpan(_timesheet.TimesheetDate, SelectedClockOutTimeSpan)
            : (DateTime?)null;

        public DateTime MinTimeBound
        {
            get => minTimeBound;
            set
            {
                if (DateTime.Equals(minTimeBound, value))
                {
                    return;
                }
                
                minTimeBound = value;
                RaisePropertyChanged(() => PreviousPeriodLabel);
                RaisePropertyChanged(() => MinTimeBound);
            }
        }

        public DateTime? MaxTimeBound
        {
            get => maxTimeBound;
            set
            {
                if (Nullable.Equals(maxTimeBound, value))
                {
                    return;
                }
                
                maxTimeBound = value;
                RaisePropertyChanged(() => NextPeriodLabel);
                RaisePropertyChanged(() => MaxTimeBound);
            }
        }

        public string OriginalOnDutyPeriodLabel
        {
            get => originalOnDutyPeriodLabel;
            set
            {
                if (String.Equals(originalOnDutyPeriodLabel, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                originalOnDutyPeriodLabel = value;
                RaisePropertyChanged(() => OriginalOnDutyPeriodLabel);
            }
        }

        public string PreviousPeriodLabel => $"Previous Period Ends at {MinTimeBound.GetTimeDisplayText()}";
        /// <summary>
        /// With no upper bound, the label ends after "at" with no time.
        /// </summary>
        public string NextPeriodLabel => $"Next Period Starts at {MaxTimeBound?.GetTimeDisplayText()}";
        public bool IsCurrentOnDutyPeriod => _clockedOutEvent == null;


        /// <summary>
        /// A new command object is built on every read of this property.
        /// </summary>
        public IMvxCommand SaveOnDutyPeriod => new MvxAsyncCommand(ExecuteSaveOnDutyPeriod);

        public TimesheetPeriodEditViewModel()
        {
            _dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
            _currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
            _editService = Mvx.IoCProvider.Resolve<ITimesheetEditService>();
        }
        
        /// <summary>
        /// Runs before Initialize, which reads the two stored values to find the timesheet and the
        /// tapped event.
        /// </summary>
        public override void Prepare(Parameters parameter)
        {
            base.Prepare();
            _timesheetDate = parameter.TimesheetDate;
            _selectedEventTime = parameter.SelectedEventTime;

            Title = $"Edit Time - {_timesheetDate.GetDateDisplayText()}";
        }
        
        public override async Task Initialize()
        {
            await base.Initialize();

            // The repository is disposed right after the lookup; the loaded entity and its Events
            // are used for the rest of the page.
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
            {
                _timesheet = await repo.Timesheets.FindTimesheet(
                    _currentUser.DmoCompanyId,
                    _currentUser.DmoEmployeeId,
                    _timesheetDate);
            }

            // Matches on the exact event time; First throws if no event has that time.
            var selectedEvent = _timesheet.Events.First(e => e.EventTime == _selectedEventTime);

            // The bounds feed the Previous and Next labels through the setters below.
            var bounds = _editService.GetTimesheetEditBounds(selectedEvent, _timesheet);
            
            MinTimeBound = bounds.MinTime;
            MaxTimeBound = bounds.MaxTime;

            // Set clocked in/out events
            if (selectedEvent.DutyStatusEnum == (int)DutyStatusEnum.OnDuty)
            {
                // A tapped clock-in opens the period; its end is the earliest off-duty event after
                // it, or null if there is none, which marks the current period.
                _clockedInEvent = selectedEvent;
                _clockedOutEvent = _timesheet.Events.OrderBy(e => e.EventTime).FirstOrDefault(e =>
                    e.DutyStatusEnum == (int)DutyStatusEnum.OffDuty && e.EventTime > selectedEvent.EventTime);
            }
            else
            {
                // A tapped clock-out closes the period; its start is the latest on-duty event
                // before it, and Last throws if there is none.
                _clockedInEvent = _timesheet.Events.OrderBy(e => e.EventTime).Last(e =>
                    e.DutyStatusEnum == (int)DutyStatusEnum.OnDuty && e.EventTime < selectedEvent.EventTime);
                _clockedOutEvent = selectedEvent;
            }

            // IsCurrentOnDutyPeriod is computed from a field that has no notifier, so its change
            // is raised here once the events are paired.
            await RaisePropertyChanged(() => IsCurrentOnDutyPeriod);
            
            // Set up original on-duty period display label
            var originalClockInTimeDisplay = _clockedInEvent.EventTime.GetTimeDisplayText();
            // An open period shows "Current" in place of an end time.
            var originalClockOutTimeDisplay = _clockedOutEvent == null
                ? "Current"
                : _clockedOutEvent.EventTime.GetTimeDisplayText();
            
            OriginalOnDutyPeriodLabel = $"Original On-Duty from {originalClockInTimeDisplay} to {originalClockOutTimeDisplay}";
            
            // Seconds are dropped: an event at 07:30:45 seeds the picker with 07:30.
            SelectedClockInTimeSpan = GetTimeSpanFromDateTime(_clockedInEvent.EventTime);

            // For an open period the clock-out span keeps its default and goes unused, since
            // SelectedClockedOutDateTime is null.
            if (_clockedOutEvent != null)
            {
                SelectedClockOutTimeSpan = GetTimeSpanFromDateTime(_clockedOutEvent.EventTime);
            }
        }

        protected override async Task<bool> BeforeDismiss()
        {
            var shouldClose = true;
            
            // Compares the picks against the original events; clock-out counts only when the
            // period has an end.
            var hasClockInChange = _clockedInEvent.EventTime != SelectedClockedInDateTime;
            var hasClockOutChange = SelectedClockedOutDateTime.HasValue && _clockedOutEvent.EventTime != SelectedClockedOutDateTime.Value;
            
            if (hasClockInChange || hasClockOutChange)
            {
                // Answering No keeps the page open.
                shouldClose = await Dialogs.ConfirmAsync("Are you sure you want to discard your changes?", "Confirm", "Yes", "No");
            }

            return shouldClose;
        }

        private async Task ExecuteSaveOnDutyPeriod()
        {
            var errors = new List<string>();
            
            // The loading dialog closes when this block ends, before any error alert appears.
            using (Dialogs.Loading("Saving Log Edit...."))
            {
                var request = new TimesheetEditRequest
                {
                    OriginalTimesheet = _timesheet,
                    OriginalClockInEvent = _clockedInEvent,
                    NewOnDutyStartTime = SelectedClockedInDateTime,
                    NewOnDutyEndTime = SelectedClockedOutDateTime
                };

                var result = await _editService.EditTimesheet(request);
                // A null error list is treated as success below.
                errors = result.ErrorMessages;
            }

            if (errors != null && errors.Count > 0)
            {
                var errorStringBuilder = new StringBuilder();
                foreach (var error in errors)
                {
                    // Each error becomes a bulleted line followed by a blank line.
                    errorStringBuilder.AppendLine($"● {error}").AppendLine();
                }
                

                await Mvx.IoCProvider.Resolve<IPopups>().AlertAsync(errorStringBuilder.ToString(), "Error Saving Log Edit", "OK");
                
                return;
            }
         
            // Sent only after a save with no errors, just before the page closes.
            Mvx.IoCProvider.Resolve<IMvxMessenger>()
                .Publish(new TimesheetEditCompletedMessage(this));
            
            await NavigationService.Close(this);
        }

        /// <summary>
        /// For a timesheet date at midnight and a span of 1.02:15:30, the result is 02:15 on that
        /// date, because days and seconds in the span are ignored.
        /// </summary>
        private DateTime GetDateTimeFromTimeSpan(DateTime date, TimeSpan ts)
        {
            return date.AddHours(ts.Hours).AddMinutes(ts.Minutes);
        }

        /// <summary>
        /// Keeps only the hour and minute, matching what the pickers hold and what
        /// GetDateTimeFromTimeSpan rebuilds.
        /// </summary>
        private TimeSpan GetTimeSpanFromDateTime(DateTime date)
        {
            return new TimeSpan(date.Hour, date.Minute, 0);
        }

        /// <summary>
        /// Navigation input: the timesheet's date and the exact time of the tapped event, which
        /// Initialize matches against the loaded events.
        /// </summary>
        public class Parameters
        {
            public DateTime TimesheetDate { get; set; }
            public DateTime SelectedEventTime { get; set; }
        }
    }
}
