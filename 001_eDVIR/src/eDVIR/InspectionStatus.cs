/*
 * Inspection state; Default is zero, so an unset value reads as Default.
 */
namespace eDVIR
{
    public enum InspectionStatus { Default = 0, ActionRequired = 1 }
}
