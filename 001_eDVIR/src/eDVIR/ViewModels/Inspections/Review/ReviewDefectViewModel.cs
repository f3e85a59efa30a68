/*
 * Backs a page that reviews one defect item: Prepare takes the item, the properties read straight
 * through to it, and two commands set or clear its not-resolved flag and then dismiss the page. A
 * weak subscription relays the item's property changes, so the page re-raises them and refreshes
 * whether each command can run.
 */
using System.Threading.Tasks;
using eDVIR.Services;
using MvvmCross.Commands;
using MvvmCross.WeakSubscription;

namespace eDVIR.ViewModels.Inspections.Review
{
    public class ReviewDefectViewModel : DismissablePageViewModel<InspectionDefectItemViewModel>
    {
        private InspectionDefectItemViewModel _defect;
        private IMvxCommand _markNotResolved;
        private IMvxCommand _clearResolvedStatus;

        public string Notes => _defect.Notes;
        public bool CanBeCertified => _defect.CanBeCertified;
        public bool IsResolved => _defect.IsResolved;
        public bool IsNotResolved => _defect.IsNotResolved;

        /// <summary>
        /// Marking as not resolved needs a certifiable item that is not already marked and not out
        /// of service; clearing needs the same, except the item must already be marked.
        /// </summary>
        public bool CanMarkNotResolved => CanBeCertified && !IsNotResolved && !IsOOS;
        public IMvxCommand MarkNotResolved => _markNotResolved ?? (_markNotResolved = new MvxCommand(ExecuteMarkNotResolved, () => CanMarkNotResolved));

        public bool CanClearResolvedStatus => CanBeCertified && IsNotResolved && !IsOOS;
        public IMvxCommand ClearResolvedStatus => _clearResolvedStatus ?? (_clearResolvedStatus = new MvxCommand(ExecuteClearResolvedStatus, () => CanClearResolvedStatus));
        public bool IsOOS => _defect.IsOOS;

        public override async Task Initialize()
        {
            await base.Initialize();
            // Depends on _defect having been stored in Prepare, which MvvmCross calls before
            // Initialize.
            Title = _defect.DefectName;
        }

        public override void Prepare(InspectionDefectItemViewModel parameter)
        {
            base.Prepare(parameter);

            _defect = parameter;
            // A weak subscription, so the item's event does not hold this page alive after the
            // page closes.
            _defect.WeakSubscribe(HandleItemViewModelPropertyChanged);
        }

        private void ExecuteMarkNotResolved()
        {
            if (IsOOS)
            {
                // The out-of-service branch shows an alert and forces the flag to false, and it
                // leaves the page open.
                Dialogs.Alert($"{_defect.DefectName} is an out of service item. This item must be resolved to Certify & Submit this inspection.", "Out of Service");
                _defect.IsNotResolved = false;
            }
            else
            {
                _defect.IsNotResolved = true;
                Dismiss.Execute();
            }
        }

        private void ExecuteClearResolvedStatus()
        {
            _defect.IsNotResolved = false;
            Dismiss.Execute();
        }

        private void HandleItemViewModelPropertyChanged(object sender,
            System.ComponentModel.PropertyChangedEventArgs ev)
        {
            RaisePropertyChanged(ev.PropertyName);
            
            // Command availability is re-evaluated only when one of these two properties changes.
            if ((ev.PropertyName == "CanBeCertified" || ev.PropertyName == "IsNotResolved"))
            {
                RaisePropertyChanged(() => CanMarkNotResolved);
                MarkNotResolved.RaiseCanExecuteChanged();
                RaisePropertyChanged(() => CanClearResolvedStatus);
                ClearResolvedStatus.RaiseCanExecuteChanged();
            }
        }
    }
}
