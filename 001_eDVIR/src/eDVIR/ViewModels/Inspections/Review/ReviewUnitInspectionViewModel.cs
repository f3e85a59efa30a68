/*
 * Shows a stored unit inspection for review and lets the user certify and submit it. Prepare
 * stores the unit and inspection ids. Initialize then loads both entities, fills the display texts
 * and turns the inspection's defects into ordered item view models. If the inspection is not yet
 * certified, each defect item is watched, and CanCertifyAndSubmit turns true once every item
 * reports IsCompleted. If it is already certified, the command is allowed only when no reviewer is
 * recorded. ExecuteCertifyAndSubmit stamps the reviewer and, when missing, the certifier, copies
 * resolved states back to the entities when needed, persists, submits, publishes
 * InspectionReviewCompletedMessage and always closes the page.
 */
using Acr.UserDialogs;
using AutoMapper;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Messages;
using eDVIR.Repositories;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using Refit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace eDVIR.ViewModels.Inspections.Review
{
    public class ReviewUnitInspectionViewModel : BaseSubmitUnitInspectionViewModel<ReviewUnitInspectionViewModel.Parameters>
    {
        /// <summary>
        /// Navigation parameter. Initialize looks up both entities by these ids.
        /// </summary>
        public class Parameters
        {
            public string UnitDmoId { get; set; }
            public string InspectionDmoId { get; set; }
        }

        /// <summary>
        /// Placeholder shown when the odometer, license plate or location has no usable value.
        /// </summary>
        private const string EmptyText = "[blank]";

        private UnitEntity _unitEntity = null;
        private string _inspectionDmoId = null;
        private string _unitDmoId = null;
        /// <summary>
        /// Resolved once in the constructor and used by Initialize to load the unit and the
        /// inspection.
        /// </summary>
        private IRepository repository;

        public ReviewUnitInspectionViewModel()
        {
            repository = Mvx.IoCProvider.Resolve<IRepository>();
        }

        private string unitCode = null;
        public string UnitCode
        {
            get => unitCode;
            private set
            {
                if (string.Equals(unitCode, value, StringComparison.Ordinal)) return;
                unitCode = value;
                RaisePropertyChanged(() => UnitCode);
            }
        }

        private int totalInspectionItems = 0;
        public int TotalInspectionItems
        {
            get => totalInspectionItems;
            private set
            {
                if (totalInspectionItems == value) return;
                totalInspectionItems = value;
                RaisePropertyChanged(() => TotalInspectionItems);
            }
        }

        private int certifiedInspectionItems = 0;
        public int CertifiedInspectionItems
        {
            get => certifiedInspectionItems;
            private set
            {
                if (certifiedInspectionItems == value) return;
                certifiedInspectionItems = value;
                RaisePropertyChanged(() => CertifiedInspectionItems);
            }
        }

        private IReadOnlyList<InspectionDefectItemViewModel> defects = null;
        public IReadOnlyList<InspectionDefectItemViewModel> Defects
        {
            get => defects;
            private set
            {
                if (Equals(defects, value)) return;
                defects = value;
                // HasDefects, IsClosed and DefectSelected all depend on Defects, so bindings on
                // them are refreshed together with the list.
                RaisePropertyChanged(() => HasDefects);
                RaisePropertyChanged(() => IsClosed);
                RaisePropertyChanged(() => DefectSelected);
                RaisePropertyChanged(() => Defects);
            }
        }

        public bool HasDefects => Defects != null && Defects.Any();

        /// <summary>
        /// CanExecute accepts only items held in the current Defects list. A new command is built
        /// on each read.
        /// </summary>
        public IMvxCommand DefectSelected => new MvxAsyncCommand<InspectionDefectItemViewModel>(ExecuteDefectSelected, (v) => Defects.Contains(v));

        private string inspectionDescriptionText = null;
        public string InspectionDescriptionText
        {
            get => inspectionDescriptionText;
            private set
            {
                if (string.Equals(inspectionDescriptionText, value, StringComparison.Ordinal)) return;
                inspectionDescriptionText = value;
                RaisePropertyChanged(() => InspectionDescriptionText);
            }
        }

        private bool isCertified = false;
        public bool IsCertified
        {
            get => isCertified;
            private set
            {
                if (isCertified == value) return;
                isCertified = value;
                RaisePropertyChanged(() => IsClosed);
                RaisePropertyChanged(() => IsCertified);
            }
        }

        private string certifiedDisplayText = null;
        public string CertifiedDisplayText
        {
            get => certifiedDisplayText;
            private set
            {
                if (string.Equals(certifiedDisplayText, value, StringComparison.Ordinal)) return;
                certifiedDisplayText = value;
                RaisePropertyChanged(() => CertifiedDisplayText);
            }
        }

        private bool isReviewed = false;
        public bool IsReviewed
        {
            get => isReviewed;
            private set
            {
                if (isReviewed == value) return;
                isReviewed = value;
                RaisePropertyChanged(() => IsClosed);
                RaisePropertyChanged(() => IsReviewed);
            }
        }

        private string reviewedDisplayText = null;
        public string ReviewedDisplayText
        {
            get => reviewedDisplayText;
            private set
            {
                if (string.Equals(reviewedDisplayText, value, StringComparison.Ordinal)) return;
                reviewedDisplayText = value;
                RaisePropertyChanged(() => ReviewedDisplayText);
            }
        }

        private string odometerText = null;
        public string OdometerText
        {
            get => odometerText;
            private set
            {
                if (string.Equals(odometerText, value, StringComparison.Ordinal)) return;
                odometerText = value;
                RaisePropertyChanged(() => OdometerText);
            }
        }

        private bool isOdometerVisible = false;
        public bool IsOdometerVisible
        {
            get => isOdometerVisible;
            private set
            {
                if (isOdometerVisible == value) return;
                isOdometerVisible = value;
                RaisePropertyChanged(() => IsSubHeaderVisible);
                RaisePropertyChanged(() => IsOdometerVisible);
            }
        }

        private string licensePlateText = null;
        public string LicensePlateText
        {
            get => licensePlateText;
            private set
            {
                if (string.Equals(licensePlateText, value, StringComparison.Ordinal)) return;
                licensePlateText = value;
                RaisePropertyChanged(() => LicensePlateText);
            }
        }

        /// <summary>
        /// Plate and location visibility come from a feature toggle, not from the inspection data.
        /// </summary>
        public bool IsLicensePlateVisible => FeatureToggles.IsCanadianFieldsEnabled;

        private string locationText = null;
        public string LocationText
        {
            get => locationText;
            private set
            {
                if (string.Equals(locationText, value, StringComparison.Ordinal)) return;
                locationText = value;
                RaisePropertyChanged(() => LocationText);
            }
        }

        public bool IsLocationVisible => FeatureToggles.IsCanadianFieldsEnabled;

        /// <summary>
        /// The sub-header is shown when any one of its three fields is visible.
        /// </summary>
        public bool IsSubHeaderVisible => IsOdometerVisible || IsLicensePlateVisible || IsLocationVisible;

        /// <summary>
        /// Example: an inspection with no defects counts as closed even if nobody certified it.
        /// With one or more defects, both a certifier name and a reviewer id must be present.
        /// </summary>
        public bool IsClosed => !HasDefects || (IsCertified && IsReviewed);

        private bool canCertifyAndSubmit = false;
        public bool CanCertifyAndSubmit
        {
            get => canCertifyAndSubmit;
            private set
            {
                if (canCertifyAndSubmit == value) return;
                canCertifyAndSubmit = value;
                // Raising CertifyAndSubmit makes bound views read the command again and re-check
                // its CanExecute.
                RaisePropertyChanged(() => CertifyAndSubmit);
                RaisePropertyChanged(() => CanCertifyAndSubmit);
            }
        }

        private bool mustCertifyDefects = false;
        public bool MustCertifyDefects
        {
            get => mustCertifyDefects;
            private set
            {
                if (mustCertifyDefects == value) return;
                mustCertifyDefects = value;
                RaisePropertyChanged(() => MustCertifyDefects);
            }
        }

        /// <summary>
        /// CanExecute follows CanCertifyAndSubmit, and ExecuteCertifyAndSubmit checks the same flag
        /// again before doing anything.
        /// </summary>
        public IMvxAsyncCommand CertifyAndSubmit => new MvxAsyncCommand(
            ExecuteCertifyAndSubmit,
            () => CanCertifyAndSubmit);

        /// <summary>
        /// Needs Prepare to have run first. The loaded unit and inspection are dereferenced
        /// directly, so both ids must resolve to stored records.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            Title = "Inspection Results";

            // Get the inspections from the database
            _unitEntity = await repository.Units.FindUnit(_unitDmoId);
            InspectionEntity = await repository.UnitInspections.FindInspection(_inspectionDmoId);

            UnitCode = _unitEntity.Code;
            // Certified and reviewed states come only from whether the certifier name and the
            // reviewer employee id are non-blank.
            IsCertified = !string.IsNullOrWhiteSpace(InspectionEntity.CertifiedByName);
            IsReviewed = !string.IsNullOrWhiteSpace(InspectionEntity.ReviewedByEmployeeId);

            // sort and map UI models
            var result = InspectionEntity.Defects
                .OrderBy(x => x.DVIRCategorySeqNo)
                .ThenBy(x => x.DVIRDefectSeqNo)
                .Select(x => new InspectionDefectItemViewModel
                {
                    DefectId = x.DVIRDefectId,
                    DefectName = x.DVIRDefectName,
                    Notes = x.Notes,

                    // only allow the user to certify defects once
                    CanBeCertified = !IsCertified,
                    IsResolved = x.ResolvedStatus == (int)ResolvedStatusEnum.Resolved,
                    IsNotResolved = x.ResolvedStatus == (int)ResolvedStatusEnum.NotResolved,
                    IsOOS = x.IsOOS,
                });

            // Copying into a list runs the lazy Select only once, so the items shown, counted and
            // subscribed to below are the same objects.
            Defects = new List<InspectionDefectItemViewModel>(result);
            TotalInspectionItems = Defects.Count;
            // The completed count starts at zero and changes only through
            // HandleDefectItemPropertyChanged.
            CertifiedInspectionItems = 0;
            // Example: three defects on an uncertified inspection means statuses must be
            // certified. With zero defects, or once a certifier is recorded, this is false.
            MustCertifyDefects = this.HasDefects
                                 && !IsCertified;

            // The inspection line shows date and time. The certified and reviewed lines use the
            // date-only default and are built whether or not those names are set.
            InspectionDescriptionText = GenerateDisplayText(
                ((InspectionTypeEnum)InspectionEntity.InspectionType).GetDisplayText(),
                InspectionEntity.InspectionTimestamp,
                DisplayTextDateFormat.DateAndTime);
            CertifiedDisplayText = GenerateDisplayText(
                $"Certified by {InspectionEntity.CertifiedByName}",
                InspectionEntity.CertifiedByDate);
            ReviewedDisplayText = GenerateDisplayText(
                $"Reviewed by {InspectionEntity.ReviewedByName}",
                InspectionEntity.ReviewedByDate);

            // Example: a reading of 123456 becomes "123,456" with the current culture's grouping,
            // and a reading of zero or less becomes "[blank]".
            OdometerText = InspectionEntity.OdometerReading <= 0 ? EmptyText : InspectionEntity.OdometerReading.ToString("N0");
            // The odometer is shown only for powered units.
            IsOdometerVisible = _unitEntity.IsPoweredUnit;
            LicensePlateText = string.IsNullOrWhiteSpace(InspectionEntity.LicensePlateNumber) ? EmptyText : InspectionEntity.LicensePlateNumber;
            LocationText = string.IsNullOrWhiteSpace(InspectionEntity.Location) ? EmptyText : InspectionEntity.Location;

            // only allow the user to certify defects once
            if (!IsCertified)
            {
                // Each item's PropertyChanged goes to HandleDefectItemPropertyChanged. With zero
                // defects nothing is subscribed, so CanCertifyAndSubmit stays false for an
                // uncertified inspection with no defects.
                foreach (var defect in Defects)
                {
                    defect.WeakSubscribe(HandleDefectItemPropertyChanged);
                }
            }
            else
            {
                // certify and submit may be being performed by a manager
                // but we're using the reviewed while certifying as a fallback,
                // so we can't check if the defects have been listed as reviewed here.
                CanCertifyAndSubmit = string.IsNullOrWhiteSpace(
                    InspectionEntity.ReviewedByEmployeeId);
            }
        }

        private enum DisplayTextDateFormat
        {
            DateOnly,
            DateAndTime
        }
        /// <summary>
        /// Converts the home-terminal date to device local time. Example: "Certified by X on
        /// &lt;date&gt;", or "&lt;type&gt; on &lt;date&gt; at &lt;time&gt;" when DateAndTime is
        /// requested.
        /// </summary>
        private string GenerateDisplayText(string lableText, DateTime? htzDate, DisplayTextDateFormat format = DisplayTextDateFormat.DateOnly )
        {
            var deviceLocalDate = Mvx.IoCProvider.Resolve<IDateHelper>().GetHomeTerminalDateInDeviceLocalTime(htzDate);
            var timeText = format == DisplayTextDateFormat.DateAndTime ? $" at {deviceLocalDate.GetTimeDisplayText()}" : string.Empty;
            return $"{lableText} on {deviceLocalDate.GetDateDisplayText()}{timeText}";
        }

        private void HandleDefectItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recounts completed items on every IsCompleted change. Example: with 3 defects, 2
            // completed gives false and the third completion gives 3 == 3, which is true.
            if (e.PropertyName == nameof(InspectionDefectItemViewModel.IsCompleted))
            {
                CertifiedInspectionItems = Defects.Count(x => x.IsCompleted);
                CanCertifyAndSubmit = CertifiedInspectionItems == TotalInspectionItems;
            }
        }

        /// <summary>
        /// Only stores the ids here; loading happens in Initialize.
        /// </summary>
        public override void Prepare(Parameters parameter)
        {
            base.Prepare(parameter);

            _inspectionDmoId = parameter.InspectionDmoId;
            _unitDmoId = parameter.UnitDmoId;
        }

        protected override void SubmitUnitInspectionDefectPhotos()
        {
            // this should never happen.  we don't allow photos on an existing inspection.
        }

        #region - Defect Actions -

        private async Task ExecuteDefectSelected(InspectionDefectItemViewModel item)
        {
            // Opens the defect review page and passes this same item instance to it.
            await NavigationService.Navigate<ReviewDefectViewModel, InspectionDefectItemViewModel>(item);
        }

        #endregion

        #region - Certify Inspection -

        private async Task ExecuteCertifyAndSubmit()
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace);

                // Repeats the CanExecute guard in case the method is reached while submitting is
                // not allowed.
                if (!CanCertifyAndSubmit) return;

                // One home-terminal timestamp is shared by the reviewer fields and the certifier
                // fields.
                var now = Mvx.IoCProvider.Resolve<IDateHelper>().HomeTerminalTimezoneNow;

                // The reviewer is always overwritten with the current user, while an existing
                // certifier is kept.
                InspectionEntity.ReviewedByName = CurrentUser.FullName;
                InspectionEntity.ReviewedByDate = now;
                InspectionEntity.ReviewedByEmployeeId = CurrentUser.DmoEmployeeId;

                // only allow the user to certify defects once
                if (string.IsNullOrWhiteSpace(
                    InspectionEntity.CertifiedByName))
                {
                    InspectionEntity.CertifiedByName = CurrentUser.FullName;
                    InspectionEntity.CertifiedByDate = now;
                }

                // MustCertifyDefects was fixed in Initialize, so statuses are written only for an
                // inspection that had defects and no certifier. Defects was built from these same
                // entity defects, so each id has a matching item. Example: IsResolved gives
                // Resolved, IsNotResolved gives NotResolved, and neither gives Pending.
                if (MustCertifyDefects)
                {
                    // set defect fixed values before persist
                    foreach (var defect in InspectionEntity.Defects)
                    {
                        var item = Defects.First(x => x.DefectId == defect.DVIRDefectId);
                        defect.ResolvedStatus = item.IsResolved ? (int)ResolvedStatusEnum.Resolved : item.IsNotResolved ? (int)ResolvedStatusEnum.NotResolved : (int)ResolvedStatusEnum.Pending;
                    }
                }

                // The changes are saved locally before submission and before the completion
                // message is published.
                await PersistInspection();

                TrackEvent("Inspection_Completed", InspectionEntity);

                await SubmitAndCheckForInternet();

                // notify listeners that review has been completed
                Mvx.IoCProvider.Resolve<IMvxMessenger>()
                    .Publish(new InspectionReviewCompletedMessage(this,
                        InspectionEntity.UnitId,
                        InspectionEntity.InspectionId));
            }
            catch (Exception ex)
            {

                // Any exception in the steps above shows this dialog and is logged at error level.
                var title = "Certify Inspection Failed";
                var message = "An error occurred while creating the inspection.  Please contact support for assistance.";

                await DialogAndLog(title, message, ex, MvxLogLevel.Error);
            }
            finally
            {
                // The page closes after both success and failure.
                await NavigationService.Close(this);

                this.LogMethodExit(MvxLogLevel.Trace);
            }
        }

        #endregion
    }
}
