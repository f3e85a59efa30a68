/*
 * Holds one defect on an inspection review list, with two outcome flags, resolved and not
 * resolved, that can only hold true while CanBeCertified is true. Setting either flag to true
 * clears the other through the OnIs…Changed helpers. Each setter raises IsCompleted before its own
 * change, so bound views see the completed state update.
 */
using MvvmCross.Logging;
using MvvmCross.ViewModels;

namespace eDVIR.ViewModels.Inspections.Review
{
    public class InspectionDefectItemViewModel : MvxNotifyPropertyChanged
    {
        private bool _isResolved;
        private bool _isNotResolved;

        public string DefectId
        {
            get => _defectId;
            set => SetProperty(ref _defectId, value);
        }
        private string _defectId;

        public string DefectName
        {
            get => _defectName;
            set => SetProperty(ref _defectName, value);
        }
        private string _defectName;

        public string Notes
        {
            get => _notes;
            set => SetProperty(ref _notes, value);
        }
        private string _notes;

        /// <summary>
        /// Whether the defect inspection item has been completed.
        /// </summary>
        public bool IsCompleted => IsResolved || IsNotResolved;

        /// <summary>
        /// When true, the defect was Correct While In Motion.
        /// </summary>
        public bool IsResolved
        {
            get => _isResolved;
            set
            {
                if (_isResolved == value)
                    return;
                
                // When CanBeCertified is false the stored value is false whatever is passed, but
                // the notifications below still fire; for example, setting true with
                // CanBeCertified false leaves _isResolved false.
                _isResolved = CanBeCertified && value;

                RaisePropertyChanged(() => IsCompleted);
                // Runs before IsResolved is raised. When this flag became true it sets
                // IsNotResolved to false, whose setter calls OnIsNotResolvedChanged, which does
                // nothing because IsNotResolved is then false, so the pair settles after one hop.
                OnIsResolvedChanged();
                RaisePropertyChanged(() => IsResolved);
            }
        }

        /// <summary>
        /// When true, the defect has not been repaired.
        /// </summary>
        public bool IsNotResolved
        {
            get => _isNotResolved;
            set
            {
                if (_isNotResolved == value)
                    return;

                _isNotResolved = CanBeCertified && value;

                RaisePropertyChanged(() => IsCompleted);
                // Mirrors the IsResolved setter: with CanBeCertified true, setting this true while
                // IsResolved is true ends with IsNotResolved true and IsResolved false.
                OnIsNotResolvedChanged();
                RaisePropertyChanged(() => IsNotResolved);
            }
        }

        /// <summary>
        /// Overall inspection must be resolved to be certified
        /// </summary>
        public bool CanBeCertified
        {
            get => _canBeCertified;
            set
            {
                if (_canBeCertified == value)
                    return;

                _canBeCertified = value;
                RaisePropertyChanged(() => CanBeCertified);
            }
        }
        private bool _canBeCertified;

        public bool IsOOS
        {
            get => _isOOS;
            set
            {
                if (_isOOS == value)
                {
                    return;
                }

                _isOOS = value;
                RaisePropertyChanged(() => IsOOS);
            }
        }
        private bool _isOOS;

        private void OnIsResolvedChanged()
        {
            if (IsResolved)
                IsNotResolved = false;
        }

        private void OnIsNotResolvedChanged()
        {
            if (IsNotResolved)
                IsResolved = false;
        }
    }
}
