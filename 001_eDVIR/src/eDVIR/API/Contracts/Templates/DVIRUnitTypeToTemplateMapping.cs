namespace eDVIR.API.Contracts.Templates
{
    /// <summary>
    /// Defines a mapping from a UnitType to the DVIR TemplateID
    /// </summary>
    public class DVIRUnitTypeToTemplateMapping
    {
        public DVIRUnitTypeToTemplateMapping() { }

        public string TemplateId { get; set; }

        /// <summary>
        /// Plain strings; nothing here checks that each UnitTypeId appears only once.
        /// </summary>
        public string UnitTypeId { get; set; }
    }
}
