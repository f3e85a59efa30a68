/*
 * A dated timesheet for one employee of a company, with its list of events; a JSON field named Id
 * binds to TimesheetId.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace eDVIR.API.Contracts.Timesheets
{
    public class Timesheet
    {
        [JsonProperty("Id")]
        public string TimesheetId { get; set; }
        public string CompanyId { get; set; }
        public string EmployeeId { get; set; }
        public DateTime TimesheetDate { get; set; }
        public List<TimesheetEvent> TimesheetEvents { get; set; }
    }
}
