/*
 * Two duty states with fixed values; an int cast from anything other than 1 or 4 gives an unnamed
 * value.
 */
namespace eDVIR
{
    public enum DutyStatusEnum { OffDuty = 1, OnDuty = 4 }
}
