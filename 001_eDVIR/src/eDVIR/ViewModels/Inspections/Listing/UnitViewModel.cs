/*
 * A plain unit record; DisplayText labels untracked units with their quoted code, and tracked
 * units with the bare code.
 */
namespace eDVIR.ViewModels.Inspections.Listing
{
    public class UnitViewModel
    {
        public long Id { get; set; }
        public string UnitId { get; set; }
        public string Code { get; set; }
        public string DisplayText => IsUntracked ? $"Untracked Unit '{Code}'" : Code;
        public bool IsUntracked { get; set; }
    }
}
