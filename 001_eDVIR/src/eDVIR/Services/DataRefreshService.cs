/*
 * Pushes locally stored inspections, timesheets and defect photos to the server, then pulls units,
 * inspection templates, inspections and timesheets back into the local repository. SyncAsync runs
 * SubmitAsync and then DownloadAsync; each runs its independent parts in parallel and reports only
 * a dictionary of per-category outcomes, because every part catches its own exceptions and returns
 * false instead of throwing. Downloads merge with local data rather than overwrite it wherever
 * local records still hold unsubmitted changes. Photos go up one at a time in base64 chunks under
 * a server-issued upload token, with one retry. A per-build preference flag records whether a
 * complete download has succeeded at least once since the app build changed.
 */
using AutoMapper;
using eDVIR.API.Contracts.Inspections;
using eDVIR.Data.Entities;
using eDVIR.Messages;
using eDVIR.Repositories;
using eDVIR.Services.Models;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace eDVIR.Services
{
    /// <summary>
    /// The _logger and _currentUser members used below are not declared in this class and are
    /// inherited from BaseService.
    /// </summary>
    public class DataRefreshService : BaseService, IDataRefreshService
    {
        private readonly IDataService _dataService;
        private readonly IRepository _repository;
        private readonly IMapper _mapper;
        private readonly IPhotoService _photoService;
        private readonly IEssentials _essentials;

        /// <summary>
        /// The key is scoped to the running build: with a CurrentBuild of "42" it reads
        /// "IsDataRefreshed_42", so a new build starts with no flag and reads false.
        /// </summary>
        private string IsDataRefreshedCurrentBuildPreferencesKey => $"IsDataRefreshed_{_essentials.VersionTracking.CurrentBuild}";

        #region Constructor
        /// <summary>
        /// Dependencies are pulled from the MvvmCross IoC container at construction, so every one
        /// of these services must already be registered before this class is created.
        /// </summary>
        public DataRefreshService()
        {
            _dataService = Mvx.IoCProvider.Resolve<IDataService>();
            _repository = Mvx.IoCProvider.Resolve<IRepository>();
            _mapper = Mvx.IoCProvider.Resolve<IMapper>();
            _photoService = Mvx.IoCProvider.Resolve<IPhotoService>();
            _essentials = Mvx.IoCProvider.Resolve<IEssentials>();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reports whether a download with no failed category has completed for the current build;
        /// DownloadAsync is the only place that sets it.
        /// </summary>
        public bool IsDataRefreshedForCurrentBuild
        {
            get
            {
                // Defaults to false when the key is missing, which is the case after every build
                // change.
                return _essentials.Preferences.Get(IsDataRefreshedCurrentBuildPreferencesKey, false, "AppUpdatePreferences");
            }
            private set
            {
                // Clearing the whole "AppUpdatePreferences" store before writing drops flags left
                // by earlier builds, so at most one build's flag is kept.
                _essentials.Preferences.Clear("AppUpdatePreferences");
                _essentials.Preferences.Set(IsDataRefreshedCurrentBuildPreferencesKey, value, "AppUpdatePreferences");
            }
        }

        /// <summary>
        /// Submit runs to completion before download starts, so local records that were sent are
        /// flagged as submitted before the download step decides which local data to keep, delete
        /// or merge.
        /// </summary>
        public async Task<DataRefreshResponse> SyncAsync(CancellationToken cancelToken = default)
        {
            Dictionary<DataRefreshType, bool> submitResults = await SubmitAsync(cancelToken);
            Dictionary<DataRefreshType, bool> downloadResults = await DownloadAsync(cancelToken);

            return new DataRefreshResponse()
            {
                SubmitStatus = submitResults,
                DownloadStatus = downloadResults
            };
        }

        /// <summary>
        /// The returned dictionary lists only the inspection or timesheet categories that failed,
        /// plus an InspectionDefectPhotos entry that is always present with its true or false
        /// result. An empty result is therefore never returned on the normal path.
        /// </summary>
        public async Task<Dictionary<DataRefreshType, bool>> SubmitAsync(CancellationToken cancelToken = default)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(SubmitAsync));

                //Run submits on these in parallel since they are independent of each other.
                Dictionary<DataRefreshType, Task<bool>> tasksWithResults = new Dictionary<DataRefreshType, Task<bool>>
                {
                    { DataRefreshType.Inspections, SubmitInspections(cancelToken) },
                    { DataRefreshType.Timesheets, SubmitTimesheets(cancelToken) }
                };

                // Neither SubmitInspections nor SubmitTimesheets throws (both catch and return
                // false), so this await completes normally and the Result reads below do not
                // block.
                await Task.WhenAll(tasksWithResults.Select(x => x.Value));

                // Successful categories are filtered out, so when both succeed this starts as an
                // empty dictionary.
                Dictionary<DataRefreshType, bool> results = tasksWithResults
                    .Where(task => !task.Value.Result)
                    .ToDictionary(k => k.Key, v => v.Value.Result);

                //These must be done sequentially after inspections.  Outside of parallel run loop above
                bool photosSuccessfullySubmitted = await SubmitAllInspectionDefectPhotos(cancelToken);
                // The photo entry is added whether it succeeded or not, unlike the filtered
                // entries above.
                results.Add(DataRefreshType.InspectionDefectPhotos, photosSuccessfullySubmitted);

                return results;                
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to submit data.", ex);

                // A single Unknown entry signals a failure that escaped the per-category handling.
                return new Dictionary<DataRefreshType, bool>()
                {
                    { DataRefreshType.Unknown, false }
                };
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(SubmitAsync));
            }
        }

        /// <summary>
        /// Sends every unsubmitted inspection in one batch and marks them submitted only after the
        /// server call returns. If the call throws, none are marked, so the same set is sent again
        /// on the next sync.
        /// </summary>
        public async Task<bool> SubmitInspections(CancellationToken cancelToken = default)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(SubmitInspections));

                var unsubmittedInspections = await _repository.UnitInspections.GetUnsubmittedInspections();

                // With nothing to send, the server is not called and the method still reports
                // success.
                if (unsubmittedInspections.Count > 0)
                {
                    var unsubmittedInspectionsApiObjects = _mapper.Map<List<API.Contracts.Inspections.UnitInspection>>(unsubmittedInspections);
                    UnitInspectionList inspectionList = new UnitInspectionList()
                    {
                        UnitInspections = unsubmittedInspectionsApiObjects
                    };
                    await _dataService.SubmitUnitInspections(inspectionList, cancelToken);
                    // The flags are set in memory first and then saved in one Update; if that save
                    // fails, the server already holds the data but the local records stay
                    // unsubmitted.
                    unsubmittedInspections.ForEach(u => u.IsSubmitted = true);
                    await _repository.UnitInspections.Update(unsubmittedInspections);
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger.WarnException("Failed to submit inspections.", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(SubmitInspections));
            }
        }

        /// <summary>
        /// Submits the pending photos of one inspection. Unlike SubmitAllInspectionDefectPhotos, a
        /// cancellation is rethrown to the caller instead of being turned into false.
        /// </summary>
        public async Task<bool> SubmitInspectionDefectPhotos(long unitInspectionEntityId, CancellationToken cancelToken = default)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(SubmitInspectionDefectPhotos));
                var unsubmittedPhotos = await _repository.Photos.FindUnsubmittedInspectionDefectPhotos(unitInspectionEntityId);
                return await ExecuteSubmitInspectionDefectPhotos(unsubmittedPhotos, cancelToken);
            }
            catch (OperationCanceledException cancelledEx)
            {
                //We just want to bubble this one up so the UI knows what happened
                _logger.WarnException($"Inspection defect photo submit cancelled by user on UnitInspectionEntityId:{unitInspectionEntityId}", cancelledEx);
                throw;
            }
            catch (Exception ex)
            {
                _logger.WarnException($"Failed to submit inspection defect photos for UnitInspectionEntityId:{unitInspectionEntityId}", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(SubmitInspectionDefectPhotos));
            }
        }

        /// <summary>
        /// Used by SubmitAsync. There is no separate cancellation catch here, so an
        /// OperationCanceledException from the upload is logged and reported as false.
        /// </summary>
        public async Task<bool> SubmitAllInspectionDefectPhotos(CancellationToken cancelToken = default)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(SubmitAllInspectionDefectPhotos));
                var unsubmittedPhotos = await _repository.Photos.FindAllUnsubmittedInspectionDefectPhotos();
                return await ExecuteSubmitInspectionDefectPhotos(unsubmittedPhotos, cancelToken);
            }
            catch (Exception ex)
            {
                _logger.WarnException($"Failed to submit all inspection defect photos", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(SubmitAllInspectionDefectPhotos));
            }
        }

        /// <summary>
        /// Sends unsubmitted timesheets, then stores the server's returned timesheet ids and event
        /// lists locally in place of what was sent.
        /// </summary>
        public async Task<bool> SubmitTimesheets(CancellationToken cancelToken = default)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(SubmitTimesheets));

                var unsubmittedTimesheets = await _repository.Timesheets.GetUnsubmittedTimesheets();

                if (unsubmittedTimesheets.Count > 0)
                {
                    var unsubmittedTimesheetApiObjects = new List<API.Contracts.Timesheets.Timesheet>();
                    foreach (var timesheet in unsubmittedTimesheets)
                    {
                        // Each timesheet's event list is cut down in memory to its unsubmitted
                        // events, so only new clock events are mapped and sent.
                        timesheet.Events = timesheet.Events.Where(e => !e.IsSubmitted).ToList();
                        unsubmittedTimesheetApiObjects.Add(_mapper.Map<API.Contracts.Timesheets.Timesheet>(timesheet));
                    }

                    // The server answers with timesheets of its own, which are matched back to
                    // local ones by company, employee and date rather than by id.
                    var updatedApiTimesheets = await _dataService.SubmitTimesheets(unsubmittedTimesheetApiObjects, cancelToken);

                    foreach (var updatedApiTS in updatedApiTimesheets)
                    {
                        //This handles the case where previously submitted old timesheet clockevents are not returned by the server, so we can safely remove/replace them.
                        var foundTS = unsubmittedTimesheets.FirstOrDefault(t => t.CompanyId == updatedApiTS.CompanyId && t.EmployeeId == updatedApiTS.EmployeeId && t.TimesheetDate == updatedApiTS.TimesheetDate);
                        // Copying the server id lets later submits and downloads refer to the same
                        // server timesheet.
                        foundTS.TimesheetId = updatedApiTS.TimesheetId;
                        await _repository.Timesheets.UpdateAndReplaceEvents(foundTS, _mapper.Map<TimesheetEntity>(updatedApiTS).Events);
                    }

                    _logger.Info($"Timesheets submitted successfully.  Count: {unsubmittedTimesheets.Count}");
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger.WarnException("Failed to submit timesheets.", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(SubmitTimesheets));
            }
        }

        /// <summary>
        /// Like SubmitAsync, the result holds only failed categories; an empty dictionary means
        /// units, templates, inspections and timesheets all refreshed.
        /// </summary>
        public async Task<Dictionary<DataRefreshType, bool>> DownloadAsync(CancellationToken cancelToken = default)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(DownloadAsync));

                //Run Download on these in parallel since they are independent of each other.
                Dictionary<DataRefreshType, Task<bool>> tasksWithResults = new Dictionary<DataRefreshType, Task<bool>>
                {
                    { DataRefreshType.Units, RefreshUnits(cancelToken)},
                    { DataRefreshType.Templates, RefreshDVIRTemplates(cancelToken) },
                    { DataRefreshType.Inspections, RefreshInspections(cancelToken) },
                    { DataRefreshType.Timesheets, RefeshTimesheets(cancelToken) }
                };

                // All four refresh methods catch their own exceptions and return false, so WhenAll
                // waits for all of them instead of stopping at the first failure.
                await Task.WhenAll(tasksWithResults.Select(x => x.Value));

                Dictionary<DataRefreshType, bool> results = tasksWithResults
                    .Where(task => !task.Value.Result)
                    .ToDictionary(k => k.Key, v => v.Value.Result);

                //For reliability reasons, app must verify a full dataset that contains all templates, until then don't report success.
                if (!IsDataRefreshedForCurrentBuild)
                {
                    // Once set to true the flag is not re-evaluated for this build, and a failed
                    // run leaves it false so a later full success can set it.
                    IsDataRefreshedForCurrentBuild = (results.Count == 0);
                }

                return results;
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to download data.", ex);

                // As in SubmitAsync, the Unknown entry marks a failure outside the per-category
                // handling.
                return new Dictionary<DataRefreshType, bool>()
                {
                    { DataRefreshType.Unknown, false }
                };
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(DownloadAsync));
            }
        }

        /// <summary>
        /// Refreshes one unit's inspections: fully sent local copies are deleted and replaced by
        /// the server's, while local inspections still holding unsent data are kept and merged with
        /// the download.
        /// </summary>
        public async Task<bool> DownloadInspections(string unitId, CancellationToken cancelToken = default)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(DownloadInspections), unitId);

                var inspectionsToUpsert = new List<UnitInspectionEntity>();

                //Download from server
                var downloadedUnitInspections = await _dataService.DownloadUnitInspections(unitId, cancelToken);

                //Get from local
                var localExistingInspections = await _repository.UnitInspections.FindInspections(unitId);

                //Get all 100% sent inspections from local and delete
                var submittedInspections = localExistingInspections
                    .Where(i => i.IsAllDataSubmitted())
                    .ToList();

                // Deleting these first means the Upsert below inserts fresh server copies in their
                // place.
                await _repository.UnitInspections.Delete(submittedInspections);

                //Get Ids for 100% sent inspections from local
                var submittedInspectionIds = new HashSet<long>(submittedInspections.Select(s => s.Id));

                //Get all unsubmitted inspections from local
                var unsubmittedInspections = localExistingInspections
                    .Where(x => !submittedInspectionIds.Contains(x.Id))
                    .ToList();

                // The null check is defensive; ToList never returns null, so in practice only the
                // emptiness test decides the branch.
                if (unsubmittedInspections != null && unsubmittedInspections.Any())
                {
                    //There are unsubmitted local changes to some inspections.  Merge with downloaded inspections        
                    foreach (var entity in await MergeDownloadedInspections(downloadedUnitInspections, unsubmittedInspections))
                    {
                        inspectionsToUpsert.Add(entity);
                    }
                }
                else
                {
                    //No unsubmitted data, just use whatever we downloaded.
                    foreach (var inspection in downloadedUnitInspections)
                    {
                        // With no local changes to protect, every downloaded inspection is stored
                        // as it came from the server.
                        inspectionsToUpsert.Add(_mapper.Map<UnitInspectionEntity>(inspection));
                    }
                }

                // Upsert only adds or updates. Unsubmitted local inspections that matched no
                // downloaded one are neither in this list nor deleted above, so they stay in the
                // repository.
                await _repository.UnitInspections.Upsert(inspectionsToUpsert);

                return true;
            }
            catch (Exception ex)
            {
                _logger.WarnException($"Failed to download inspections for unit {unitId}.", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(DownloadInspections));
            }
        }

        /// <summary>
        /// Replaces a single local inspection with the server copy, but only when every part of it
        /// has already been sent. An inspection with unsent data is left alone and the method still
        /// returns true.
        /// </summary>
        public async Task<bool> DownloadInspection(string unitInspectionId, CancellationToken cancelToken = default)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(DownloadInspection), unitInspectionId);
                var localExistingInspection = await _repository.UnitInspections.FindInspection(unitInspectionId);

                if (localExistingInspection.IsAllDataSubmitted())
                {
                    var downloadedUnitInspection = await _dataService.DownloadUnitInspection(unitInspectionId, cancelToken);
                    //Always just totally replace with what we got.
                    if (downloadedUnitInspection != null)
                    {
                        // The delete happens only after a non-null download, so a missing server
                        // copy never leaves the local inspection removed without a replacement.
                        await _repository.UnitInspections.Delete(localExistingInspection);
                        await _repository.UnitInspections.Insert(_mapper.Map<UnitInspectionEntity>(downloadedUnitInspection));
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger.WarnException($"Failed to download inspection for unit inspection {unitInspectionId}.", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(DownloadInspection));
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Has potential to alter service state on merge failure.  Do not use in other contexts than where this is currently used.
        /// </summary>
        private Task<List<UnitInspectionEntity>> MergeDownloadedInspections(IEnumerable<UnitInspection> downloadedUnitInspections, List<UnitInspectionEntity> unsubmittedInspections)
        {
            // Downloaded inspections are mapped to entities first, so both sides of the join have
            // the same type.
            var notMergedInspections = _mapper.Map<List<UnitInspectionEntity>>(downloadedUnitInspections);
            var mergedInspections = new List<UnitInspectionEntity>();

            try
            {
                //Merge local unsaved changes with downloaded inspections
                var unitInspections = notMergedInspections.GroupJoin(unsubmittedInspections,
                             downloaded => downloaded.InspectionTimestamp,
                             unsubmitted => unsubmitted.InspectionTimestamp,
                             (downloaded, unsubmitted) => new { downloaded, unsubmitted = unsubmitted.SingleOrDefault() });

                foreach (var entity in unitInspections)
                {
                    // A timestamp match alone is not enough; the UnitId must also match before the
                    // local copy is preferred over the server copy.
                    if (entity.unsubmitted != null && entity.downloaded.InspectionTimestamp == entity.unsubmitted.InspectionTimestamp && entity.downloaded.UnitId == entity.unsubmitted.UnitId)
                    {
                        // The local copy takes the server's InspectionId so it is linked to the
                        // server record it matched.
                        entity.unsubmitted.InspectionId = entity.downloaded.InspectionId;
                        mergedInspections.Add(entity.unsubmitted);
                    }
                    else
                    {
                        mergedInspections.Add(entity.downloaded);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to merge downloaded inspections.", ex);
            }

            // All the work is synchronous, so the list is wrapped in a completed task to fit the
            // awaiting caller.
            return Task.FromResult(mergedInspections);
        }

        /// <summary>
        /// Updates the local unit list so it matches the server: downloaded units are mapped onto
        /// existing entities where found, and units missing from the download are deleted.
        /// </summary>
        private async Task<bool> RefreshUnits(CancellationToken cancelToken)
        {
            this.LogMethodEnter(MvxLogLevel.Trace, nameof(RefreshUnits));
            try
            {
                IEnumerable<API.Contracts.Unit> units = await _dataService.DownloadUnits(cancelToken);

                // A null download skips both the upsert and the delete, leaving local units
                // unchanged while still reporting success.
                if (units != null)
                {
                    List<string> activeUnitIds = new List<string>();
                    List<UnitEntity> entitiesToUpsert = new List<UnitEntity>();

                    foreach (API.Contracts.Unit downloadedUnit in units)
                    {
                        // Ids are lower-cased here for the inactive-unit query, while FindUnit
                        // below gets the id exactly as downloaded.
                        activeUnitIds.Add(downloadedUnit.UnitId.ToLower());
                        UnitEntity entity = await _repository.Units.FindUnit(downloadedUnit.UnitId) ?? new UnitEntity();
                        // Mapping onto the existing entity keeps any local fields the mapping does
                        // not set.
                        entity = _mapper.Map<API.Contracts.Unit, UnitEntity>(downloadedUnit, entity);
                        entitiesToUpsert.Add(entity);
                    }

                    if (entitiesToUpsert.Count > 0)
                    {
                        await _repository.Units.Upsert(entitiesToUpsert);
                    }

                    //Delete all inactive units
                    var inactiveUnits = await _repository.Units.FindInactiveUnits(activeUnitIds);
                    await _repository.Units.Delete(inactiveUnits);
                }

                return true;
            }
            catch (DataServiceException dex)
            {
                _logger.ErrorException("Failed to Download Units successfully", dex);
                return false;
            }
            catch (Exception ex)
            {
                _logger.ErrorException("Failed to Refresh Units", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(RefreshUnits));
            }
        }

        /// <summary>
        /// Rebuilds the template table from scratch, producing one stored template per unit-type
        /// mapping, so two unit types that share a template yield two rows.
        /// </summary>
        private async Task<bool> RefreshDVIRTemplates(CancellationToken cancelToken)
        {
            this.LogMethodEnter(MvxLogLevel.Trace, nameof(RefreshDVIRTemplates));
            try
            {
                API.Contracts.Templates.DVIRTemplateListWithUnitTypeMapping dvirTemplatesResponse = await _dataService.DownloadDVIRTemplates(cancelToken);

                // The delete runs before the null check, so a null response leaves no templates
                // stored while the method still returns true.
                await _repository.DVIRTemplates.DeleteAll();

                if (dvirTemplatesResponse != null)
                {
                    List<DVIRTemplateEntity> entitiesToInsert = new List<DVIRTemplateEntity>();

                    foreach (API.Contracts.Templates.DVIRUnitTypeToTemplateMapping unitTypeToTemplateMapping in dvirTemplatesResponse.UnitTypeToTemplateMappings)
                    {
                        // Single throws when a mapping names a template id that is missing or
                        // listed twice; the catch then returns false with the table already
                        // emptied.
                        DVIRTemplateEntity entity = _mapper.Map<DVIRTemplateEntity>(dvirTemplatesResponse.Templates.Single(t => t.TemplateId == unitTypeToTemplateMapping.TemplateId));
                        entity.UnitTypeId = unitTypeToTemplateMapping.UnitTypeId;
                        // The template mapped to the server's designated unidentified unit type is
                        // flagged so it can be told apart locally.
                        entity.IsUnidentifiedUnitType = unitTypeToTemplateMapping.UnitTypeId == dvirTemplatesResponse.UnidentifiedUnitType;
                        entitiesToInsert.Add(entity);
                    }

                    await _repository.DVIRTemplates.Insert(entitiesToInsert);
                }

                return true;
            }
            catch (DataServiceException dex)
            {
                _logger.ErrorException("Failed to Download DVIR Templates successfully", dex);
                return false;
            }
            catch (Exception ex)
            {
                _logger.ErrorException("Failed to Refresh DVIR Templates successfully", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(RefreshDVIRTemplates));
            }
        }

        /// <summary>
        /// Refreshes inspections only for units that already have inspections stored locally,
        /// downloading each unit in parallel.
        /// </summary>
        private async Task<bool> RefreshInspections(CancellationToken cancelToken)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(RefreshInspections));

                string[] distinctUnitIds = await _repository.UnitInspections.GetDistinctUnitIds();

                // No local inspections means nothing to refresh, which counts as success.
                if (distinctUnitIds == null || distinctUnitIds.Length == 0)
                {
                    return true;
                }

                List<Task<bool>> tasks = new List<Task<bool>>();

                foreach (string unitId in distinctUnitIds)
                {
                    tasks.Add(DownloadInspections(unitId, cancelToken));
                }

                //Run all these in parallel
                bool[] downloadResults = await Task.WhenAll(tasks);

                // One failed unit makes the whole category false, although the other units'
                // downloads have already been saved.
                return downloadResults.All(r => r);
            }
            catch(Exception ex)
            {
                _logger.WarnException("Error encountered while downloading inspections for all known units", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(RefreshInspections));
            }
        }

        /// <summary>
        /// Merges downloaded timesheets into local ones, matched by company, employee and date,
        /// letting the server win except where local events are still unsent.
        /// </summary>
        private async Task<bool> RefeshTimesheets(CancellationToken cancelToken)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(RefeshTimesheets));

                var timesheets = await _dataService.DownloadTimesheets(cancelToken);

                foreach (var ts in timesheets)
                {
                    var tsEntity = _mapper.Map<TimesheetEntity>(ts);
                    var existingTimesheetEntity = await _repository.Timesheets.FindTimesheet(ts.CompanyId, ts.EmployeeId, ts.TimesheetDate);

                    //When we don't have anything for this date/timesheet
                    if (existingTimesheetEntity == null)
                    {
                        //Server data wins no matter what.
                        await _repository.Timesheets.Upsert(tsEntity);
                    }
                    //When there are no unsubmitted events
                    else if (existingTimesheetEntity.Events.All(e => e.IsSubmitted))
                    {
                        //No unsubmitted events in existing entity, just totally replace them with what we got.
                        await _repository.Timesheets.UpdateAndReplaceEvents(existingTimesheetEntity, tsEntity.Events);
                    }
                }

                //After all are merged, send a message to refresh the UI
                Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new TimesheetRefreshCompletedMessage(this));

                return true;
            }
            catch (Exception ex)
            {
                //Most likely the employeeId was invalid and doesnt match the timesheet.
                var employeeId = _currentUser == null ? "[unknown]" : _currentUser.DmoEmployeeId;

                _logger.WarnException($"Error encountered while downloading timesheets for EmployeeId: {employeeId}", ex);
                return false;
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(RefeshTimesheets));
            }
        }

        /// <summary>
        /// Photos go one at a time, and a failure does not stop the loop. Example: with three
        /// photos where the second fails, the first and third are marked submitted and removed from
        /// the device, the second stays pending, and false is returned.
        /// </summary>
        private async Task<bool> ExecuteSubmitInspectionDefectPhotos(List<UnitInspectionDefectPhotoEntity> photoEntities, CancellationToken cancelToken)
        {
            bool successfullySubmittedAll = true;

            // An empty list sends nothing and returns true.
            if (photoEntities.Count > 0)
            {
                //Can't in parallel or run out of memory
                foreach (var photo in photoEntities)
                {
                    bool successfullySubmitted = await ExecuteSubmitInspectionDefectPhoto(photo, cancelToken);

                    if (successfullySubmitted)
                    {
                        //Update phote object to set status to submitted and store the change
                        photo.IsSubmitted = true;
                        // The submitted flag is saved before the file is removed, so the photo is
                        // not sent again even if the removal fails.
                        await _repository.Photos.Upsert(photo);

                        //Clean up from phone (Do not bother with cleanup failures)
                        _photoService.RemovePhoto(photo.FileName);
                    }

                    // Logical AND keeps false once any photo has failed.
                    successfullySubmittedAll = successfullySubmittedAll && successfullySubmitted;
                }
            }

            return successfullySubmittedAll;
        }

        /// <summary>
        /// Uploads one photo, retrying once through a recursive call with shouldRetry false, so
        /// there are at most two attempts, each starting a new upload with a fresh token. A missing
        /// file counts as success, so its record is marked submitted and not retried.
        /// </summary>
        private async Task<bool> ExecuteSubmitInspectionDefectPhoto(UnitInspectionDefectPhotoEntity photo, CancellationToken cancelToken, bool shouldRetry = true)
        {
            try
            {
                this.LogMethodEnter(MvxLogLevel.Trace, nameof(ExecuteSubmitInspectionDefectPhoto));

                // Checking before any work lets a cancellation between photos stop the loop
                // without starting an upload.
                cancelToken.ThrowIfCancellationRequested();

                //Info
                var sb = new StringBuilder();
                sb.AppendLine("Preparing photo for upload....");
                // Reading photo.Defect.Inspection requires those navigation properties to be
                // loaded; a null there throws and goes to the retry path.
                sb.AppendLine($"InspectionId:{photo.Defect.Inspection.InspectionId}");
                sb.AppendLine($"DefectId:{photo.Defect.DVIRDefectId}");
                sb.AppendLine($"File:{photo.FileName}");
                _logger.Info(sb.ToString());

                //Upload photo if it exists
                string photoFilePath = _photoService.GetPhotoPath(photo.FileName);

                if (File.Exists(photoFilePath))
                {
                    //Initiate upload process
                    string uploadToken = await _dataService.InitiateAttachmentUpload();

                    //API token comes back with double quotes ("token")
                    uploadToken = uploadToken.Replace("\"", string.Empty);
                    _logger.Info("Uploading photo with upload token.");

                    await ExecuteUploadAttachment(photo, uploadToken, cancelToken, true);

                    _logger.Info("Uploading photo completed successfully.");
                    TrackEvent("Inspection_Photo_Submit_Success");
                }
                else
                {
                    _logger.Info($"Photo upload aborted. File '{photoFilePath}' no longer exists. Will mark this defect photo submitted.");
                    TrackEvent("Inspection_Photo_Submit_Aborted");
                }

                return true;
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown before the general catch so it is never retried or
                // turned into false.
                throw;
            }
            catch (Exception ex)
            {
                TrackEvent("Inspection_Photo_Submit_Failure");
                var msg = "Inspection Defect photo submission failed";

                if (shouldRetry)
                {
                    _logger.ErrorException($"{msg}  Retrying...", ex);
                    TrackEvent("Inspection_Photo_Submit_Retry");

                    //Don't try again.
                    return await ExecuteSubmitInspectionDefectPhoto(photo, cancelToken, false);
                }
                else
                {
                    _logger.ErrorException(msg, ex);
                    return false;
                }
            }
            finally
            {
                this.LogMethodExit(MvxLogLevel.Trace, nameof(ExecuteSubmitInspectionDefectPhoto));
            }
        }

        /// <summary>
        /// Streams the photo file to the server in base64 segments of at most 32 KB of raw bytes,
        /// each sent as a separate call carrying the same upload token and the total file length. A
        /// 32 KB chunk becomes 43,692 base64 characters.
        /// </summary>
        private async Task ExecuteUploadAttachment(UnitInspectionDefectPhotoEntity photo, string uploadToken, CancellationToken cancellationToken, bool shouldRetry = true)
        {
            this.LogMethodEnter(MvxLogLevel.Trace, nameof(ExecuteUploadAttachment));

            //Aquire photo file
            var filePath = _photoService.GetPhotoPath(photo.FileName);

            // FileMode.Open throws if the file was removed after the existence check, which the
            // caller handles as a failed attempt.
            using (var photoFile = File.Open(filePath, FileMode.Open))
            {
                //Store in memory 32KB (max is 50KB) at a time
                int chunkSize = 32 * 1024;
                bool isLastChunk = false;
                int totalBytesRead = 0;

                while (!isLastChunk)
                {
                    //Read at most 32KB max
                    byte[] buffer = new byte[chunkSize];
                    int numBytesRead = photoFile.Read(buffer, 0, buffer.Length);

                    //If we did not read the whole file, we still have more to read
                    //If we read the whole file, we're done with the file.
                    totalBytesRead += numBytesRead;
                    byte[] bufferToUpload;
                    // A chunk is treated as the last one when the read came up short or the
                    // running total has reached the file length. Example: a 70,000-byte file sends
                    // 32,768, then 32,768, then a trimmed 4,464-byte chunk; a file of exactly
                    // 65,536 bytes ends on its second full chunk through the else branch, and an
                    // empty file sends one empty segment.
                    if (numBytesRead == buffer.Length && totalBytesRead < photoFile.Length)
                    {
                        bufferToUpload = buffer;
                    }
                    else
                    {
                        //Must only send data that we read, 0s at the end will corrupt the attachment.
                        byte[] lastBuffer = new byte[numBytesRead];
                        // Only the bytes actually read are copied into the trimmed final buffer.
                        for (int lastBufferIdx = 0; lastBufferIdx < numBytesRead; lastBufferIdx++)
                        {
                            lastBuffer[lastBufferIdx] = buffer[lastBufferIdx];
                        }
                        //Last chunk
                        isLastChunk = true;
                        bufferToUpload = lastBuffer;
                    }

                    // The photo is mapped again for every chunk, and only the token and segment
                    // are set on top of that mapping.
                    UnitInspectionDefectAttachment apiObject = _mapper.Map<UnitInspectionDefectAttachment>(photo);
                    apiObject.UploadToken = uploadToken;
                    apiObject.FileSegment = Convert.ToBase64String(bufferToUpload, Base64FormattingOptions.None);

                    //SUBMIT TO API
                    await _dataService.UploadAttachment(apiObject, photoFile.Length, cancellationToken);
                }
            }
        }
        #endregion
    }
}
