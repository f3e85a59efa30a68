/*
 * Provides the bindable row models for the inspection list: one type per inspection and one per
 * defect. Every setter compares the new value with the old one and raises PropertyChanged only on
 * a real change. Setters that feed computed members also raise those members, so labels such as
 * status text stay in step when an inspection is remapped in place. An inspection's status follows
 * from two inputs: whether it has defects and whether a reviewer id is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDVIR.Helpers;
using MvvmCross;
using MvvmCross.ViewModels;

namespace eDVIR.ViewModels.Inspections.Listing
{
    /// <summary>
    /// A flat record of one defect: its category, its defect and sequence numbers, an
    /// out-of-service flag, notes and resolution state. It has no derived members, so each setter
    /// raises only its own property.
    /// </summary>
    public class UnitInspectionDefectViewModel : MvxNotifyPropertyChanged
    {
        private long _entityId;
        private string _dvirCategoryName;
        private string _dvirCategoryId;
        private int _dvirCategorySeqNo;
        private string _dvirDefectName;
        private string _dvirDefectId;
        private int _dvirDefectSeqNo;
        private bool _isOOS;
        private string _notes;
        private ResolvedStatusEnum _resolvedStatus;

        public long EntityId
        {
            get => _entityId;
            set
            {
                if (_entityId == value)
                    return;
                _entityId = value;
                RaisePropertyChanged(() => EntityId);
            }
        }

        public string DVIRCategoryName
        {
            get => _dvirCategoryName;
            set
            {
                // String setters use ordinal comparison, so a change of case alone still counts as
                // a change and raises a notification.
                if (string.Equals(_dvirCategoryName, value, StringComparison.Ordinal))
                    return;
                _dvirCategoryName = value;
                RaisePropertyChanged(() => DVIRCategoryName);
            }
        }

        public string DVIRCategoryId
        {
            get => _dvirCategoryId;
            set
            {
                if (string.Equals(_dvirCategoryId, value, StringComparison.Ordinal))
                    return;
                _dvirCategoryId = value;
                RaisePropertyChanged(() => DVIRCategoryId);
            }
        }

        public int DVIRCategorySeqNo
        {
            get => _dvirCategorySeqNo;
            set
            {
                if (_dvirCategorySeqNo == value)
                    return;
                _dvirCategorySeqNo = value;
                RaisePropertyChanged(() => DVIRCategorySeqNo);
            }
        }

        public string DVIRDefectName
        {
            get => _dvirDefectName;
            set
            {
                if (string.Equals(_dvirDefectName, value, StringComparison.Ordinal))
                    return;
                _dvirDefectName = value;
                RaisePropertyChanged(() => DVIRDefectName);
            }
        }

        public string DVIRDefectId
        {
            get => _dvirDefectId;
            set
            {
                if (string.Equals(_dvirDefectId, value, StringComparison.Ordinal))
                    return;
                _dvirDefectId = value;
                RaisePropertyChanged(() => DVIRDefectId);
            }
        }

        public int DVIRDefectSeqNo
        {
            get => _dvirDefectSeqNo;
            set
            {
                if (_dvirDefectSeqNo == value)
                    return;
                _dvirDefectSeqNo = value;
                RaisePropertyChanged(() => DVIRDefectSeqNo);
            }
        }

        public bool IsOOS
        {
            get => _isOOS;
            set
            {
                if (_isOOS == value)
                    return;
                _isOOS = value;
                RaisePropertyChanged(() => IsOOS);
            }
        }

        public string Notes
        {
            get => _notes;
            set
            {
                if (string.Equals(_notes, value, StringComparison.Ordinal))
                    return;
                _notes = value;
                RaisePropertyChanged(() => Notes);
            }
        }

        public ResolvedStatusEnum ResolvedStatus
        {
            get => _resolvedStatus;
            set
            {
                if (_resolvedStatus == value)
                    return;
                _resolvedStatus = value;
                RaisePropertyChanged(() => ResolvedStatus);
            }
        }
    }

    public class UnitInspectionViewModel : MvxNotifyPropertyChanged
    {
        private readonly IDateHelper _dateHelper;
        private long _entityId;
        private string _inspectionId;
        private string _unitId;
        private DateTime _inspectionTimestamp;
        private bool _isConditionSatisfactory;
        private bool _isAllDataSubmitted;
        private InspectionTypeEnum _inspectionType;
        private string _reviewedByEmployeeId;
        private IEnumerable<UnitInspectionDefectViewModel> _defects;

        /// <summary>
        /// Resolves the date helper from the IoC container. Any code that builds this type,
        /// including mapping, needs IDateHelper registered first.
        /// </summary>
        public UnitInspectionViewModel()
        {
            _dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
        }

        public long EntityId
        {
            get => _entityId;
            set
            {
                if (_entityId == value)
                    return;
                _entityId = value;
                RaisePropertyChanged(() => EntityId);
            }
        }

        public string InspectionId
        {
            get => _inspectionId;
            set
            {
                if (string.Equals(_inspectionId, value, StringComparison.Ordinal))
                    return;
                _inspectionId = value;
                RaisePropertyChanged(() => InspectionId);
            }
        }

        public string UnitId
        {
            get => _unitId;
            set
            {
                if (string.Equals(_unitId, value, StringComparison.Ordinal))
                    return;
                _unitId = value;
                RaisePropertyChanged(() => UnitId);
            }
        }

        public DateTime InspectionTimestamp
        {
            get => _inspectionTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs only in Kind does
                // not raise a notification or refresh the two display texts.
                if (DateTime.Equals(_inspectionTimestamp, value))
                    return;
                _inspectionTimestamp = value;
                RaisePropertyChanged(() => InspectionDateDisplayText);
                RaisePropertyChanged(() => InspectionTimeDisplayText);
                RaisePropertyChanged(() => InspectionTimestamp);
            }
        }

        /// <summary>
        /// Both texts are computed on every read by converting the stored timestamp through the
        /// date helper. Nothing is cached.
        /// </summary>
        public string InspectionDateDisplayText => _dateHelper.GetHomeTerminalDateInDeviceLocalTime(InspectionTimestamp).GetDateLongDisplayText();
        public string InspectionTimeDisplayText => _dateHelper.GetHomeTerminalDateInDeviceLocalTime(InspectionTimestamp).GetTimeDisplayText();

        public bool IsConditionSatisfactory
        {
            get => _isConditionSatisfactory;
            set
            {
                if (_isConditionSatisfactory == value)
                    return;
                _isConditionSatisfactory = value;
                RaisePropertyChanged(() => IsConditionSatisfactory);
            }
        }

        public bool IsAllDataSubmitted
        {
            get => _isAllDataSubmitted;
            set
            {
                if (_isAllDataSubmitted == value)
                    return;
                _isAllDataSubmitted = value;
                RaisePropertyChanged(() => IsAllDataSubmitted);
            }
        }

        public InspectionTypeEnum InspectionType
        {
            get => _inspectionType;
            set
            {
                if (_inspectionType == value)
                    return;
                _inspectionType = value;
                RaisePropertyChanged(() => InspectionTypeDisplayText);
                RaisePropertyChanged(() => InspectionType);
            }
        }

        public string ReviewedByEmployeeId
        {
            get => _reviewedByEmployeeId;
            // The reviewer id decides IsReviewed, which in turn drives the status text, Status and
            // IsActionRequired. All four are raised here along with the property itself.
            set
            {
                if (string.Equals(_reviewedByEmployeeId, value, StringComparison.Ordinal))
                    return;
                _reviewedByEmployeeId = value;
                RaisePropertyChanged(() => IsReviewed);
                RaisePropertyChanged(() => InspectionStatusDisplayText);
                RaisePropertyChanged(() => Status);
                RaisePropertyChanged(() => IsActionRequired);
                RaisePropertyChanged(() => ReviewedByEmployeeId);
            }
        }

        /// <summary>
        /// Null and empty string both count as not reviewed.
        /// </summary>
        public bool IsReviewed => !string.IsNullOrEmpty(ReviewedByEmployeeId);
        public string InspectionTypeDisplayText => InspectionType.GetInspectionTypeText();

        public IEnumerable<UnitInspectionDefectViewModel> Defects
        {
            get => _defects;
            // Uses reference equality on the collection. Setting the same instance again, or
            // changing its contents in place, raises no notification.
            set
            {
                if (Equals(_defects, value))
                    return;
                _defects = value;
                RaisePropertyChanged(() => HasDefects);
                RaisePropertyChanged(() => InspectionStatusDisplayText);
                RaisePropertyChanged(() => Status);
                RaisePropertyChanged(() => IsActionRequired);
                RaisePropertyChanged(() => Defects);
            }
        }
        /// <summary>
        /// Null Defects counts as no defects. Because the sequence is enumerated on each read, it
        /// should be safe to enumerate more than once.
        /// </summary>
        public bool HasDefects => Defects != null && Defects.Any();
        public string InspectionStatusDisplayText
        {
            // The defect check comes first, so a reviewed inspection with no defects still shows
            // "no defects". For example, three defects with a reviewer id give "certified", and
            // three defects without one give "3 defect(s) to review".
            get
            {
                if (!HasDefects) { return "no defects"; }
                if (IsReviewed) { return "certified"; }
                var defectCount = Defects.Count();
                return $"{defectCount} defect(s) to review";
            }
        }
        public InspectionStatus Status
        {
            get
            {
                // Only an inspection with at least one defect and no reviewer needs action. All
                // other combinations map to Default, which is the status the list uses to decide
                // whether to download before review.
                if (HasDefects && !IsReviewed)
                {
                    return InspectionStatus.ActionRequired;
                }
                return InspectionStatus.Default;
            }
        }
        public bool IsActionRequired => Status == InspectionStatus.ActionRequired;
    }
}
