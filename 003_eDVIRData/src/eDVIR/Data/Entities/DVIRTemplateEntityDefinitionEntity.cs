/*
 * An inspection template for one unit type. Its definition items link back to it through a
 * nullable DVIRTemplateEntityId key column.
 */
using System.Collections.Generic;

namespace eDVIR.Data.Entities
{
    public class DVIRTemplateEntity : BaseEntity
    {
        public string TemplateId { get; set; }

        public string UnitTypeId { get; set; }

        public bool IsUnidentifiedUnitType { get; set; }

        public List<DefinitionItemEntity> DefinitionItems { get; set; }    
    }   
}
