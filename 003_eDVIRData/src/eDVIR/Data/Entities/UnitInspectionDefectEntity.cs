/*
 * One defect found in an inspection, carrying category and defect names, ids and sequence numbers,
 * plus the IsOOS flag, notes, a resolved status and photos.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace eDVIR.Data.Entities
{
    public class UnitInspectionDefectEntity : BaseEntity
    {
        public string DVIRCategoryName { get; set; }

        public string DVIRCategoryId { get; set; }

        public int DVIRCategorySeqNo { get; set; }

        public string DVIRDefectName { get; set; }

        public string DVIRDefectId { get; set; }

        public int DVIRDefectSeqNo { get; set; }

        public bool IsOOS { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Linked through a nullable InspectionId column that holds the inspection's numeric Id,
        /// not its string InspectionId.
        /// </summary>
        public UnitInspectionEntity Inspection { get; set; }

        public int ResolvedStatus { get; set; }

        public List<UnitInspectionDefectPhotoEntity> Photos { get; set; }
    }
}
