/*
 * Groups the inspection items of one category and keeps a summary of them: how many are done,
 * whether any is defective, and a status text. Each added item is weakly subscribed, so a change
 * to its okay or defective flag recounts the summary. Setting IsCompleted from the UI pushes okay
 * or not-okay onto every item, but only when no item is defective. The recount writes the
 * completed flag straight to the field so that it cannot start that push again.
 */
using MvvmCross.ViewModels;
using MvvmCross.WeakSubscription;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace eDVIR.ViewModels.Inspections.Create
{
   public class InspectionCategoryViewModel : MvxNotifyPropertyChanged
   {
      bool _isCompleted = false;
      string _categoryName;
      string _categoryId;
      int _categorySeqNo;
      bool _hasDefects = false;
      int _completedInspectionItems = 0;
      /// <summary>
      /// Holds the weak subscriptions so they live as long as the category does.
      /// </summary>
      List<MvxNotifyPropertyChangedEventSubscription> _itemPropertyChangeEvents = new List<MvxNotifyPropertyChangedEventSubscription>();
      List<InspectionItemViewModel> _inspectionItems = new List<InspectionItemViewModel>();

      public string CategoryName
      {
         get { return _categoryName; }
         set
         {
            if (string.Equals(_categoryName, value, StringComparison.Ordinal))
            {
               return;
            }

            _categoryName = value;

            RaisePropertyChanged(() => CategoryName);
         }
      }
      public string CategoryId
      {
         get { return _categoryId; }
         set
         {
            if (string.Equals(_categoryId, value, StringComparison.Ordinal))
            {
               return;
            }

            _categoryId = value;

            RaisePropertyChanged(() => CategoryId);
         }
      }
      public int CategorySeqNo
      {
         get { return _categorySeqNo; }
         set
         {
            if (_categorySeqNo == value)
            {
               return;
            }

            _categorySeqNo = value;

            RaisePropertyChanged(() => CategorySeqNo);
         }
      }
      public bool IsCompleted
      {
         get { return _isCompleted; }
         set
         {
            if (_isCompleted == value)
            {
               return;
            }

            // The field is set before OnIsCompletedChanged, which may flip it back; the
            // notification afterwards then reports the final value.
            _isCompleted = value;
            OnIsCompletedChanged();

            RaisePropertyChanged(() => IsCompleted);
         }
      }

      /// <summary>
      /// A category with any defective item cannot be marked or unmarked as complete as a whole.
      /// </summary>
      public bool CanChangeCompleted => !HasDefects;

      public bool HasDefects
      {
         get { return _hasDefects; }
         private set
         {
            if (_hasDefects == value)
            {
               return;
            }

            _hasDefects = value;

            RaisePropertyChanged(() => CanChangeCompleted);
            RaisePropertyChanged(() => HasDefects);
         }
      }

      public IReadOnlyList<InspectionItemViewModel> InspectionItems => _inspectionItems;
      public int TotalInspectionItems => _inspectionItems.Count;
      public string CompletedInspectionItemsText => $"{CompletedInspectionItems} of {TotalInspectionItems}";
      public int CompletedInspectionItems
      {
         get { return _completedInspectionItems; }
         private set
         {
            if (_completedInspectionItems == value)
            {
               return;
            }

            _completedInspectionItems = value;

            RaisePropertyChanged(() => CompletedInspectionItemsText);
            RaisePropertyChanged(() => StatusText);
            RaisePropertyChanged(() => CompletedInspectionItems);
         }
      }

      public string StatusText => GetCategoryStatusText();

      /// <summary>
      /// Subscribes before adding the item, then recounts so the totals include the new item at
      /// once.
      /// </summary>
      public void AddInspectionItem(InspectionItemViewModel item)
      {
         var subscription = item.WeakSubscribe(HandleItemPropertyChanged);
         _itemPropertyChangeEvents.Add(subscription);

         _inspectionItems.Add(item);
         RaisePropertyChanged(() => InspectionItems);
         RaisePropertyChanged(() => TotalInspectionItems);

         RefreshCompletedInspectionItems();
      }

      /// <summary>
      /// Example: 3 of 3 gives "complete", 1 of 3 gives "in progress", 0 of 3 gives "not started".
      /// An empty category counts 0 of 0 and so is "complete".
      /// </summary>
      private string GetCategoryStatusText()
      {
         if (CompletedInspectionItems == TotalInspectionItems)
         {
            return "complete";
         }
         else if (CompletedInspectionItems > 0)
         {
            return "in progress";
         }

         return "not started";
      }

      private void HandleItemPropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // Only the two flags that decide whether an item is done trigger a recount.
         if (e.PropertyName == nameof(InspectionItemViewModel.IsOkay) || e.PropertyName == nameof(InspectionItemViewModel.IsDefective))
         {
            RefreshCompletedInspectionItems();
         }
      }

      /// <summary>
      /// An item counts as done when it is okay or defective. Example: items okay, defective and
      /// unset give 2 done, HasDefects true and not completed.
      /// </summary>
      private void RefreshCompletedInspectionItems()
      {
         var completedInspectionItems = InspectionItems.Count(x => x.IsOkay || x.IsDefective);
         var hasNoDefectsFlagged = InspectionItems.All(x => !x.IsDefective);
         var completed = completedInspectionItems == InspectionItems.Count;

         CompletedInspectionItems = completedInspectionItems;
         HasDefects = !hasNoDefectsFlagged;

         // Writes the field directly; using the setter would run OnIsCompletedChanged and
         // overwrite every item's flags.
         this._isCompleted = completed;
         RaisePropertyChanged(() => IsCompleted);
      }

      /// <summary>
      /// Runs after the field has been changed. If a defective item blocks the change, the field is
      /// flipped back and the items stay untouched. Otherwise, true marks every item okay and false
      /// clears every item, and the recount follows the item changes.
      /// </summary>
      private void OnIsCompletedChanged()
      {
         if (!CanChangeCompleted)
         {
            _isCompleted = !IsCompleted;
            return;
         }

         if (IsCompleted)
         {
            foreach (var item in InspectionItems)
            {
               item.IsOkay = true;
               item.IsDefective = false;
            }
         }
         else
         {
            foreach (var item in InspectionItems)
            {
               item.IsOkay = false;
               item.IsDefective = false;
            }
         }

         RefreshCompletedInspectionItems();
      }
   }
}
