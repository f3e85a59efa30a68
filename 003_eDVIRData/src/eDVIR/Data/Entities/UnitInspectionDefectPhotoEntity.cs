/*
 * One photo file attached to a defect, flagged once it is submitted. ForeignKey names the
 * UnitInspectionDefectId column that links it to its defect.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace eDVIR.Data.Entities
{
    public class UnitInspectionDefectPhotoEntity : BaseEntity
    {
        [Required]
        public string FileName { get; set; }

        [Required]
        public bool IsSubmitted { get; set; }

        [ForeignKey("UnitInspectionDefectId")]
        public UnitInspectionDefectEntity Defect { get; set; }
    }
}
