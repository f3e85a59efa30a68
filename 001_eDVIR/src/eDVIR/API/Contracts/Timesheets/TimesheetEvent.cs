/*
 * One timesheet entry with an event time, an integer duty status and a deleted flag; JSON Id binds
 * to TimesheetEventId.
 */
using System;
using Newtonsoft.Json;

namespace eDVIR.API.Contracts.Timesheets
{
    public class TimesheetEvent
    {
        [JsonProperty("Id")]
        public string TimesheetEventId { get; set; }
        public DateTime EventTime { get; set; }
        public int DutyStatus { get; set; }
        public bool IsDeleted { get; set; }
    }
}
