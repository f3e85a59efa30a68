/*
 * Per-employee settings: a numeric user id, home-terminal time zone text, distance units and an
 * hours-of-service source.
 */
namespace eDVIR.API.Contracts
{
    public class EmployeeRule
    {
        public long UserId { get; set; }

        public string HomeTerminalTimezone { get; set; }
        public string DistanceUnits { get; set; }
        public HoursOfServiceSourceEnum HoursOfServiceSource { get; set; }
    }
}
