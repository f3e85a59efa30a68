/*
 * A timesheet list row that holds an on-duty duration and shows it as two-digit hours and minutes;
 * setting a new duration also refreshes that text.
 */
using System;

namespace eDVIR.ViewModels.Timesheet
{
    public class TimesheetListItemDurationViewModel : TimesheetListItemViewModel
    {
        private TimeSpan onDutyTime;

        public TimeSpan OnDutyTime
        {
            get => onDutyTime;
            set
            {
                if (TimeSpan.Equals(onDutyTime, value))
                {
                    return;
                }

                onDutyTime = value;
                RaisePropertyChanged(() => OnDutyTimeText);
                RaisePropertyChanged(() => OnDutyTime);
            }
        }

        /// <summary>
        /// Days are left out: a span of 1 day 2 hours 5 minutes reads as 02:05.
        /// </summary>
        public string OnDutyTimeText => $"{OnDutyTime.Hours.ToString("00")}:{OnDutyTime.Minutes.ToString("00")}";
    }
}
