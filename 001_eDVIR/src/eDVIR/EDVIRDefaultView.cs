namespace eDVIR
{
    /// <summary>
    /// These numbers are compared with CompanyEntity.EdvirDefaultView, so they must not change.
    /// </summary>
    public enum EDVIRDefaultView { DVIR = 0, Timesheet = 1 }
}
