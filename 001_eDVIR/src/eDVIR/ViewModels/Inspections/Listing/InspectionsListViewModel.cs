/*
 * Keeps a unit's inspection list for one tab page and lets the user pick a unit and open an
 * inspection for review. The unit comes from CurrentUser at start-up, from the selection page, or
 * from messenger messages. Each of these goes through LoadSelectedUnit, which saves the choice
 * back to CurrentUser and then RefreshInspectionsForSelectedUnit. That refresh may download from
 * the network, but it always rebuilds Inspections from the local repository, newest first. Single
 * rows are later refreshed in place by mapping a stored inspection onto the existing row object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using AutoMapper;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Messages;
using eDVIR.Repositories;
using eDVIR.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace eDVIR.ViewModels.Inspections.Listing
{
    public class InspectionsListViewModel : BaseTabPageViewModel
    {
        /// <summary>
        /// Keeping these tokens as fields keeps the three messenger subscriptions tied to this view
        /// model's lifetime.
        /// </summary>
        private MvxSubscriptionToken _unitSelectedChangedToken;
        private MvxSubscriptionToken _inspectionCompletedToken;
        private MvxSubscriptionToken _inspectionReviewCompletedToken;

        private UnitViewModel _selectedUnit;
        private IEnumerable<UnitInspectionViewModel> _inspections;

        public UnitViewModel SelectedUnit
        {
            get => _selectedUnit;
            // SelectedUnitText is raised as well because it is derived from this value, so a
            // unit-code label bound to it updates together with the unit.
            private set
            {
                if (Equals(_selectedUnit, value)) return;
                _selectedUnit = value;
                RaisePropertyChanged(() => SelectedUnitText);
                RaisePropertyChanged(() => SelectedUnit);
            }
        }

        /// <summary>
        /// Falls back to the prompt text when no unit is chosen. It also shows the prompt for a
        /// chosen unit whose Code is null.
        /// </summary>
        public string SelectedUnitText => SelectedUnit?.Code ?? "Select Unit";

        public IEnumerable<UnitInspectionViewModel> Inspections
        {
            get => _inspections;
            // Replacing the list also raises InspectionSelected. Bindings then fetch a new command
            // whose can-execute test checks the new list.
            private set
            {
                if (Equals(_inspections, value)) return;
                _inspections = value;
                RaisePropertyChanged(() => InspectionSelected);
                RaisePropertyChanged(() => Inspections);
            }
        }

        public IMvxAsyncCommand SelectUnit => new MvxAsyncCommand(ExecuteSelectUnit);

        /// <summary>
        /// A new command is built on every read. Its predicate only allows rows that belong to the
        /// current Inspections list.
        /// </summary>
        public IMvxCommand InspectionSelected => new MvxAsyncCommand<UnitInspectionViewModel>(ExecuteInspectionSelected,
            i => Inspections.Contains(i));

        /// <summary>
        /// Any exception is logged and swallowed. The subscriptions come after the load inside the
        /// same try, so a failure in LoadSelectedUnit means no handlers get registered.
        /// </summary>
        public override async Task Initialize()
        {
            try
            {
                IsLoading = true;
                Title = "Inspections";
                await base.Initialize();

                await LoadSelectedUnit(CurrentUser.SelectedUnitDmoId, CurrentUser.UntrackedUnitCode, CurrentUser.IsUntrackedUnitSelected);

                var messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
                // Handlers run on a thread-pool thread and block it with Wait until the async work
                // finishes. Messages are therefore handled one at a time per delivery thread.
                _unitSelectedChangedToken = messenger.SubscribeOnThreadPoolThread<SelectedUnitChangedMessage>(msg =>
                {
                    HandleSelectedUnitChanged(msg).Wait();
                });
                _inspectionCompletedToken = messenger.SubscribeOnThreadPoolThread<InspectionCompletedMessage>(msg =>
                {
                    HandleInspectionCompleted(msg).Wait();
                });
                _inspectionReviewCompletedToken = messenger.SubscribeOnThreadPoolThread<InspectionReviewCompletedMessage>(msg =>
                {
                    HandleInspectionReviewCompleted(msg).Wait();
                });
            }
            catch (Exception e)
            {
                Log.WarnException("Failed to fully initialize {0}.", e, nameof(InspectionsListViewModel));
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Uses forceDownload false, so only local data is re-read after a sync. Untracked units
        /// are skipped because their view model is built without a UnitId.
        /// </summary>
        protected override async Task OnSyncDataCompleted()
        {
            // ignore untracked units
            if (SelectedUnit != null && !SelectedUnit.IsUntracked)
            {
                await RefreshInspectionsForSelectedUnit(showLoading: true, forceDownload: false);
            }
        }

        private async Task ExecuteSelectUnit()
        {
            // The selection page returns a UnitViewModel. A null result keeps the current unit and
            // list unchanged.
            var unit = await NavigationService.Navigate<InspectionsListUnitSelectionViewModel, UnitViewModel>();
            if (unit != null)
            {
                await LoadSelectedUnit(unit.UnitId, unit.Code, unit.IsUntracked);
            }
        }

        /// <summary>
        /// When the feature toggle is on, the row's own status decides whether anything is
        /// downloaded. When it is off, every inspection for the unit is fetched again. Navigation
        /// to the review page happens only if that step reports success.
        /// </summary>
        private async Task ExecuteInspectionSelected(UnitInspectionViewModel arg)
        {
            var isSuccessful = false;
            if (FeatureToggles.IsOptimizeInspReviewDownloadEnabled)
            {
                isSuccessful = await DownloadInspectionOptimized(arg.InspectionId, arg.IsAllDataSubmitted, arg.Status);
            }
            else
            {
                isSuccessful = await DownloadAllInspections();
            }

            if (isSuccessful)
            {
                await NavigationService.Navigate<Review.ReviewUnitInspectionViewModel, Review.ReviewUnitInspectionViewModel.Parameters>(
                    new Review.ReviewUnitInspectionViewModel.Parameters
                    {
                        InspectionDmoId = arg.InspectionId,
                        UnitDmoId = SelectedUnit.UnitId
                    });
            }
        }

        /// <summary>
        /// Requires a connection up front, so offline taps show a message instead of silently
        /// opening stale data. showLoading is false because the Loading dialog already covers the
        /// wait.
        /// </summary>
        private async Task<bool> DownloadAllInspections()
        {
            if (!HasInternet(MvxLogLevel.Trace))
            {
                await ShowNoInternetMesssage("review inspections");
                return false;
            }

            using (Dialogs.Loading("Loading Inspection"))
            {
                return await RefreshInspectionsForSelectedUnit(showLoading: false);
            }
        }

        /// <summary>
        /// Downloads only when the row is ActionRequired and fully submitted. For example, a
        /// Default-status row returns true at once and opens review from local data. After a
        /// successful download, only that row is remapped, so list order is kept. The failure alert
        /// comes after the using block, once the loading dialog has closed.
        /// </summary>
        private async Task<bool> DownloadInspectionOptimized(string inspectionId, bool isAllDataSubmitted, InspectionStatus status)
        {
            if (status == InspectionStatus.ActionRequired && isAllDataSubmitted)
            { 
                if (!HasInternet(MvxLogLevel.Trace))
                {
                    await ShowNoInternetMesssage("review inspections");
                    return false;
                }

                bool isSuccessful = false;
                using (Dialogs.Loading("Loading Inspection"))
                {
                    var dataRefreshService = Mvx.IoCProvider.Resolve<IDataRefreshService>();
                    isSuccessful = await dataRefreshService.DownloadInspection(inspectionId);

                    if (isSuccessful)
                    {
                        await UpdateInspectionFromDatabase(inspectionId);
                    }
                }

                if (!isSuccessful)
                {
                    await base.Dialogs.AlertAsync(
                        "The inspection you are reviewing has been deleted or could not be downloaded.  Please pull to refresh and try again.",
                        "Download Failed");
                }

                return isSuccessful;
            }

            return true;
        }

        /// <summary>
        /// For an untracked unit there is no lookup: it gets a code-only view model and an empty
        /// list, and nothing is fetched. A tracked unit is looked up only when its id differs from
        /// the current one, but it is refreshed with a download in either case. A null or empty id
        /// for a tracked unit does nothing.
        /// </summary>
        private async Task LoadSelectedUnit(string unitId, string unitCode, bool isUntracked)
        {
            if (isUntracked)
            {
                SelectedUnit = new UnitViewModel{Code = unitCode, IsUntracked = true};
                Inspections = new List<UnitInspectionViewModel>();
                CurrentUser.UpdateSelectedUnit(unitId, unitCode, isUntracked);
            }
            else if (!string.IsNullOrEmpty(unitId))
            {
                if (unitId != SelectedUnit?.UnitId)
                {
                    var unitRepo = Mvx.IoCProvider.Resolve<IRepository>().Units;
                    var unit = await unitRepo.FindUnit(unitId);
                    SelectedUnit = Mvx.IoCProvider.Resolve<IMapper>().Map<UnitViewModel>(unit);
                    CurrentUser.UpdateSelectedUnit(unitId, null, false);
                }

                await RefreshInspectionsForSelectedUnit(showLoading: true);
            }
        }

        /// <summary>
        /// Returns true even when offline or when forceDownload is false; in those cases cached
        /// rows are shown. Any exception becomes a logged warning, a toast and false. IsLoading is
        /// always cleared in the finally block, including the flag set by Initialize.
        /// </summary>
        private async Task<bool> RefreshInspectionsForSelectedUnit(bool showLoading = true, bool forceDownload = true)
        {
            try
            {
                Log.Debug("Loading inspections for unit {UnitId}", SelectedUnit.UnitId);

                IsLoading = showLoading;

                var dataRefreshService = Mvx.IoCProvider.Resolve<IDataRefreshService>();
                var inspectionRepo = Mvx.IoCProvider.Resolve<IRepository>().UnitInspections;

                // only refresh from network when available
                if (HasInternet() && forceDownload)
                {
                    await dataRefreshService.DownloadInspections(SelectedUnit.UnitId);
                }

                // users want latest inspections to be shown first
                var entities = (await inspectionRepo.FindInspections(SelectedUnit.UnitId))
                    .OrderByDescending(x => x.InspectionTimestamp);

                var inspections = Mvx.IoCProvider.Resolve<IMapper>()
                    .Map<IEnumerable<UnitInspectionViewModel>>(entities);

                Inspections = inspections;

                return true;
            }
            catch (Exception e)
            {
                Log.WarnException("Failed to refresh units for unit {UnitId}", e, SelectedUnit.UnitId);

                Dialogs.Toast(
                    $"Encountered error while loading inspections for {SelectedUnitText}.");

                return false;
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Maps the stored inspection onto the existing row object instead of replacing the list.
        /// Only the setters whose values change raise notifications, and the repository is disposed
        /// after the read.
        /// </summary>
        private async Task UpdateInspectionFromDatabase(string inspectionId)
        {
            var inspectionViewModel = Inspections.FirstOrDefault(x => x.InspectionId == inspectionId);

            // update the view model with the updated inspection data
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
            {
                var inspection = await repo.UnitInspections.FindInspection(inspectionId);
                Mvx.IoCProvider.Resolve<IMapper>().Map(inspection, inspectionViewModel);
            }
        }

        private async Task HandleSelectedUnitChanged(SelectedUnitChangedMessage msg)
        {
            await LoadSelectedUnit(msg.Unit.UnitId, msg.Unit.Code, msg.Unit.IsUntracked);
        }

        /// <summary>
        /// Completed inspections on untracked units are ignored. A tracked unit is reloaded by id
        /// with a null code, which also refreshes its list.
        /// </summary>
        private async Task HandleInspectionCompleted(InspectionCompletedMessage obj)
        {
            if (!obj.IsUntrackedUnit)
            {
                await LoadSelectedUnit(obj.UnitId, null, obj.IsUntrackedUnit);
            }
        }

        private async Task HandleInspectionReviewCompleted(InspectionReviewCompletedMessage msg)
        {
            // only update review list if the correct unit is loaded
            if (SelectedUnit != null && SelectedUnit.UnitId == msg.UnitId)
            {
                await UpdateInspectionFromDatabase(msg.InspectionId);
            }
        }
    }
}
