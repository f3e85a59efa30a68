/*
 * One timestamped duty-status entry in a timesheet. Its flags record whether it was submitted and
 * whether it should be submitted as deleted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace eDVIR.Data.Entities
{
    public class TimesheetEventEntity : BaseEntity
    {
        public string TimesheetEventId { get; set; }

        [Required]
        public DateTime EventTime { get; set; }

        [Required]
        public int DutyStatusEnum { get; set; }

        [Required]
        public bool IsSubmitted { get; set; }

        [Required]
        public bool ShouldSubmitAsDeleted { get; set; }

        /// <summary>
        /// The key column behind this is nullable, so an event can exist without a timesheet.
        /// </summary>
        public TimesheetEntity Timesheet { get; set; }
    }
}
