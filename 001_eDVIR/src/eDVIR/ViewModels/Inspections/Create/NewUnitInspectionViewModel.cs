/*
 * Runs the screen that creates a new unit inspection. Prepare stores the inspection type.
 * Initialize then loads the DVIR template for the selected tracked or untracked unit, starts an
 * inspection entity and builds category view models, weakly subscribing to each so answered-item
 * counts roll up into CompletedInspectionItems and CanCompleteInspection. Choosing a category
 * navigates to a sublisting screen that shares the same category list. Completing copies the
 * entered values and every defective item onto the entity, then persists, tracks and submits it,
 * publishes a completion message and closes the screen however that ends.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore.Internal;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Messages;
using eDVIR.Repositories;
using MvvmCross.WeakSubscription;

namespace eDVIR.ViewModels.Inspections.Create
{
    public class NewUnitInspectionViewModel : BaseSubmitUnitInspectionViewModel<InspectionTypeEnum>
    {
        /// <summary>
        /// Source of the home-terminal time truncated to seconds. It is read once when the
        /// inspection starts and again at completion to derive the duration.
        /// </summary>
        private readonly IDateHelper dateHelper;
        private string licensePlateDisplayText = "License Plate #";
        private string locationLDisplayText = "Location";

        /// <summary>
        /// Set once in Initialize from the category totals; completedInspectionItems is recounted
        /// by HandleCategoryPropertyChanged whenever a category's answered count changes.
        /// </summary>
        private int totalInspectionItems;
        private int completedInspectionItems;

        /// <summary>
        /// Inclusive bounds enforced by the OdometerReading setter; the maximum, 9,999,999, also
        /// fits in the int the reading is converted to on completion.
        /// </summary>
        private decimal minOdometerReading = 1;
        private decimal maxOdometerReading = 9999999;
        private decimal? _odometerReading;
        private bool isOdometerVisible;
        private string licensePlateNumber;
        private string location;
        private InspectionTypeEnum inspectionType;
        private IReadOnlyList<InspectionCategoryViewModel> inspectionItemCategories;

        /// <summary>
        /// Label switches with InspectionType, which is why the InspectionType setter also raises a
        /// change for this property.
        /// </summary>
        public string OdometerDisplayText
        {
            get
            {
                switch (InspectionType)
                {
                    case InspectionTypeEnum.PreTrip:
                        return "Start Odometer";
                    case InspectionTypeEnum.PostTrip:
                        return "End Odometer";
                    default:
                        return "Current Odometer";
                }
            }
        }

        public string LicensePlateDisplayText
        {
            get => licensePlateDisplayText;
            private set
            {
                if (string.Equals(
                        licensePlateDisplayText,
                        value,
                        System.StringComparison.Ordinal))
                {
                    return;
                }

                licensePlateDisplayText = value;
                RaisePropertyChanged(() => LicensePlateDisplayText);
            }
        }

        public string LocationLDisplayText
        {
            get => locationLDisplayText;

            private set
            {
                if (string.Equals(
                        locationLDisplayText,
                        value,
                        System.StringComparison.Ordinal))
                {
                    return;
                }

                locationLDisplayText = value;
                RaisePropertyChanged(() => LocationLDisplayText);
            }
        }
        public int TotalInspectionItems
        {
            get => totalInspectionItems;
            private set
            {
                if (totalInspectionItems == value)
                {
                    return;
                }

                totalInspectionItems = value;
                RaisePropertyChanged(() => TotalInspectionItems);
            }
        }

        public int CompletedInspectionItems
        {
            get => completedInspectionItems;
            private set
            {
                if (completedInspectionItems == value)
                {
                    return;
                }

                completedInspectionItems = value;
                // CanCompleteInspection does not check this count itself, but a change in it
                // signals that some category's IsCompleted may have flipped, so bindings re-read
                // the flag.
                RaisePropertyChanged(() => CanCompleteInspection);
                RaisePropertyChanged(() => CompletedInspectionItems);
            }
        }

        /// <summary>
        /// Evaluated on every read with no backing field, so the UI only updates when another
        /// setter raises its change notification.
        /// </summary>
        public bool CanCompleteInspection => GetCanCompleteInspection();

        public decimal MinOdometerReading
        {
            get => minOdometerReading;
            private set
            {
                if (decimal.Equals(
                        minOdometerReading,
                        value))
                {
                    return;
                }

                minOdometerReading = value;
                RaisePropertyChanged(() => MinOdometerReading);
            }
        }

        public decimal MaxOdometerReading
        {
            get => maxOdometerReading;
            private set
            {
                if (decimal.Equals(
                        maxOdometerReading,
                        value))
                {
                    return;
                }

                maxOdometerReading = value;
                RaisePropertyChanged(() => MaxOdometerReading);
            }
        }

        public decimal? OdometerReading
        {
            get => _odometerReading;
            set
            {
                if (_odometerReading == value)
                {
                    return;
                }

                // Out-of-range values are dropped without notification and the previous reading
                // stays; for example, 0 or 10,000,000 leave it unchanged. A lifted comparison with
                // null is false, so null is rejected too, and once a reading is entered it cannot
                // be cleared back to null.
                if (value >= MinOdometerReading
                    && value <= MaxOdometerReading)
                {
                    _odometerReading = value;
                    RaisePropertyChanged(() => OdometerReading);
                }
            }
        }

        public bool IsOdometerVisible
        {
            get => isOdometerVisible;
            set
            {
                if (isOdometerVisible == value)
                {
                    return;
                }

                isOdometerVisible = value;
                RaisePropertyChanged(() => IsOdometerVisible);
            }
        }

        /// <summary>
        /// Read straight from the feature toggle with no change notification, so a toggle flipped
        /// after binding is not reflected.
        /// </summary>
        public bool IsLicensePlateVisible => FeatureToggles.IsCanadianFieldsEnabled;

        public string LicensePlateNumber
        {
            get => licensePlateNumber;
            set
            {
                if (string.Equals(
                        licensePlateNumber,
                        value,
                        System.StringComparison.Ordinal))
                {
                    return;
                }

                licensePlateNumber = value;
                RaisePropertyChanged(() => LicensePlateNumber);
            }
        }

        public bool IsLocationVisible => FeatureToggles.IsCanadianFieldsEnabled;

        public string Location
        {
            get => location;
            set
            {
                if (string.Equals(
                        location,
                        value,
                        System.StringComparison.Ordinal))
                {
                    return;
                }

                location = value;
                RaisePropertyChanged(() => Location);
            }
        }

        public InspectionTypeEnum InspectionType
        {
            get => inspectionType;
            private set
            {
                if (inspectionType == value)
                {
                    return;
                }

                inspectionType = value;
                RaisePropertyChanged(() => OdometerDisplayText);
                RaisePropertyChanged(() => InspectionType);
            }
        }

        public IReadOnlyList<InspectionCategoryViewModel> InspectionItemCategories
        {
            get => inspectionItemCategories;
            private set
            {
                // Equals compares references here, so only assigning a different list instance
                // raises notifications.
                if (Equals(
                    inspectionItemCategories,
                    value))
                {
                    return;
                }

                inspectionItemCategories = value;
                // CategorySelected's can-execute test depends on this list, so that command is
                // re-raised along with the completion flag.
                RaisePropertyChanged(() => CanCompleteInspection);
                RaisePropertyChanged(() => CategorySelected);
                RaisePropertyChanged(() => InspectionItemCategories);
            }
        }

        /// <summary>
        /// A new command instance is built on every get, so each binder that reads the property
        /// receives a fresh object.
        /// </summary>
        public IMvxCommand CompleteInspection
        {
            get
            {
                return new MvxAsyncCommand(
                    ExecuteCompleteInspection);
            }
        }

        public IMvxCommand CategorySelected
        {
            get
            {
                // Can-execute accepts only a category that is an element of the current list.
                return new MvxAsyncCommand<InspectionCategoryViewModel>(
                    ExecuteCategorySelected,
                    v => InspectionItemCategories.Contains(v));

            }
        }

        public NewUnitInspectionViewModel()
        {
            dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
        }

        public override async Task Initialize()
        {
            // Title reads InspectionType, so Prepare must have run before Initialize for the text
            // to be right.
            Title = InspectionType.GetDisplayText();

            try
            {
                // Loading stays on through the whole setup, and the finally clears it on success,
                // early return and failure alike.
                IsLoading = true;

                await base.Initialize();

                UnitEntity unit = null;
                DVIRTemplateEntity template = null;

                // An untracked unit takes precedence over a selected one; if neither is selected,
                // template stays null and the screen closes below.
                if (CurrentUser.IsUntrackedUnitSelected)
                {
                    // load the configured dvir template
                    template = await LoadTemplateForUntrackedUnit();
                }
                else if (CurrentUser.IsUnitSelected)
                {
                    // This repository serves only the FindUnit lookup; LoadTemplateForUnit
                    // resolves and disposes its own. If no unit is found, LoadTemplateForUnit
                    // dereferences null and the exception lands in the catch below.
                    using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                    {
                        unit = await repo.Units.FindUnit(CurrentUser.SelectedUnitDmoId);

                        // load the configured dvir template
                        template = await LoadTemplateForUnit(unit);
                    }
                }

                if (template == null)
                {
                    await DialogAndLog(
                        "",
                        "You must select a unit with an assigned DVIR template to complete an inspection",
                        MvxLogLevel.Warn);

                    // Without a template there are no categories to answer, so the screen closes
                    // right after the warning instead of building an inspection.
                    await NavigationService.Close(this);

                    return;
                }

                // start the inspection
                InspectionEntity = StartInspection(unit, InspectionType, CurrentUser);
                
                // load the inspection categories from the template
                InspectionItemCategories = LoadCategoriesFromTemplate(template);

                // Sums item counts across categories; for example, categories with 4, 5 and 6
                // items give 15.
                TotalInspectionItems =
                    InspectionItemCategories.Sum(
                        c => c.TotalInspectionItems);

                // The odometer is asked for only on powered units; StartInspection never marks an
                // untracked unit as powered, so the odometer stays hidden for one.
                IsOdometerVisible = InspectionEntity.IsPoweredUnit;
                // The plate is prefilled only from a tracked unit with a non-blank plate;
                // otherwise the field starts empty for the user to fill.
                if (unit != null && !string.IsNullOrWhiteSpace(unit.LicensePlate))
                {
                    LicensePlateNumber = unit.LicensePlate;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged and swallowed, so the screen stays open in whatever partial
                // state setup reached.
                Log.ErrorException("Error initializing NewUnitInspectionViewModel. ", ex);
            }
            finally
            {
                IsLoading = false;
            }
        }

        public override void Prepare(InspectionTypeEnum parameter)
        {
            // The base Prepare runs first, then the type is stored so Initialize can read it.
            base.Prepare();
            InspectionType = parameter;
        }

        protected override async Task<bool> BeforeDismiss()
        {
            // Answering No returns false, which keeps the screen open; only a Yes is logged and
            // tracked as an abandonment.
            bool result = await Dialogs.ConfirmAsync("You have an inspection in progress. If you exit now, all data will be lost. Do you want to exit?", "Confirm", "Yes", "No");

            if (result)
            {
                Log.Info("Inspection abandoned");
                TrackEvent("Inspection_Abandoned");
            }

            return result;
        }

        private bool GetCanCompleteInspection()
        {
            if (InspectionItemCategories == null)
            {
                return false;
            }

            // An empty category list makes All return true, so completion is allowed when the
            // template yielded no items.
            return InspectionItemCategories.All(
                x => x.IsCompleted);
        }

        private async Task ExecuteCompleteInspection()
        {
            // Every failure while building, persisting, tracking, submitting or publishing lands
            // in the catches below, and the finally closes the screen whether the work succeeded,
            // was cancelled or failed. Persisting runs before submitting, so a submission error
            // comes after PersistInspection has already run.
            try
            {
                if (OdometerReading.HasValue)
                {
                    // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going
                    // to the even neighbour; for example, 12345.5 becomes 12346 and 12344.5
                    // becomes 12344.
                    InspectionEntity.OdometerReading = System.Convert.ToInt32(OdometerReading.Value);
                }

                // Plate and location are copied even when their fields are hidden, so they may be
                // null.
                InspectionEntity.LicensePlateNumber = LicensePlateNumber;
                InspectionEntity.Location = Location;

                // calculate the duration from the inspection start
                var dur = dateHelper.HomeTerminalTimezoneNowTruncateSeconds - InspectionEntity.InspectionTimestamp;
                // Any duration under one whole minute is recorded as exactly one minute: 45
                // seconds casts to 0 minutes and becomes 1:00, while 90 seconds stays 1:30.
                InspectionEntity.Duration = (int) dur.TotalMinutes == 0 ? new System.TimeSpan(0, 1, 0) : dur;

                // Only items marked defective produce defect entities; items marked okay add
                // nothing to the entity.
                foreach (var category in InspectionItemCategories)
                {
                    foreach (var item in category.InspectionItems)
                    {
                        if (item.IsDefective)
                        {
                            // Each defect carries copies of its category and defect ids, names and
                            // sequence numbers, and starts in the Pending resolved status.
                            var defectEntity = new UnitInspectionDefectEntity
                            {
                                DVIRCategoryId = category.CategoryId,
                                DVIRCategoryName = category.CategoryName,
                                DVIRCategorySeqNo = category.CategorySeqNo,
                                DVIRDefectId = item.DefectId,
                                DVIRDefectName = item.DefectName,
                                DVIRDefectSeqNo = item.DefectSeqNo,
                                Notes = item.Notes,
                                IsOOS = item.IsOOS,
                                ResolvedStatus = (int)ResolvedStatusEnum.Pending //new
                            };

                            // if the defect has photos, add photo entities to the defect 
                            if (item.Photos.Count > 0)
                            {
                                // The photo list is created only when the item has photos, so
                                // defects without photos leave Photos unassigned.
                                defectEntity.Photos = new List<UnitInspectionDefectPhotoEntity>();
                                foreach (var photoViewModel in item.Photos)
                                {
                                    // Only the file name, not the full path, is stored, and each
                                    // photo starts as not yet submitted.
                                    UnitInspectionDefectPhotoEntity photoEntity = new UnitInspectionDefectPhotoEntity
                                    {
                                        FileName = photoViewModel.FileName,
                                        IsSubmitted = false
                                    };
                                    defectEntity.Photos.Add(photoEntity);
                                }
                            }

                            // Defects is created on the first defective item, so an inspection
                            // with no defects leaves it unassigned.
                            if (InspectionEntity.Defects == null)
                            {
                                InspectionEntity.Defects = new List<UnitInspectionDefectEntity>();
                            }
                            InspectionEntity.Defects.Add(defectEntity);
                        }
                    }
                }

                // persist the inspection to the database
                await PersistInspection();

                // track the event
                TrackEvent("Inspection_Completed", InspectionEntity);

                // submit the inspection and photos
                await SubmitAndCheckForInternet();

                // publish an inspection completed event
                Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new InspectionCompletedMessage(this, InspectionEntity.UnitId, CurrentUser.IsUntrackedUnitSelected));
            }
            catch (System.OperationCanceledException)
            {
                // This catch must precede the general Exception catch: OperationCanceledException
                // derives from Exception and would otherwise be handled as a failure.
                ToastAndLog("Inspection submission cancelled!", MvxLogLevel.Info);
            }
            catch (System.Exception ex)
            {
                const string displayMsg = "Create Inspection Failed";
                const string detail = "An error occurred while creating the inspection.  Please contact support for assistance.";

                await DialogAndLog(
                    displayMsg,
                    detail,
                    ex,
                    MvxLogLevel.Error);
            }
            finally
            {
                // Closing in the finally shuts the screen after success, cancellation and errors
                // alike, once any dialog has been awaited.
                await NavigationService.Close(this);
            }
        }

        private async Task ExecuteCategorySelected(InspectionCategoryViewModel item)
        {
            // The cast works because the list assigned in Initialize is a List, and IReadOnlyList
            // has no IndexOf. An item not in the list gives -1.
            var index = ((IList<InspectionCategoryViewModel>)InspectionItemCategories).IndexOf(item);
            // The sublisting receives this same list instance, so answers made there update these
            // category view models and flow back through HandleCategoryPropertyChanged.
            await NavigationService.Navigate<NewUnitInspectionSublistingViewModel, NewUnitInspectionSublistingViewModel.Parameters>(new NewUnitInspectionSublistingViewModel.Parameters
            {
                SelectedCategoryIndex = index,
                Categories = InspectionItemCategories
            });
        }

        private UnitInspectionEntity StartInspection(UnitEntity unit, InspectionTypeEnum inspectionType, ICurrentUser currentUser)
        {
            // Without a tracked unit, the trailer number comes from the user's untracked unit code
            // and the entity is never marked powered.
            var entity = new UnitInspectionEntity
            {
                UnitId = unit == null ? "00000000-0000-0000-0000-000000000000" : unit.UnitId,
                TrailerNumber = unit == null ? currentUser.UntrackedUnitCode : null,
                InspectionId = System.Guid.NewGuid().ToString(),
                InspectionTimestamp = dateHelper.HomeTerminalTimezoneNowTruncateSeconds,
                InspectionType = (int)inspectionType,
                IsPoweredUnit = unit != null && unit.IsPoweredUnit,
                SubmittedByEmployeeId = currentUser.DmoEmployeeId,
                SubmittedByEmployeeName = currentUser.FullName
            };

            // The log entry and analytics event are emitted as the entity is created, before the
            // caller assigns it to InspectionEntity.
            LogMessageWithUser($"Inspection Started for UnitId: {(unit == null ? "[untracked]" : unit.UnitId)}");
            TrackEvent("Inspection_Started");
            return entity;
        }

        /// <summary>
        /// Finds the template by the unit's type id; a null unit makes this throw.
        /// </summary>
        private async Task<DVIRTemplateEntity> LoadTemplateForUnit(UnitEntity unit)
        {
            // Each template lookup resolves and disposes its own repository.
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
            {
                return await repo.DVIRTemplates.GetDVIRTemplateByUnitTypeId(unit.TypeId);
            }
        }

        private async Task<DVIRTemplateEntity> LoadTemplateForUntrackedUnit()
        {
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
            {
                return await repo.DVIRTemplates.GetDVIRTemplateUntrackedUnitType();
            }
        }

        /// <summary>
        /// Sorting by CategorySeqNo before grouping puts the groups in order of each category's
        /// lowest sequence number; for example, a category whose first item has seq 1 comes before
        /// one starting at seq 2. The name and seq number come from that first item.
        /// </summary>
        private List<InspectionCategoryViewModel> LoadCategoriesFromTemplate(DVIRTemplateEntity template)
        {
            var categories = new List<InspectionCategoryViewModel>();

            // load categories
            foreach (InspectionCategoryViewModel category in template.DefinitionItems
                .OrderBy(di => di.CategorySeqNo)
                .GroupBy(di => di.CategoryId)
                .Select(cg =>
                    new InspectionCategoryViewModel
                    {
                        CategoryId = cg.Key,
                        CategoryName = cg.First().CategoryName,
                        CategorySeqNo = cg.First().CategorySeqNo
                    }))
            {
                // load current category inspection items
                var items = template.DefinitionItems
                    .OrderBy(di => di.DefectSeqNo)
                    .Where(di => di.CategoryId == category.CategoryId)
                    .Select(di => new InspectionItemViewModel
                    {
                        IsOOS = di.IsOOS,
                        DefectId = di.DefectId,
                        DefectName = di.DefectName,
                        DefectSeqNo = di.DefectSeqNo,
                        IsOkay = false,
                        IsDefective = false
                    });

                // The subscription is weak, so a category does not hold this view model alive
                // through its event.
                category.WeakSubscribe(HandleCategoryPropertyChanged);

                // add inspection items to the current category
                foreach (var item in items)
                {
                    // Enumerating items runs the deferred query, which scans the whole definition
                    // list again for each category and keeps only that category's items, in
                    // DefectSeqNo order.
                    category.AddInspectionItem(item);
                }

                // add current category to the list
                categories.Add(category);
            }

            // Returns a List, so ExecuteCategorySelected's cast to IList holds.
            return categories;
        }


        private void HandleCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to a category's answered count trigger a recount; other property
            // changes are ignored.
            if (e.PropertyName == nameof(InspectionCategoryViewModel.CompletedInspectionItems))
            {
                // count the number of complete inspection items from every category
                var completedItems = InspectionItemCategories
                        .SelectMany(x => x.InspectionItems)
                        .Count(x => x.IsOkay || x.IsDefective);

                // The total is recounted from all items rather than adjusted by a delta; for
                // example, 2 answered in one category and 3 in another give 5. An item counts once
                // it is okay or defective.
                CompletedInspectionItems = completedItems;
            }
        }
    }
}
