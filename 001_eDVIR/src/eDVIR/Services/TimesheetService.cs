/*
 * Tracks whether the current user is clocked in, based on the last duty status of today's
 * timesheet in the home terminal time zone. Clocking in or out appends an event with the opposite
 * duty status, creating the day's timesheet first when needed. It then submits timesheets through
 * the data refresh service and publishes a ClockinStatusChangeMessage. A midnight check opens a
 * new day's timesheet when yesterday's ended on duty. IsClockedIn is the shared state all these
 * paths write; each public operation opens its own repository in a using block and logs errors
 * instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Repositories;
using eDVIR.Services;
using eDVIR.Services.Models;
using eDVIR.Messages;
using MvvmCross.Logging;
using MvvmCross;
using MvvmCross.Plugin.Messenger;

namespace eDVIR.Services
{
    public class TimesheetService : BaseService, ITimesheetService
    {
        private readonly IDateHelper _dateHelper;
        private readonly IDataRefreshService _dataRefreshService;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Holding the token keeps the messenger subscription alive for as long as this service
        /// exists.
        /// </summary>
        private MvxSubscriptionToken _timesheetRefreshCompletedMessage;

        public TimesheetService() : base()
        {
            _dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
            _dataRefreshService = Mvx.IoCProvider.Resolve<IDataRefreshService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            _timesheetRefreshCompletedMessage = _messenger.SubscribeOnThreadPoolThread<TimesheetRefreshCompletedMessage>(msg =>
            {
                // Runs on a thread-pool thread and blocks it until the reload finishes, so
                // IsClockedIn reflects the refreshed data when the handler returns.
                LoadCurrentTimesheet().Wait();
            });
        }
        #region On Duty / Off Duty
        public bool IsClockedIn { get; private set; }

        public async Task LoadCurrentTimesheet()
        {
            try
            {
                using (var repository = Mvx.IoCProvider.Resolve<IRepository>())
                {
                    var timesheetDate = _dateHelper.HomeTerminalTimezoneNow.Date;
                    var timesheet = await repository.Timesheets.FindTimesheet(_currentUser.DmoCompanyId, _currentUser.DmoEmployeeId, timesheetDate);
                    // When no timesheet exists for today, IsClockedIn keeps its previous value.
                    if (timesheet != null)
                    {
                        IsClockedIn = timesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorException("An error occurred while loading the current timesheet.", ex);
            }
        }
        public async Task<bool> ChangeClockInStatus(CancellationToken cancelToken = new CancellationToken())
        {
            // Stays false if any step throws; a failed submission only records a tracking event
            // and still counts as success.
            var success = false;
            try
            {
                using (var repository = Mvx.IoCProvider.Resolve<IRepository>())
                {
                    var timesheetDate = _dateHelper.HomeTerminalTimezoneNow.Date;
                    var currentTimesheet = await repository.Timesheets.FindTimesheet(_currentUser.DmoCompanyId, _currentUser.DmoEmployeeId, timesheetDate);
                    if (currentTimesheet == null)
                    {
                        _logger.Info($"Creating new timesheet for {timesheetDate} (no existing timesheet found while clocking in/out).");
                        // TransitionNewLog starts the new day from yesterday's last duty status,
                        // so the event added next toggles from that status. If it returns null,
                        // the next call throws and this method returns false.
                        currentTimesheet = await TransitionNewLog(timesheetDate);
                    }

                    // Duplicates are matched on this truncated time: a second toggle that yields
                    // the same timestamp takes the duplicate branch of AddTimesheetEvent instead
                    // of adding another event.
                    await AddTimesheetEvent(repository, currentTimesheet, _dateHelper.HomeTerminalTimezoneNowTruncateSeconds);
                    IsClockedIn = currentTimesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty);

                    // Submitting before publishing means listeners hear of the new status only
                    // after the upload attempt finishes.
                    await SubmitTimesheets(cancelToken);
                    // Notify anyone interested that our clock in status has changed
                    _messenger.Publish(new ClockinStatusChangeMessage(this, IsClockedIn));
                    success = true;
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorException("An error occurred while changing ClockInStatus.", ex);
            }
            return success;
        }
        #endregion
        #region Timezone Transitions
        public async Task<MidnightTransitionResult> CheckForAndTransitionMidnight(CancellationToken cancelToken = new CancellationToken())
        {
            var result = new MidnightTransitionResult { DidTransition = false, NewTimesheet = null };
            try
            {
                using (var repository = Mvx.IoCProvider.Resolve<IRepository>())
                {
                    var currentTimesheetDate = _dateHelper.HomeTerminalTimezoneNow.Date;
                    var yesterdaysTimesheetDate = currentTimesheetDate.AddDays(-1);
                    var currentTimesheet = await repository.Timesheets.FindTimesheet(_currentUser.DmoCompanyId, _currentUser.DmoEmployeeId, currentTimesheetDate);
                    var yesterdaysTimesheet = await repository.Timesheets.FindTimesheet(_currentUser.DmoCompanyId, _currentUser.DmoEmployeeId, yesterdaysTimesheetDate);

                    // We've transitioned into a new date without a timesheet for it while yesterdays timesheet ends On-Duty.
                    // Create a timesheet for todays date
                    if (yesterdaysTimesheet != null && yesterdaysTimesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty) && currentTimesheet == null)
                    {
                        _logger.Info($"Executing timesheet midnight transition.{Environment.NewLine}No timesheet exists for {currentTimesheetDate} and the previous days timesheet exists and ends in On-Duty.");

                        result.DidTransition = true;
                        result.NewTimesheet = await TransitionNewLog(currentTimesheetDate); // new midnight timesheet
                        IsClockedIn = result.NewTimesheet != null && result.NewTimesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty);
                        await SubmitTimesheets(cancelToken);
                        // Notify anyone interested that our clock in status has changed
                        _messenger.Publish(new ClockinStatusChangeMessage(this, IsClockedIn));
                    }
                    else
                    {
                        result.NewTimesheet = currentTimesheet;
                    }
                    // Recomputed on both branches; with no timesheet for today and no transition,
                    // NewTimesheet is null and IsClockedIn becomes false.
                    IsClockedIn = result.NewTimesheet != null && result.NewTimesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty);
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorException("An error occurred while checking for and potentially executing a transitioning to a new log over midnight.", ex);
            }
            return result;
        }
        #endregion
        #region Support Methods
        /// <summary>
        /// Toggles the duty status at the given time: newDutyStatus is the opposite of the status
        /// the timesheet ends with now. A time with no existing event gets a new event appended. A
        /// time matching an existing event is treated as a duplicate, which is withdrawn and then
        /// possibly replaced.
        /// </summary>
        private async Task AddTimesheetEvent(IRepository repo, TimesheetEntity timesheet, DateTime time)
        {
            // FindIndex needs an exact EventTime match, so events that differ by any amount are
            // distinct.
            var existingEventIndex = timesheet.Events.FindIndex(e => { return e.EventTime == time; });
            var newDutyStatus = timesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty) ? DutyStatusEnum.OffDuty : DutyStatusEnum.OnDuty;

            // Timesheet didn't have any events at this date/time
            if (existingEventIndex == -1)
            {
                timesheet.Events.Add(GetTimesheetEvent(time, newDutyStatus));
                await repo.Timesheets.Upsert(timesheet);

                var type = timesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty) ? "User Clocked In" : "User Clocked Out";
                _logger.Info($"{type} at {time} {Environment.NewLine}{_currentUser.IdentityText}");
            }
            // Timesheet had a duplicate event at the new date/time
            else
            {
                var sbMsg = new StringBuilder();

                var duplicateEvent = timesheet.Events[existingEventIndex];
                var previousEvent = existingEventIndex > 0 ? timesheet.Events[existingEventIndex - 1] : null;

                // Determine if duplicate event was submitted
                //  Mark event submitted but should be deleted for submission
                //  Otherwise, mark it for deletion on next submit
                if (duplicateEvent.IsSubmitted)
                {
                    sbMsg.Append("Duplicate timesheet event marked for submission and deletion.");
                    duplicateEvent.IsSubmitted = false;
                    duplicateEvent.ShouldSubmitAsDeleted = true;
                    await repo.Timesheets.Update(duplicateEvent);
                }
                else
                {
                    sbMsg.Append("Duplicate timesheet event deleted.");
                    timesheet.Events.Remove(duplicateEvent);
                    await repo.Timesheets.Delete(duplicateEvent);
                }

                // When duplicate event is midnight event
                if (existingEventIndex == 0)
                {
                    sbMsg.AppendLine("New event added for midnight event that has been removed.");
                    timesheet.Events.Add(GetTimesheetEvent(time, newDutyStatus));
                    await repo.Timesheets.Upsert(timesheet);
                }
                // When duplicate event wasn't midnight and new duty status is different than existing event's duty status
                else if (previousEvent != null && previousEvent.DutyStatusEnum != (int)newDutyStatus)
                {
                    sbMsg.AppendLine("Existing previous timesheet event replaced.");
                    // Still present only in the submitted branch: that event is reused with the
                    // new status, while a removed event is replaced by a fresh one.
                    if (timesheet.Events.Contains(duplicateEvent))
                    {
                        duplicateEvent.DutyStatusEnum = (int)newDutyStatus;
                        await repo.Timesheets.Update(duplicateEvent);
                    }
                    else
                    {
                        timesheet.Events.Add(GetTimesheetEvent(time, newDutyStatus));
                        await repo.Timesheets.Upsert(timesheet);
                    }
                }

                var msg = $"{sbMsg}User Currently Clocked {(timesheet.EndsWithDutyStatus(DutyStatusEnum.OnDuty) ? "In" : "Out")}";
                LogTimesheetEventMessage(msg, duplicateEvent);
            }
        }
        /// <summary>
        /// The starting status comes from the last event of the previous day's timesheet, or is
        /// OffDuty when there is none. Example: yesterday ending OnDuty yields a new timesheet
        /// whose first event, at the new date, is OnDuty. Errors are logged and null is returned.
        /// </summary>
        private async Task<TimesheetEntity> TransitionNewLog(DateTime newTimesheetDate, CancellationToken cancelToken = new CancellationToken()) // When transitioning over midnight without an existing timesheet
        {
            TimesheetEntity result = null;
            try
            {
                using (var repository = Mvx.IoCProvider.Resolve<IRepository>())
                {
                    var startingDutyStatus = DutyStatusEnum.OffDuty;
                    var previousDaysTime = newTimesheetDate.AddDays(-1);
                    var previousDaysTimesheet = await repository.Timesheets.FindTimesheet(_currentUser.DmoCompanyId, _currentUser.DmoEmployeeId, previousDaysTime);
                    if (previousDaysTimesheet != null)
                    {
                        startingDutyStatus = (DutyStatusEnum)previousDaysTimesheet.Events.Last().DutyStatusEnum;
                    }

                    result = await CreateNewTimesheet(repository, newTimesheetDate, startingDutyStatus);
                    _logger.Info($"Transitioned to a new log with a starting duty status of {startingDutyStatus}");
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorException("An error occurred while changing ClockInStatus.", ex);
            }
            return result;
        }
        private async Task<TimesheetEntity> CreateNewTimesheet(IRepository repo, DateTime date, DutyStatusEnum initialDutyStatus)
        {
            // The only event is placed at the date itself, which is midnight because callers pass
            // a date with no time part, and carries the starting status.
            var result = new TimesheetEntity
            {
                TimesheetId = null,
                CompanyId = _currentUser.DmoCompanyId,
                EmployeeId = _currentUser.DmoEmployeeId,
                TimesheetDate = date,
                Events = new List<TimesheetEventEntity> { GetTimesheetEvent(date, initialDutyStatus) }
            };
            await repo.Timesheets.Insert(result);
            return result;
        }
        private TimesheetEventEntity GetTimesheetEvent(DateTime time, DutyStatusEnum dutyStatus)
        {
            return new TimesheetEventEntity
            {
                TimesheetEventId = null,
                EventTime = time,
                DutyStatusEnum = (int)dutyStatus,
                IsSubmitted = false
            };
        }
        private async Task SubmitTimesheets(CancellationToken cancelToken)
        {
            // Failure is only recorded as a tracking event and not returned, so callers continue
            // either way.
            if (await _dataRefreshService.SubmitTimesheets(cancelToken))
            {
                TrackEvent("Timesheet_Submit_Success");
            }
            else
            {
                TrackEvent("Timesheet_Submit_Failure");
            }
        }
        /// <summary>
        /// Writes the message plus the event's identifiers, time and duty status as one multi-line
        /// log entry.
        /// </summary>
        private void LogTimesheetEventMessage(string msg, TimesheetEventEntity evt)
        {
            StringBuilder eventMsg = new StringBuilder();
            eventMsg.AppendLine($"{msg}:");
            eventMsg.AppendLine($"Id:{evt.Id}");
            eventMsg.AppendLine($"TimesheeEventId:{evt.TimesheetEventId}");
            eventMsg.AppendLine($"EventTime:{evt.EventTime}");
            eventMsg.Append($"DutyStatusEnum:{evt.DutyStatusEnum}");
            _logger.Info(eventMsg.ToString());
        }
        #endregion
    }
}
