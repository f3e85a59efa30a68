/*
 * Shared base for pages that send a unit inspection to the server. A derived page fills
 * InspectionEntity and then calls SubmitAndCheckForInternet, which either shows a no-network
 * message or maps the entity into a one-item request. That request is submitted under a progress
 * dialog, and the entity is then marked submitted and saved through the repository. Defect photos
 * follow on a background task, and a failed submission offers a single retry before it falls back
 * to a saved-for-later message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using eDVIR.API.Contracts.Inspections;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Repositories;
using eDVIR.Services;
using MvvmCross;
using MvvmCross.Logging;

namespace eDVIR.ViewModels.Inspections
{
    public abstract class BaseSubmitUnitInspectionViewModel<TParameter> : DismissablePageViewModel<TParameter>
    {
        private readonly IDataService _dataService;
        private readonly IDataRefreshService _dataRefreshService;
        private UnitInspectionEntity _inspectionEntity;

        protected UnitInspectionEntity InspectionEntity
        {
            get => _inspectionEntity;
            set => SetProperty(ref _inspectionEntity, value);
        }

        protected BaseSubmitUnitInspectionViewModel() : base()
        {
            _dataService = Mvx.IoCProvider.Resolve<IDataService>();
            _dataRefreshService = Mvx.IoCProvider.Resolve<IDataRefreshService>();
        }

        protected async Task PersistInspection()
        {
            // A repository is resolved and disposed on each call, and the entity returned by
            // Upsert replaces the current one.
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
            {
                InspectionEntity = await repo.UnitInspections.Upsert(InspectionEntity);
            }
        }

        protected void TrackEvent(string eventName, UnitInspectionEntity inspection)
        {
            if (inspection != null)
            {
                var props = new Dictionary<string, string>();
                // Only identifiers that are set get added: an entity with Id 0 and an empty
                // InspectionId produces an empty dictionary, while a null inspection uses the
                // overload that takes no properties.
                if (inspection.Id > 0)
                {
                    props.Add("Inspection_Key", inspection.Id.ToString());
                }
                if (!string.IsNullOrEmpty(inspection.InspectionId))
                {
                    props.Add("Inspection_Id", inspection.InspectionId);
                }
                TrackEvent(eventName, props);
            }
            else
            {
                TrackEvent(eventName);
            }
        }

        protected async Task SubmitAndCheckForInternet()
        {
            if (!HasInternet())
            {
                await ShowNoInternetMesssage($"submit inspections.{Environment.NewLine}{Environment.NewLine}Don't worry, you will be able to submit this inspection later when you have a network connection again");
            }
            else
            {
                await SubmitUnitInspections();
            }
        }

        private async Task SubmitUnitInspections(CancellationTokenSource tokenSource = null)
        {
            // A passed-in token source marks a retry call; a first call creates its own. For
            // example, a first failure asks whether to retry, and the retry call gets hasRetried
            // true, so a second failure skips the question and shows the try-later alert.
            var hasRetried = tokenSource != null;
            var retryingText = hasRetried ? " (Retrying)" : string.Empty;
            tokenSource = tokenSource ?? TokenManager.CreateTokenSource();

            try
            {
                // Cancelling the dialog cancels the token, which ends the awaited service call
                // with OperationCanceledException; that is handled below as a user cancel.
                var config = new Acr.UserDialogs.ProgressDialogConfig
                {
                    Title = $"Submitting Inspection{retryingText}",
                    OnCancel = () => tokenSource.Cancel(),
                    MaskType = default(Acr.UserDialogs.MaskType)
                };

                using (var progressDialog = Dialogs.Progress(config))
                {
                    // Progress<string> captures the synchronization context at construction, so
                    // reports update the dialog title on the calling context.
                    var progress = new Progress<string>(value => { progressDialog.Title = value; });
                    ((IProgress<string>)progress).Report($"Submitting Inspection{retryingText}");

                    var mapper = Mvx.IoCProvider.Resolve<IMapper>();
                    var unitInspection = mapper.Map<UnitInspection>(InspectionEntity);
                    var submitInspectionRequest = new UnitInspectionList
                    {
                        UnitInspections = new List<UnitInspection> { unitInspection }
                    };

                    await _dataService.SubmitUnitInspections(submitInspectionRequest, tokenSource.Token);

                    // Set and saved only after the server call returns without throwing, so a
                    // failed submission leaves the entity unsubmitted.
                    InspectionEntity.IsSubmitted = true;
                    await PersistInspection();
                }

                // Called without awaiting, after the progress dialog has been disposed.
                SubmitUnitInspectionDefectPhotos();

                await DialogAndLog("Inspection Submission Succeeded", "Your inspection has been successfully submitted to Encompass.", MvxLogLevel.Info);
                TrackEvent("Inspection_Submit_Success", InspectionEntity);
            }
            catch (OperationCanceledException)
            {
                // user pressed cancel
                ToastAndLog("Inspection submission cancelled!", MvxLogLevel.Info);
            }
            catch (Exception exc)
            {
                var title = "Inspection Submission Failed";
                Log.ErrorException(title, exc);
                TrackEvent("Inspection_Submit_Failure", InspectionEntity);

                var shouldRetry = !hasRetried;
                if (shouldRetry)
                {
                    shouldRetry = await Dialogs.ConfirmAsync("The inspection submission has failed.  Would you like to retry?", title, "Retry Now", "Try Again Later", tokenSource.Token);
                }

                if (shouldRetry)
                {
                    TrackEvent("Inspection_Certify_Submit_Retry", InspectionEntity);
                    // The retry reuses this token source instead of creating a new one.
                    await SubmitUnitInspections(tokenSource);
                }
                else
                {
                    await Dialogs.AlertAsync("The inspection submission has failed.  Don't worry, your inspection data has been saved and we will retry submitting it again later.", title, "OK", tokenSource.Token);
                }
            }
            finally
            {
                tokenSource?.Dispose();
            }
        }

        /// <summary>
        /// Submits the defect photos in the background so that we don't delay the UI
        /// </summary>
        protected virtual void SubmitUnitInspectionDefectPhotos()
        {
            Task.Run(() =>
            {
                // InspectionEntity.Id is read when the task runs, not when it is queued.
                return _dataRefreshService.SubmitInspectionDefectPhotos(InspectionEntity.Id);
            });
        }

        /// <summary>
        /// Builds a three-line text with the entity's key, unit and timestamp.
        /// </summary>
        private string GetInspectionInfo()
        {
            var inspectionString = new StringBuilder();
            inspectionString.AppendLine($"UnitInspectionKey: {InspectionEntity.Id}");
            inspectionString.AppendLine($"UnitId: {InspectionEntity.UnitId}");
            inspectionString.AppendLine($"Time: {InspectionEntity.InspectionTimestamp}");
            return inspectionString.ToString();
        }
    }
}
