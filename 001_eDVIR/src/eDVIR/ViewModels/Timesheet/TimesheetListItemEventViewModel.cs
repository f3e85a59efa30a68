/*
 * A timesheet list row for a single clock-in or clock-out event, holding its duty status, an edit
 * flag and the event time. The status and time setters skip unchanged values and also raise
 * notices for the text and flag derived from them, so bound views refresh together. The event time
 * is shown converted from the home terminal's zone to device local time, followed by a short
 * time-zone name.
 */
using System;
using eDVIR.Helpers;
using MvvmCross;

namespace eDVIR.ViewModels.Timesheet
{
    public class TimesheetListItemEventViewModel : TimesheetListItemViewModel
    {
        private DutyStatusEnum dutyStatusEnum;
        private bool canEdit;
        private DateTime eventTime;

        public DutyStatusEnum DutyStatusEnum
        {
            get => dutyStatusEnum;
            set
            {
                if (dutyStatusEnum == value)
                {
                    return;
                }

                dutyStatusEnum = value;
                RaisePropertyChanged(() => ClockedInOutText);
                RaisePropertyChanged(() => IsClockedIn);
                RaisePropertyChanged(() => DutyStatusEnum);
            }
        }

        /// <summary>
        /// Any status other than OnDuty reads as "Clocked Out".
        /// </summary>
        public string ClockedInOutText => $"Clocked {(this.DutyStatusEnum == DutyStatusEnum.OnDuty ? "In" : "Out")}";

        public bool CanEdit
        {
            get => canEdit;
            set
            {
                if (canEdit == value)
                {
                    return;
                }

                canEdit = value;
                RaisePropertyChanged(() => CanEdit);
            }
        }

        public DateTime EventTime
        {
            get => eventTime;
            set
            {
                if (DateTime.Equals(eventTime, value))
                {
                    return;
                }

                eventTime = value;
                RaisePropertyChanged(() => EventTimeText);
                RaisePropertyChanged(() => EventTime);
            }
        }

        public string EventTimeText
        {
            get
            {
                // The date helper is resolved from the IoC container each time this text is read.
                var dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
                
                return $"at {dateHelper.GetHomeTerminalDateInDeviceLocalTime(EventTime).GetTimeDisplayText()} {dateHelper.GetTimeZoneShortDisplay()}";
            }
        }

        public bool IsClockedIn => this.DutyStatusEnum == DutyStatusEnum.OnDuty;
    }
}
