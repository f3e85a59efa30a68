/*
 * Changes the on-duty start and end times of one clock-in period on today's timesheet.
 * GetTimesheetEditBounds finds the clock-in and its matching clock-out around a chosen event,
 * along with the neighbouring events that limit how far they can move. EditTimesheet checks the
 * requested times against those bounds and the current home-terminal time. It then replaces each
 * changed event by flagging the original for deleted submission and adding a new one. A changed
 * timesheet is saved through the repository and submitted at once, and a failed submission is left
 * for later.
 */
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Repositories;
using MvvmCross;
using MvvmCross.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace eDVIR.Services
{
    /// <summary>
    /// MinTime is the exclusive lower limit for a new clock-in. A null MaxTime means the period has
    /// no clock-out yet, so there is no upper limit and the end time is not edited.
    /// </summary>
    public class TimesheetEditBounds
    {
        public DateTime MinTime { get; set; }
        public DateTime? MaxTime { get; set; }
    }
    /// <summary>
    /// OriginalClockInEvent is matched to the timesheet's own on-duty event by time; a null
    /// NewOnDutyEndTime leaves the clock-out untouched.
    /// </summary>
    public class TimesheetEditRequest
    {
        public TimesheetEntity OriginalTimesheet { get; set; }
        public TimesheetEventEntity OriginalClockInEvent { get; set; }
        public DateTime NewOnDutyStartTime { get; set; }
        public DateTime? NewOnDutyEndTime { get; set; }
    }
    /// <summary>
    /// NewTimesheet stays null when validation fails or nothing changed; ErrorMessages starts empty
    /// so callers can check its count.
    /// </summary>
    public class TimesheetEditResponse
    {
        public TimesheetEntity NewTimesheet { get; set; }
        public List<string> ErrorMessages { get; set; } = new List<string>();
    }
    public class TimesheetEditService : BaseService, ITimesheetEditService
    {
        private readonly IDateHelper _dateHelper;

        public TimesheetEditService() : base()
        {
            _dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
        }

        /// <summary>
        /// Editable only when the timesheet's date equals midnight of today in the home terminal
        /// timezone; a null timesheet is not editable.
        /// </summary>
        public bool CanEditTimesheet(TimesheetEntity timesheet)
        {
            DateTime todayDateMidnight = _dateHelper.HomeTerminalTimezoneNow.Date;
            return timesheet != null && timesheet.TimesheetDate == todayDateMidnight;
        }

        /// <summary>
        /// Events are sorted by time before any search, so previous and next mean adjacent in time.
        /// With events at 08:00 on, 12:00 off, 13:00 on and 17:00 off, selecting 13:00 gives a min
        /// of 12:00 and a max of the next midnight, since no clock-in follows 17:00. Selecting
        /// 12:00 off uses the 08:00 clock-in, giving a min of the timesheet's midnight and a max of
        /// 13:00.
        /// </summary>
        public TimesheetEditBounds GetTimesheetEditBounds(TimesheetEventEntity selectedEvent, TimesheetEntity timesheet)
        {
            List<TimesheetEventEntity> orderedEvents = timesheet.Events.OrderBy(e => e.EventTime).ToList();

            TimesheetEventEntity clockedInEventToBeEdited = null;
            // An on-duty selection is itself the clock-in; any other selection is treated as a
            // clock-out and paired with the latest on-duty event before it.
            if (selectedEvent.DutyStatusEnum == (int)DutyStatusEnum.OnDuty)
            {
                clockedInEventToBeEdited = selectedEvent;
            }
            else
            {
                clockedInEventToBeEdited = orderedEvents
                    .LastOrDefault(e =>
                        (e.DutyStatusEnum == (int)DutyStatusEnum.OnDuty) &&
                        e.EventTime < selectedEvent.EventTime
                    );
            }
            if (clockedInEventToBeEdited == null)
            {
                throw new Exception("Cannot determine bounds for a timesheet with no Clock-In before the Clock-Out event being edited.");
            }

            // Defaults to the timesheet's midnight when no earlier clock-out exists.
            DateTime minTime = timesheet.TimesheetDate;
            TimesheetEventEntity previousClockOutEvent = orderedEvents
                .LastOrDefault(e =>
                    (e.DutyStatusEnum == (int)DutyStatusEnum.OffDuty) &&
                    e.EventTime < clockedInEventToBeEdited.EventTime
                );
            if (previousClockOutEvent != null)
            {
                minTime = previousClockOutEvent.EventTime;
            }

            TimesheetEventEntity clockedOutEventToBeEdited = orderedEvents
                .FirstOrDefault(e =>
                    e.EventTime > clockedInEventToBeEdited.EventTime &&
                    (e.DutyStatusEnum == (int)DutyStatusEnum.OffDuty)
                );

            // Stays null while the period is still open, that is, while no off-duty event follows
            // the clock-in.
            DateTime? maxTime = null;
            if (clockedOutEventToBeEdited != null)
            {
                maxTime = timesheet.TimesheetDate.AddDays(1);
                TimesheetEventEntity nextClockInEvent = orderedEvents
                    .FirstOrDefault(e =>
                        e.EventTime > clockedOutEventToBeEdited.EventTime &&
                        (e.DutyStatusEnum == (int)DutyStatusEnum.OnDuty)
                    );
                if (nextClockInEvent != null)
                {
                    maxTime = nextClockInEvent.EventTime;
                }
            }

            return new TimesheetEditBounds() { MinTime = minTime, MaxTime = maxTime };
        }

        /// <summary>
        /// Validation errors are returned, not thrown, but exceptions from the bounds lookup, event
        /// matching or saving propagate. The finally block still logs the edit trail built so far.
        /// On success the result carries no errors, and NewTimesheet is set only when an event time
        /// actually changed.
        /// </summary>
        public async Task<TimesheetEditResponse> EditTimesheet(TimesheetEditRequest request, CancellationToken cancelToken = default)
        {
            TimesheetEditResponse result = new TimesheetEditResponse();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"Editing Log For: {request.OriginalTimesheet.TimesheetDate}");
            try
            {
                var bounds = GetTimesheetEditBounds(request.OriginalClockInEvent, request.OriginalTimesheet);
                result = IsEditValid(request, bounds);
                if (result.ErrorMessages.Count == 0)
                {
                    bool hasEdit = false;
                    using (var repository = Mvx.IoCProvider.Resolve<IRepository>())
                    {
                        // Matches against the timesheet's own event list so that the edited
                        // instance is the one later upserted; Single throws if no event or more
                        // than one matches.
                        TimesheetEventEntity editClockedInEvent = request.OriginalTimesheet.Events.Single(e => e.EventTime == request.OriginalClockInEvent.EventTime && e.DutyStatusEnum == (int)DutyStatusEnum.OnDuty);
                        if (editClockedInEvent.EventTime != request.NewOnDutyStartTime)
                        {
                            sb.AppendLine($"Edited clocked in event with {editClockedInEvent.EventTime.GetTimeDisplayText()} original time to {request.NewOnDutyStartTime.GetTimeDisplayText()}.");
                            // The original is not removed. It is flagged to be resubmitted as
                            // deleted, and the replacement is added as a new, unsubmitted event.
                            editClockedInEvent.IsSubmitted = false;
                            editClockedInEvent.ShouldSubmitAsDeleted = true;
                            request.OriginalTimesheet.Events.Add(CreateTimesheetEvent(request.NewOnDutyStartTime, DutyStatusEnum.OnDuty));
                            // When the replaced clock-in sat exactly at the timesheet's midnight,
                            // an off-duty event is added at midnight, so the time before the new
                            // clock-in still has a status.
                            if (editClockedInEvent.EventTime == request.OriginalTimesheet.TimesheetDate)
                            {
                                sb.AppendLine($"New Off-Duty Midnight event added");
                                request.OriginalTimesheet.Events.Add(CreateTimesheetEvent(request.OriginalTimesheet.TimesheetDate, DutyStatusEnum.OffDuty));
                            }
                            hasEdit = true;
                        }
                        if (request.NewOnDutyEndTime != null)
                        {
                            // A non-null MaxTime means a clock-out was found after this clock-in,
                            // so First below has a match. The newly added events are never picked:
                            // the new on-duty event is not off-duty, and a midnight off-duty event
                            // is not later than the original clock-in.
                            if (bounds.MaxTime != null)
                            {
                                TimesheetEventEntity editClockedOutEvent = request.OriginalTimesheet.Events.OrderBy(e => e.EventTime).First(e => e.EventTime > request.OriginalClockInEvent.EventTime && e.DutyStatusEnum == (int)DutyStatusEnum.OffDuty);
                                if (editClockedOutEvent.EventTime != request.NewOnDutyEndTime.Value)
                                {
                                    sb.AppendLine($"Edited clocked out event with {editClockedOutEvent.EventTime.GetTimeDisplayText()} original time to {request.NewOnDutyEndTime.Value.GetTimeDisplayText()}.");
                                    editClockedOutEvent.IsSubmitted = false;
                                    editClockedOutEvent.ShouldSubmitAsDeleted = true;
                                    request.OriginalTimesheet.Events.Add(CreateTimesheetEvent(request.NewOnDutyEndTime.Value, DutyStatusEnum.OffDuty));
                                    hasEdit = true;
                                }
                            }
                        }
                        // Saving and submitting happen only when at least one time changed, so an
                        // unchanged request writes nothing.
                        if (hasEdit)
                        {
                            await repository.Timesheets.Upsert(request.OriginalTimesheet);
                            var refreshService = Mvx.IoCProvider.Resolve<IDataRefreshService>();
                            // A failed submission does not fail the edit: the saved events stay
                            // unsubmitted for a later attempt, and NewTimesheet is still returned.
                            if (await refreshService.SubmitTimesheets(cancelToken))
                            {
                                sb.AppendLine("Successfully submitted timesheet events to Encompass.");
                                TrackEvent("Timesheet_Edit_Submit_Success");
                            }
                            else
                            {
                                sb.AppendLine("Could not submit timesheet events to Encompass.  They will be submitted later.");
                                TrackEvent("Timesheet_Edit_Submit_Failure");
                            }
                            result.NewTimesheet = request.OriginalTimesheet;
                        }
                    }
                }
                else
                {
                    sb.AppendLine($"Edit is not valid.  Error messages: {string.Join(string.Empty, result.ErrorMessages.ToArray())}");
                }
            }
            finally
            {
                IMvxLog logger = Mvx.IoCProvider.Resolve<IMvxLog>();
                logger.Info(sb.ToString());
            }
            return result;
        }
        /// <summary>
        /// Collects every failing rule instead of stopping at the first. The timesheet must be
        /// today's, and the new clock-in must be strictly after MinTime unless the original
        /// clock-in sat at midnight. Neither time may be later than now. The new clock-out must be
        /// strictly before MaxTime and strictly after the new clock-in. The clock-out checks
        /// against MaxTime and now apply only when the period already has a clock-out.
        /// </summary>
        private TimesheetEditResponse IsEditValid(TimesheetEditRequest request, TimesheetEditBounds bounds)
        {
            TimesheetEditResponse result = new TimesheetEditResponse();
            if (!CanEditTimesheet(request.OriginalTimesheet))
            {
                result.ErrorMessages.Add("Only today's timesheet can be edited.");
            }
            // With a MinTime of 12:00, a new clock-in at exactly 12:00 is rejected, while 12:01
            // passes.
            if ((request.NewOnDutyStartTime <= bounds.MinTime) && request.OriginalClockInEvent.EventTime != request.OriginalTimesheet.TimesheetDate)
            {
                result.ErrorMessages.Add($"New clock in time must be after {bounds.MinTime.GetTimeDisplayText()}");
            }
            if (request.NewOnDutyStartTime > _dateHelper.HomeTerminalTimezoneNow)
            {
                result.ErrorMessages.Add("New clock in time cannot be greater than the current time.");
            }
            if (bounds.MaxTime != null && request.NewOnDutyEndTime != null)
            {
                if (request.NewOnDutyEndTime.Value >= bounds.MaxTime.Value)
                {
                    result.ErrorMessages.Add($"New clock out time must be before {bounds.MaxTime.Value.GetTimeDisplayText()}");
                }
                if (request.NewOnDutyEndTime.Value > _dateHelper.HomeTerminalTimezoneNow)
                {
                    result.ErrorMessages.Add("New clock out time cannot be greater than the current time.");
                }
            }
            if (request.NewOnDutyEndTime != null)
            {
                if (request.NewOnDutyEndTime.Value <= request.NewOnDutyStartTime)
                {
                    result.ErrorMessages.Add($"Clock in time must be before clock out time.");
                }
            }
            return result;
        }
        /// <summary>
        /// Builds an unsaved event with no id that is not yet submitted; the caller adds it to the
        /// timesheet's list.
        /// </summary>
        private TimesheetEventEntity CreateTimesheetEvent(DateTime time, DutyStatusEnum dutyStatus)
        {
            return new TimesheetEventEntity()
            {
                TimesheetEventId = null,
                EventTime = time,
                DutyStatusEnum = (int)dutyStatus,
                IsSubmitted = false
            };
        }
    }
}
