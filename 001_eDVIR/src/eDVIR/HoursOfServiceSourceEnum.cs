/*
 * Source of hours-of-service data; None is zero, so an unset field reads as None.
 */
namespace eDVIR
{
    public enum HoursOfServiceSourceEnum { None = 0, EncompassELD = 1, TimesheetOnly = 2 }
}
