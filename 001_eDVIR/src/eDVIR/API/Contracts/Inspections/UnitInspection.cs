/*
 * Defines Newtonsoft.Json data contracts for unit inspections, their defects and defect file
 * attachments. An inspection reaches its defects through the UnitInspectionDefectsList wrapper,
 * and UnitInspectionList wraps many inspections, so each list sits under a named JSON property
 * rather than as a bare array. The types only hold data; JsonProperty attributes give a few
 * members different JSON keys.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace eDVIR.API.Contracts.Inspections
{
    public class UnitInspection
    {
        /// <summary>
        /// Read and written under the JSON key Id, not InspectionId.
        /// </summary>
        [JsonProperty("Id")]
        public string InspectionId { get; set; }
        public string UnitId { get; set; }
        public DateTime InspectionTimestamp { get; set; }
        public bool IsConditionSatisfactory { get; set; }
        public bool AreDefectsCorrected { get; set; }
        public bool AreCorrectionsNotNeeded { get; set; }
        public string ReviewedByName { get; set; }
        /// <summary>
        /// Stays null when no review date is given.
        /// </summary>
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
        public TimeSpan? Duration { get; set; }
        /// <summary>
        /// Null unless set; the defects then nest one level deeper, under UnitInspectionDefects.
        /// </summary>
        public UnitInspectionDefectsList Defects { get; set; }
        public string SubmittedByEmployeeId { get; set; }
        public string SubmittedByEmployeeName { get; set; }
    }

    public class UnitInspectionDefect
    {
        public string DVIRCategoryName { get; set; }
        public string DVIRCategoryId { get; set; }
        public int DVIRCategorySeqNo { get; set; }
        public string DVIRDefectName { get; set; }
        public string DVIRDefectId { get; set; }
        public int DVIRDefectSeqNo { get; set; }
        public bool IsOOS { get; set; }
        public string Notes { get; set; }
        public ResolvedStatusEnum ResolvedStatus { get; set; }
    }

    public class UnitInspectionDefectAttachment
    {
        public string UploadToken { get; set; }
        
        [JsonProperty("clientFileName")]
        public string FileName { get; set; }
        
        /// <summary>
        /// Sent as UnitDVIRId; links the attachment to its inspection.
        /// </summary>
        [JsonProperty("UnitDVIRId")]
        public string InspectionId { get; set; }
        
        public string DefectId { get; set; }
        
        /// <summary>
        /// Serialized as fileChunkToAppend, so each attachment object carries one segment of the
        /// file.
        /// </summary>
        [JsonProperty("fileChunkToAppend")]
        public string FileSegment { get; set; }
    }

    public class UnitInspectionDefectsList
    {
        public List<UnitInspectionDefect> UnitInspectionDefects { get; set; }
    }

    public class UnitInspectionList
    {
        public List<UnitInspection> UnitInspections { get; set; }
    }
}
