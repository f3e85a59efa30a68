/*
 * One employee's timesheet for a company on a given date, owning its duty-status events. CompanyId
 * and EmployeeId are non-null columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace eDVIR.Data.Entities
{
    public class TimesheetEntity : BaseEntity
    {
        public string TimesheetId { get; set; }

        [Required]
        public string CompanyId { get; set; }

        [Required]
        public string EmployeeId { get; set; }

        [Required]
        public DateTime TimesheetDate { get; set; }

        /// <summary>
        /// Events point to this row by its numeric Id through a TimesheetId column, not by the
        /// string TimesheetId.
        /// </summary>
        public List<TimesheetEventEntity> Events { get; set; }
    }
}
