/*
 * Stores one user's login name, password, employee code, employee id and full name, all required.
 * Time zone, distance units and HoursOfServiceSource are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace eDVIR.Data.Entities
{
    public class UserEntity : BaseEntity
    {
        [Required]
        public string Username { get; set; }

        [Required]
        public string EmployeeCode { get; set; }

        [Required]
        public string Password { get; set; }

        [Required]
        public string FullName { get; set; }

        [Required]
        public string EmployeeId { get; set; }

        public string HomeTerminalTimezone { get; set; }

        public string DistanceUnits { get; set; }

        /// <summary>
        /// A database default of 1 applies when an insert leaves this at 0.
        /// </summary>
        public int HoursOfServiceSource { get; set; }
    }
}
