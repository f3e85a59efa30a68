/*
 * Records one inspection of a unit: its timestamp, condition and correction flags, reviewer,
 * certifier, odometer, location and duration. It also holds the submitter and the defects found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace eDVIR.Data.Entities
{
    public class UnitInspectionEntity : BaseEntity
    {
        [Required]
        public string InspectionId { get; set; }

        [Required]
        public string UnitId { get; set; }

        [Required]
        public DateTime InspectionTimestamp { get; set; }

        public bool IsConditionSatisfactory { get; set; }
        public bool AreDefectsCorrected { get; set; }
        public bool AreCorrectionsNotNeeded { get; set; }
        public string ReviewedByName { get; set; }
        public DateTime? ReviewedByDate { get; set; }
        public string ReviewedByEmployeeId { get; set; }
        public string Notes { get; set; }
        public bool IsPoweredUnit { get; set; }
        public int InspectionType { get; set; }
        public string CertifiedByName { get; set; }
        public DateTime? CertifiedByDate { get; set; }
        public int OdometerReading { get; set; }
        public string LicensePlateNumber { get; set; }
        public string TrailerNumber { get; set; }
        public string Location { get; set; }

        /// <summary>
        /// Holds a count of whole seconds, not TimeSpan ticks, because Duration reads and writes it
        /// in seconds.
        /// </summary>
        public long? DurationInTicks { get; set; }

        /// <summary>
        /// An unmapped TimeSpan view of DurationInTicks. Setting 90.7 seconds stores 90, because
        /// the cast to long drops the fraction, and reading gives back 00:01:30. Null maps to null
        /// in both directions.
        /// </summary>
        [NotMapped]
        public TimeSpan? Duration
        {
            get => DurationInTicks != null ? TimeSpan.FromSeconds((double)DurationInTicks) : (TimeSpan?)null;
            set => DurationInTicks = (long?)value?.TotalSeconds;
        }

        /// <summary>
        /// Each defect points here by this row's numeric Id. UnitId has no mapped link to Units.
        /// </summary>
        public List<UnitInspectionDefectEntity> Defects { get; set; }

        [Required]
        public bool IsSubmitted { get; set; }
        public string SubmittedByEmployeeId { get; set; }
        public string SubmittedByEmployeeName { get; set; }
    }
}
