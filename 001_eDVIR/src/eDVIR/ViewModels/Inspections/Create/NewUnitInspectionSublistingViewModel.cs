/*
 * Drives one step of a step-by-step walk through inspection categories, showing the current
 * category's items. Each step is a separate page instance that shares the same category list and
 * differs only in the selected index. The page weakly subscribes to every category so the overall
 * count and the next button's enabled state follow changes to the items. The next command opens
 * the following step, or on the last step pops back to NewUnitInspectionViewModel; selecting an
 * item opens the defect editor for it.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using AutoMapper;
using System.ComponentModel;
using System.Collections.Generic;

namespace eDVIR.ViewModels.Inspections.Create
{
   public class NewUnitInspectionSublistingViewModel : DismissablePageViewModel<NewUnitInspectionSublistingViewModel.Parameters>
   {
      private IReadOnlyList<InspectionCategoryViewModel> _categories;
      private int _selectedCategoryIndex;

      /// <summary>
      /// Navigation parameter: the shared category list and the index of the category this page
      /// shows.
      /// </summary>
      public sealed class Parameters
      {
         public IReadOnlyList<InspectionCategoryViewModel> Categories { get; set; }
         public int SelectedCategoryIndex { get; set; }
      }

      /// <summary>
      /// Private setter, so the index is set only by Prepare; changing it refreshes every value
      /// derived from it and the page title.
      /// </summary>
      public int SelectedCategoryIndex
      {
         get => _selectedCategoryIndex;
         private set
         {
            if (_selectedCategoryIndex == value)
               return;

            _selectedCategoryIndex = value;

            RaisePropertyChanged(() => CurrentCategory);
            RaisePropertyChanged(() => CurrentCategoryInspectionItems);
            RaisePropertyChanged(() => NextCategory);
            RaisePropertyChanged(() => NextCategoryButtonText);
            RaisePropertyChanged(() => HasNextCategory);

            OnSelectedCategoryIndexChanged();

            RaisePropertyChanged(() => SelectedCategoryIndex);
         }
      }
      public InspectionCategoryViewModel CurrentCategory => _categories[SelectedCategoryIndex];
      public IReadOnlyList<InspectionItemViewModel> CurrentCategoryInspectionItems => CurrentCategory.InspectionItems;

      /// <summary>
      /// Overall progress across all categories, not just the current one.
      /// </summary>
      public int CompletedInspectionItems => _categories.Sum(c => c.CompletedInspectionItems);
      public int TotalInspectionItems => _categories.Sum(c => c.TotalInspectionItems);

      /// <summary>
      /// Example: on index 0 of 3 categories, the text is "STEP 2 OF 3: " followed by the second
      /// category's name in capitals; on the last category it is "COMPLETE".
      /// </summary>
      public string NextCategoryButtonText
      {
         get
         {
            var text = "Complete";

            if (HasNextCategory)
            {
               var nextCategoryIndex = SelectedCategoryIndex + 1;
               text = $"Step {nextCategoryIndex + 1} of {_categories.Count}: {_categories[nextCategoryIndex].CategoryName}";
            }

            return text.ToUpper();
         }
      }
      public bool HasNextCategory => SelectedCategoryIndex + 1 < _categories.Count;
      private IMvxCommand _nextCategory;
      /// <summary>
      /// Cached in a field so that RaiseCanExecuteChanged reaches the same instance the view is
      /// bound to.
      /// </summary>
      public IMvxCommand NextCategory => _nextCategory ?? (_nextCategory = new MvxAsyncCommand(ExecuteNextCategory, CanExecuteNextCategory));

      /// <summary>
      /// The next button is enabled only once every item of the current category is okay or
      /// defective.
      /// </summary>
      bool CanExecuteNextCategory() => CurrentCategory.IsCompleted;

      async Task ExecuteNextCategory()
      {
         if (HasNextCategory)
         {
            await NavigationService.Navigate<NewUnitInspectionSublistingViewModel, NewUnitInspectionSublistingViewModel.Parameters>(
               new Parameters
               {
                  SelectedCategoryIndex = SelectedCategoryIndex + 1,
                  Categories = _categories
               },
               null
            );
         }
         else
         {
            await NavigationService.ChangePresentation(
               new MvxPopPresentationHint(typeof(NewUnitInspectionViewModel))
            );
         }
      }

      public IMvxCommand ItemSelected => new MvxAsyncCommand<InspectionItemViewModel>(
            ExecuteItemSelected,
            v => v != null);

      /// <summary>
      /// A negative index is clamped to 0. OnSelectedCategoryIndexChanged is also called directly,
      /// because the setter returns early when the index equals the current field, which starts at
      /// 0.
      /// </summary>
      public override void Prepare(NewUnitInspectionSublistingViewModel.Parameters parameter)
      {
         base.Prepare();

         _categories = parameter.Categories;

         foreach (var category in _categories)
         {
            category.WeakSubscribe(OnCurrentCategoryChanged);
         }

         SelectedCategoryIndex = parameter.SelectedCategoryIndex < 0 ? 0 : parameter.SelectedCategoryIndex;
         OnSelectedCategoryIndexChanged();
      }

      async Task ExecuteItemSelected(InspectionItemViewModel itemViewModel)
      {
         await NavigationService.Navigate<CreateDefectViewModel, InspectionItemViewModel>(itemViewModel);
      }

      void OnSelectedCategoryIndexChanged()
      {
         Title = CurrentCategory.CategoryName;

         NextCategory.RaiseCanExecuteChanged();
      }

      /// <summary>
      /// Events from any category, not only the current one, refresh the overall count and re-check
      /// whether the next step is allowed.
      /// </summary>
      void OnCurrentCategoryChanged(object sender, PropertyChangedEventArgs e)
      {
         if (e.PropertyName == nameof(InspectionCategoryViewModel.CompletedInspectionItems)
            || e.PropertyName == nameof(InspectionCategoryViewModel.IsCompleted))
         {
            RaisePropertyChanged(() => CompletedInspectionItems);

            NextCategory.RaiseCanExecuteChanged();
         }
      }
   }
}
