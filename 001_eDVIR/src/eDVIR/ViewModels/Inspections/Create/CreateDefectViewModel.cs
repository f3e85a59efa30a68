/*
 * Backs the screen for recording or editing one inspection item's defect: notes and, when photo
 * capture is on, photos. Prepare receives the item, and Initialize copies the item's notes and
 * photos into this screen's own state. Edits stay there until UpdateDefect writes them back to the
 * item, or ClearDefect resets the item. On dismissal, BeforeDismiss compares this state with the
 * item, asks before discarding changes, and deletes stored photo files that were never saved to
 * the item. New photos are saved through the photo service, which also deletes files on clear or
 * discard.
 */
using eDVIR.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using Plugin.Media.Abstractions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace eDVIR.ViewModels.Inspections.Create
{
   /// <summary>
   /// Editing screen for a single InspectionItemViewModel; the item is only changed by the update
   /// and clear commands.
   /// </summary>
   public class CreateDefectViewModel : DismissablePageViewModel<InspectionItemViewModel>
   {
      /// <summary>
      /// Both services are resolved from the MvvmCross container in the constructor, not injected.
      /// </summary>
      private readonly IMvxLog _logger;
      private readonly IPhotoService _photoService;

      /// <summary>
      /// The item passed to Prepare; it must be set before Initialize or any command runs, because
      /// they all read it.
      /// </summary>
      private InspectionItemViewModel _item;
      /// <summary>
      /// True while the add-photo action sheet or a capture is running, so the add button is
      /// disabled and a second tap cannot start another.
      /// </summary>
      private bool _isAddingPhoto;
      private string _notes;
      private ObservableCollection<UnitInspectionDefectPhotoViewModel> _photos = new ObservableCollection<UnitInspectionDefectPhotoViewModel>();

      public bool IsAddPhotosEnabled => FeatureToggles.IsPhotoCaptureEnabled;
      public bool IsAddingPhoto
      {
         get => _isAddingPhoto;
         private set
         {
            if (_isAddingPhoto == value)
            {
               return;
            }

            _isAddingPhoto = value;

            // AddPhotos builds a new command on each read, so raising it makes bindings fetch a
            // command whose CanExecute reflects the new CanAddPhoto.
            RaisePropertyChanged(() => CanAddPhoto);
            RaisePropertyChanged(() => AddPhotos);
            RaisePropertyChanged(() => IsAddingPhoto);
         }
      }
      public bool CanAddPhoto =>
            IsAddPhotosEnabled &&
            !IsAddingPhoto;

      /// <summary>
      /// True when the screen was opened for an item already marked defective, which is the only
      /// case where ClearDefect is enabled.
      /// </summary>
      public bool IsEdit => _item.IsCompleted && _item.IsDefective;

      public bool HasPhotos => Photos?.Count > 0;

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

            RaisePropertyChanged(() => HasPhotos);
            RaisePropertyChanged(() => Photos);
         }
      }

      /// <summary>
      /// The three commands are created anew on every property read rather than cached.
      /// </summary>
      public IMvxCommand UpdateDefect => new MvxAsyncCommand(ExecuteUpdateDefect);

      public IMvxCommand ClearDefect => new MvxAsyncCommand(ExecuteClearDefect, () => IsEdit);

      public IMvxAsyncCommand AddPhotos => new MvxAsyncCommand(ExecuteShowAddPhotosActions, () => CanAddPhoto);

      public CreateDefectViewModel()
      {
         _logger = Mvx.IoCProvider.Resolve<IMvxLog>();
         _photoService = Mvx.IoCProvider.Resolve<IPhotoService>();
      }

      /// <summary>
      /// Sets up the photo service, then loads the item's photos into a fresh collection so that
      /// adding or removing photos here does not change the item until UpdateDefect assigns it
      /// back.
      /// </summary>
      public override async Task Initialize()
      {
         if (FeatureToggles.IsPhotoCaptureEnabled)
         {
            await _photoService.Initialize();

            if(Photos != null && Photos.Count > 0)
            {
               Photos.Clear();
            }

            var photos = new ObservableCollection<UnitInspectionDefectPhotoViewModel>();

            foreach (var photo in _item.Photos)
            {
               photos.Add(photo);
            }

            Photos = photos;

            await RaisePropertyChanged("Photos");
            await RaisePropertyChanged("HasPhotos");
         }

         // Title and Notes are set after photos are loaded, and base.Initialize runs last.
         Title = _item.DefectName;
         Notes = _item.Notes;

         await base.Initialize();
      }

      /// <summary>
      /// Only stores the item; the item's values are copied in Initialize.
      /// </summary>
      public override void Prepare(InspectionItemViewModel parameter)
      {
         base.Prepare();

         _item = parameter;
      }

      /// <summary>
      /// Returns whether the page may close. Example for photosChanged: the item holds 2 photos and
      /// the user added 1, so 2 item photos match and Photos.Count is 3; the counts differ and a
      /// confirmation is shown. If the user answers No, nothing is deleted and the page stays open.
      /// </summary>
      protected override async Task<bool> BeforeDismiss()
      {
         var shouldDismiss = true;

         var notesChanged = !string.Equals(_item.Notes, Notes);
         var photosChanged = false;

         if (FeatureToggles.IsPhotoCaptureEnabled)
         {
            if (Photos == null && _item.Photos != null)
            {
               photosChanged = true;
            }
            else
            {
               photosChanged = _item.Photos?.Where(p => Photos.Any(ip => ip.FileName == p.FileName)).Count() != Photos.Count();
            }
         }

         if (notesChanged || photosChanged)
         {
            var message = GetDismissMessage(notesChanged, photosChanged);
            shouldDismiss = await Dialogs.ConfirmAsync(
               $"You've {message} for {_item.DefectName}. Are you sure you want to discard your changes?",
               "Confirm",
               "Yes",
               "No");

            // Photos taken on this screen have already been saved as files, so discarding them
            // must remove those files too.
            if (FeatureToggles.IsPhotoCaptureEnabled && shouldDismiss)
            {
               ClearInMemoryPhotos();

               await RaisePropertyChanged("Photos");
               await RaisePropertyChanged("HasPhotos");
            }
         }

         return shouldDismiss;
      }

      /// <summary>
      /// Picks the wording inserted into the discard prompt, such as "entered notes" when only the
      /// notes differ from the item.
      /// </summary>
      private string GetDismissMessage(bool notesChanged, bool photosChanged)
      {
         var message = string.Empty;

         if (notesChanged && !photosChanged)
         {
            message = "entered notes";
         }

         // With photo capture on, the photo cases are checked after the notes case and replace its
         // wording when they match.
         if (FeatureToggles.IsPhotoCaptureEnabled)
         {
            var onlyPhotosAdded = !notesChanged && HasPhotos;
            var photosAndNotedAdded = photosChanged && notesChanged;

            if (onlyPhotosAdded)
            {
               message = "added images";
            }
            else if (photosAndNotedAdded)
            {
               message = "added images and entered notes";
            }
         }

         return message;
      }

      /// <summary>
      /// Saves the edits: copies the notes, marks the item defective, and with photo capture on
      /// replaces the item's photo collection with this screen's collection before closing.
      /// </summary>
      private async Task ExecuteUpdateDefect()
      {
         _item.Notes = Notes;
         _item.IsDefective = true;

         if (FeatureToggles.IsPhotoCaptureEnabled)
         {
            _item.Photos = Photos;
         }

         await NavigationService.Close(this);
      }

      /// <summary>
      /// After confirmation, resets the item to neither okay nor defective, which makes it not
      /// completed, and removes its photos before closing; if the user declines, nothing changes.
      /// </summary>
      private async Task ExecuteClearDefect()
      {
         var result = await Dialogs.ConfirmAsync("Are you sure you want to clear this defect?", "Clear Defect", "Yes", "No");

         if (result)
         {
            _item.Notes = null;
            _item.IsDefective = false;
            _item.IsOkay = false;

            if (FeatureToggles.IsPhotoCaptureEnabled)
            {
               ClearAllPhotos();
            }

            await NavigationService.Close(this);
         }
      }

      /// <summary>
      /// Deletes the files of photos that exist only on this screen: every photo when the item has
      /// no photo list, otherwise only those whose FileName is not among the item's photos.
      /// </summary>
      private void ClearInMemoryPhotos()
      {
         var savedPhotos = _item.Photos;
         List<string> fileNamesToDelete = null;

         if (savedPhotos == null && Photos != null)
         {
            fileNamesToDelete = Photos.Select(p => p.FileName).ToList();
         }
         else
         {
            fileNamesToDelete = Photos?.Where(P => !savedPhotos.Select(sp => sp.FileName).Contains(P.FileName)).Select(photo => photo.FileName).ToList();
         }

         _photoService.RemovePhotos(fileNamesToDelete);
      }

      /// <summary>
      /// Removes every photo file in this screen's collection from storage and empties both this
      /// screen's list and the item's list.
      /// </summary>
      private void ClearAllPhotos()
      {
         _photoService.RemovePhotos(Photos.Select(p => p.FileName).ToList());

         _item.Photos.Clear();
         Photos.Clear();
      }

      /// <summary>
      /// Shows a sheet of the enabled photo sources and runs the chosen one; Cancel or any label
      /// not in the dictionary does nothing. IsAddingPhoto is reset after the chosen action has
      /// finished.
      /// </summary>
      private async Task ExecuteShowAddPhotosActions()
      {
         IsAddingPhoto = true;

         var actions = new Dictionary<string, Func<Task>>();
         if (FeatureToggles.IsPhotoCaptureEnabled)
         {
            actions.Add("Take Photo", () => ExecuteTakePhoto());
            actions.Add("Upload from Gallery", () => ExecuteSelectPhotoFromGallery());
         }

         var buttons = actions.Keys.ToArray();

         var action = await Dialogs.ActionSheetAsync(null, "Cancel", null, null, buttons);

         if (actions.ContainsKey(action))
         {
            await actions[action]();
         }

         IsAddingPhoto = false;
      }

      /// <summary>
      /// Camera photos are saved with deleteSourceFile true, so the capture's own file is removed
      /// once a copy is stored.
      /// </summary>
      private async Task ExecuteTakePhoto()
      {
         if (!_photoService.CanTakePhoto)
         {
            Dialogs.Toast("No camera available");
            return;
         }

         var file = await _photoService.TakePhoto();

         await AddPhotoToList(file, true);
      }

      /// <summary>
      /// Gallery picks keep the source file, because the default of deleteSourceFile is false.
      /// </summary>
      private async Task ExecuteSelectPhotoFromGallery()
      {
         if (!_photoService.CanPickPhoto)
         {
            Dialogs.Toast("Photos not available");
            return;
         }

         var file = await _photoService.PickPhoto();

         await AddPhotoToList(file);
      }

      /// <summary>
      /// A null file, such as from a cancelled capture, is ignored. The loading indicator is
      /// disposed by the using block on every path, including the failure alert.
      /// </summary>
      private async Task AddPhotoToList(MediaFile file, bool deleteSourceFile = false)
      {
         if (file != null)
         {
            using (Dialogs.Loading("Saving photo...."))
            {
               var fileName = await _photoService.SavePhoto(file.Path, deleteSourceFile);

               // An empty or blank name from SavePhoto means the save failed, so the photo is not
               // added.
               if (string.IsNullOrWhiteSpace(fileName))
               {
                  await Dialogs.AlertAsync("Adding the photo to the defect failed.  Please try again and contact customer care if the problem persists.", "Adding Photo Failed");
                  return;
               }

               Photos.Add(new UnitInspectionDefectPhotoViewModel
               {
                  FilePath = fileName
               });

               await RaisePropertyChanged("HasPhotos");
               await RaisePropertyChanged("Photos");
            }
         }
      }
   }
}
