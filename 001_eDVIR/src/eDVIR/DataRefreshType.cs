/*
 * Categories of data exchanged with the server; they are the keys of the IDataRefreshService
 * result dictionaries.
 */
namespace eDVIR
{
    public enum DataRefreshType { Unknown = 0, Units = 1, Inspections = 2, InspectionDefectPhotos = 3, Templates = 4, Timesheets = 5 }
}
