/*
 * Home terminal zones used by ICurrentUser; Null, which is zero, means no zone is set.
 */
namespace eDVIR
{
    public enum TimeZoneEnum { Null = 0, AtlanticStandardTime = 1, EasternStandardTime = 2, CentralStandardTime = 3, MountainStandardTime = 4, PacificStandardTime = 5, AlaskaStandardTime = 6 }
}
