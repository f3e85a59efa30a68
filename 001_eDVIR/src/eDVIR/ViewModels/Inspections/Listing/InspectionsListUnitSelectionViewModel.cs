/*
 * Lets the user pick a unit from the locally stored units and hands it back as the page result.
 * Initialize loads every unit from the repository, maps them to UnitViewModel, sorts them by Code
 * and keeps them in AllUnits, which FilteredUnits starts out as. The search commands narrow that
 * list with a case-insensitive substring match on Code and add an untracked entry holding the
 * typed text, while a blank search brings back the full list. Selecting a unit closes the page
 * with that unit, and GetReturnValue gives the base page type SelectedUnit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using eDVIR.Repositories;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;

namespace eDVIR.ViewModels.Inspections.Listing
{
    public class InspectionsListUnitSelectionViewModel : PageWithResultViewModel<UnitViewModel>
    {
        public InspectionsListUnitSelectionViewModel()
        {
        }

        private string searchString;
        public string SearchString
        {
            get => searchString;
            set
            {
                if (string.Equals(searchString, value, StringComparison.Ordinal)) return;
                searchString = value;
                RaisePropertyChanged(() => SearchString);
            }
        }

        private UnitViewModel selectedUnit;
        public UnitViewModel SelectedUnit
        {
            get => selectedUnit;
            set
            {
                if (Equals(selectedUnit, value)) return;
                selectedUnit = value;
                RaisePropertyChanged(() => SelectedUnit);
            }
        }

        private List<UnitViewModel> filteredUnits;
        public List<UnitViewModel> FilteredUnits
        {
            get => filteredUnits;
            private set
            {
                if (Equals(filteredUnits, value)) return;
                filteredUnits = value;
                // HasResults is computed from FilteredUnits, so bindings on it are told to re-read
                // whenever the list changes.
                RaisePropertyChanged(() => HasResults);
                RaisePropertyChanged(() => FilteredUnits);
            }
        }

        /// <summary>
        /// False while FilteredUnits is null, such as before Initialize has set it or after loading
        /// failed, and also when the filter matched nothing.
        /// </summary>
        public bool HasResults => FilteredUnits != null && FilteredUnits.Any();

        private List<UnitViewModel> allUnits;
        private List<UnitViewModel> AllUnits
        {
            get => allUnits;
            set
            {
                if (Equals(allUnits, value)) return;
                allUnits = value;
                RaisePropertyChanged(() => AllUnits);
            }
        }

        /// <summary>
        /// Each read of a command property builds a new command instance.
        /// </summary>
        public IMvxAsyncCommand<UnitViewModel> UnitSelected => new MvxAsyncCommand<UnitViewModel>(
            ExecuteSelectUnit);
        
        public IMvxAsyncCommand SearchUnitsWithDelay => new MvxAsyncCommand(
            ExecuteSearchUnitsWithDelay);

        public IMvxAsyncCommand SearchUnits => new MvxAsyncCommand(
            ExecuteSearchUnitsAsync);

        /// <summary>
        /// Failures are logged and not rethrown, so the page stays open with AllUnits and
        /// FilteredUnits left null; IsLoading is cleared in every case.
        /// </summary>
        public override async Task Initialize()
        {
            try
            {
                IsLoading = true;
                Title = "Select Unit";

                await base.Initialize();

                var mapper = Mvx.IoCProvider.Resolve<IMapper>();
                // The repository is disposed once the units have been read and mapped.
                using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                {
                    var allUnits = await repo.Units.GetAll();
                    AllUnits = OrderUnits(mapper.Map<List<UnitViewModel>>(allUnits));
                    // Both properties point to the same list instance, so the page starts
                    // unfiltered.
                    FilteredUnits = AllUnits;
                }
            }
            catch (Exception ex)
            {
                Log.ErrorException("Error initializing InspectionsListUnitSelectionViewModel. ", ex);
            }
            finally
            {
                IsLoading = false;
            }
        }

        protected override UnitViewModel GetReturnValue()
        {
            return SelectedUnit;
        }

        /// <summary>
        /// Waits 500 ms before searching. Earlier calls are not cancelled, so every call runs its
        /// own search once its delay ends.
        /// </summary>
        private async Task ExecuteSearchUnitsWithDelay()
        {
            await Task.Delay(500);

            await ExecuteSearchUnitsAsync();
        }

        private async Task ExecuteSelectUnit(UnitViewModel unit)
        {
            await NavigationService.Close(this, unit);
        }

        private async Task ExecuteSearchUnitsAsync()
        {
            // The filtering runs through Task.Run, and FilteredUnits is assigned inside that
            // delegate.
            await Task.Run(() =>
            {
                if (!string.IsNullOrWhiteSpace(SearchString))
                {
                    // Example: searching "tr" keeps codes such as "TR12" and "ATR5" in Code order,
                    // and then an untracked "tr" entry is added. Because it is added after
                    // sorting, it is always the last item.
                    var units = OrderUnits(
                        AllUnits
                            .Where(u => u.Code.IndexOf(SearchString, StringComparison.CurrentCultureIgnoreCase) >= 0)
                            .ToList());
                    
                    // always present the user with the ability to select the search string as
                    // an untracked unit
                    units.Add(new UnitViewModel
                    {
                        Code = SearchString,
                        IsUntracked = true
                    });
                    
                    FilteredUnits = units;
                }
                else
                {
                    // An empty or whitespace search restores the full sorted list without building
                    // a new one.
                    FilteredUnits = AllUnits;
                }
            });
        }
        
        private List<UnitViewModel> OrderUnits(List<UnitViewModel> srcUnits)
        {
            // OrderBy is stable and compares Code with the default culture-sensitive string
            // comparer. It returns a new list and leaves srcUnits unchanged.
            return srcUnits.OrderBy(u => u.Code).ToList();
        }
    }
}
