/*
 * Holds the state of one inspection item: identifiers, okay and defective flags, notes and photos.
 * The flags exclude each other: setting defective clears okay, and an attempt to set okay while
 * defective is undone. Completion is derived from the two flags. Each setter ignores a value equal
 * to the current one, so no change notification is raised for it.
 */
using System;
using MvvmCross.ViewModels;
using System.Collections.ObjectModel;
using Xamarin.Essentials;

namespace eDVIR.ViewModels.Inspections.Create
{
   public class InspectionItemViewModel : MvxNotifyPropertyChanged
   {
      bool _isOkay;
      bool _isDefective;
      string _defectId;
      string _defectName;
      int _defectSeqNo;
      bool _isOOS;
      string _notes;
      /// <summary>
      /// Starts as an empty collection, so it is not null unless a caller assigns null.
      /// </summary>
      ObservableCollection<UnitInspectionDefectPhotoViewModel> _photos = new ObservableCollection<UnitInspectionDefectPhotoViewModel>();


      public string DefectId
      {
         get { return _defectId; }
         set
         {
            if (string.Equals(_defectId, value, StringComparison.Ordinal))
            {
               return;
            }

            _defectId = value;

            RaisePropertyChanged(() => DefectId);
         }
      }
      public string DefectName
      {
         get { return _defectName; }
         set
         {
            if (string.Equals(_defectName, value, StringComparison.Ordinal))
            {
               return;
            }

            _defectName = value;

            RaisePropertyChanged(() => DefectName);
         }
      }
      public int DefectSeqNo
      {
         get { return _defectSeqNo; }
         set
         {
            if (_defectSeqNo == value)
            {
               return;
            }

            _defectSeqNo = value;

            RaisePropertyChanged(() => DefectSeqNo);
         }
      }
      public bool IsOOS
      {
         get { return _isOOS; }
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
      /// <summary>
      /// Done when the item has an answer either way.
      /// </summary>
      public bool IsCompleted => IsOkay || IsDefective;
      public bool IsOkay
      {
         get => _isOkay;
         set
         {
            if (_isOkay == value)
            {
               return;
            }

            // The field changes first and OnIsOkayChanged may then reset it, so listeners of
            // IsOkay read the final value while IsCompleted was raised in between.
            _isOkay = value;

            RaisePropertyChanged(() => IsCompleted);

            OnIsOkayChanged();

            RaisePropertyChanged(() => IsOkay);
         }
      }
      public bool CanMarkOkay => !IsDefective;
      public bool IsDefective
      {
         get => _isDefective;
         set
         {
            if (_isDefective == value)
            {
               return;
            }

            // CanMarkOkay and IsCompleted depend on this flag and are raised before the okay flag
            // is cleared.
            _isDefective = value;

            RaisePropertyChanged(() => CanMarkOkay);
            RaisePropertyChanged(() => IsCompleted);

            OnIsDefectiveChanged();

            RaisePropertyChanged(() => IsDefective);
         }
      }

      public string Notes
      {
         get { return _notes; }
         set
         {
            if (string.Equals(_notes, value, StringComparison.Ordinal))
            {
               return;
            }

            _notes = value;

            RaisePropertyChanged(() => Notes);
         }
      }

      public ObservableCollection<UnitInspectionDefectPhotoViewModel> Photos
      {
         get { return _photos; }
         set
         {
            if (Equals(_photos, value))
            {
               return;
            }

            _photos = value;

            RaisePropertyChanged(() => Photos);
         }
      }

      /// <summary>
      /// Undoes an okay mark while the item is defective by writing the field only, so no further
      /// notification is raised.
      /// </summary>
      private void OnIsOkayChanged()
      {
         if (IsDefective)
         {
            _isOkay = false;
         }
      }

      /// <summary>
      /// Runs when the flag turns on or off; in both cases okay ends false, so clearing a defect
      /// leaves the item not completed.
      /// </summary>
      private void OnIsDefectiveChanged()
      {
         IsOkay = false;
      }
   }
}
