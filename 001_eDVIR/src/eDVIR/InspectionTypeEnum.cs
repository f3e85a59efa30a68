/*
 * Pre-trip or post-trip inspection kind; Null, which is zero, means no type is set.
 */
namespace eDVIR
{
    public enum InspectionTypeEnum { Null = 0, PreTrip = 1, PostTrip = 2 }
}
