using System.Collections.Generic;

namespace eDVIR.API.Contracts.Templates
{
    /// <summary>
    /// Both collections are typed IEnumerable and stay null until assigned; a missing JSON field
    /// leaves them null.
    /// </summary>
    public class DVIRTemplateListWithUnitTypeMapping
    {
        public DVIRTemplateListWithUnitTypeMapping() { }

        // This will be the list of all the Unit Inspection templates
        public IEnumerable<DVIRTemplate> Templates { get; set; }

        // This will be the mapping of each unit type to the Template that is defined for that unit type
        public IEnumerable<DVIRUnitTypeToTemplateMapping> UnitTypeToTemplateMappings { get; set; }

        public string UnidentifiedUnitType { get; set; }
    }
}
