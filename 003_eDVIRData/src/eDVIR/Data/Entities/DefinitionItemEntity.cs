/*
 * One category-and-defect row of a template, with sequence numbers and the IsOOS flag. Deleting
 * the parent template deletes its items too.
 */
namespace eDVIR.Data.Entities
{
    public class DefinitionItemEntity : BaseEntity
    {
        public string CategoryId { get; set; }

        public string CategoryName { get; set; }

        public int CategorySeqNo { get; set; }

        public string DefectId { get; set; }

        public string DefectName { get; set; }

        public int DefectSeqNo { get; set; }

        public bool IsOOS { get; set; }

        public DVIRTemplateEntity DVIRTemplateEntity { get; set; }
    }
}
