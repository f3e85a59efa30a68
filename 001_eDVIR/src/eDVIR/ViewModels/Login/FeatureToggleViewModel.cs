/*
 * Lets a user view and override the app's feature toggles. Initialize copies four flags from the
 * IFeatureToggleService currently registered in the MvvmCross IoC container into bindable
 * properties, and the view edits them. Saving packs the flags into a FeatureToggles object, builds
 * a new FeatureToggleService from the app settings, registers it as the singleton, saves the flags
 * through it and closes the page. Restoring asks the registered service to restore defaults,
 * replaces the singleton with one from FeatureToggleServiceFactory.Create and reloads the
 * properties from it. The container's singleton is the shared state, so the order of registration
 * and reading decides which instance later code sees.
 */
using eDVIR.Config;
using eDVIR.Services;
using eDVIR.ViewModels;
using eDVIR.ViewModels.Login;
using MvvmCross;
using MvvmCross.Commands;
using System;
using System.Threading.Tasks;

namespace eDVIR.ViewModels.Login
{
    public class FeatureToggleViewModel : DismissablePageViewModel
    {
        /// <summary>
        /// Resolved once in the constructor; its FeatureToggles value seeds every service built on
        /// save.
        /// </summary>
        private IAppSettings _settings;

        public FeatureToggleViewModel()
        {
            _settings = Mvx.IoCProvider.Resolve<IAppSettings>();
            Title = "Feature Toggles";
        }
        #region - Properties -

        private bool _IsPhotoCaptureEnabled;

        public bool IsPhotoCaptureEnabled
        {
            get => _IsPhotoCaptureEnabled;
            set
            {
                if (_IsPhotoCaptureEnabled == value)
                {
                    return;
                }

                _IsPhotoCaptureEnabled = value;
                // SaveUserFeatureToggles returns a new command on each read, so raising it makes
                // bound views fetch a fresh instance after a flag changes.
                RaisePropertyChanged(() => SaveUserFeatureToggles);
                RaisePropertyChanged(() => IsPhotoCaptureEnabled);
            }
        }

        private bool _IsEditTimesheetsEnabled;

        public bool IsEditTimesheetsEnabled
        {
            get => _IsEditTimesheetsEnabled;
            set
            {
                if (_IsEditTimesheetsEnabled == value)
                {
                    return;
                }

                _IsEditTimesheetsEnabled = value;
                RaisePropertyChanged(() => SaveUserFeatureToggles);
                RaisePropertyChanged(() => IsEditTimesheetsEnabled);
            }
        }

        private bool _IsCanadianFieldsEnabled;

        public bool IsCanadianFieldsEnabled
        {
            get => _IsCanadianFieldsEnabled;
            set
            {
                if (_IsCanadianFieldsEnabled == value)
                {
                    return;
                }

                _IsCanadianFieldsEnabled = value;
                RaisePropertyChanged(() => SaveUserFeatureToggles);
                RaisePropertyChanged(() => IsCanadianFieldsEnabled);
            }
        }

        private bool _isOptimizeInspReviewDownloadEnabled;

        public bool IsOptimizeInspReviewDownloadEnabled
        {
            get => _isOptimizeInspReviewDownloadEnabled;
            set
            {
                if (_isOptimizeInspReviewDownloadEnabled == value)
                {
                    return;
                }

                _isOptimizeInspReviewDownloadEnabled = value;
                RaisePropertyChanged(() => SaveUserFeatureToggles);
                RaisePropertyChanged(() => IsOptimizeInspReviewDownloadEnabled);
            }
        }
        #endregion - Properties -

        #region - Commands -
        /// <summary>
        /// A new MvxCommand is created on every read of this property.
        /// </summary>
        public IMvxCommand SaveUserFeatureToggles => new MvxCommand(ExecuteSaveUserFeatureToggles);

        private void ExecuteSaveUserFeatureToggles()
        {
            var featureToggles = new FeatureToggles()
            {
                PhotoCapture = IsPhotoCaptureEnabled,
                EditTimesheets = IsEditTimesheetsEnabled,
                CanadianFields = IsCanadianFieldsEnabled,
                OptimizeInspReviewDownload = IsOptimizeInspReviewDownloadEnabled
            };
            // The new service is registered before saving, so any later
            // Resolve<IFeatureToggleService>, including LoadFromService, returns this instance
            // rather than the one the page loaded from.
            var featureToggleService = new FeatureToggleService(_settings.FeatureToggles);
            Mvx.IoCProvider.RegisterSingleton<IFeatureToggleService>(featureToggleService);
            featureToggleService.SaveUserFeatureToggles(featureToggles);
            NavigationService.Close(this);
        }

        public IMvxCommand RestoreDefaultFeatureToggles => new MvxCommand(ExecuteRestoreDefaultFeatureToggles);

        /// <summary>
        /// Defaults are restored on the old instance first, then a factory-built service replaces
        /// it, then the properties are reloaded from the replacement; reloading before the swap
        /// would show the old instance's values.
        /// </summary>
        private void ExecuteRestoreDefaultFeatureToggles()
        {
            Mvx.IoCProvider.Resolve<IFeatureToggleService>().RestoreDefaultFeatureToggles();
            Mvx.IoCProvider.RegisterSingleton<IFeatureToggleService>(FeatureToggleServiceFactory.Create());
            LoadFromService();
        }

        #endregion - Commands -

        #region - Lifecycle -

        /// <summary>
        /// The base initialization runs before the flags are loaded.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            LoadFromService();
        }

        #endregion - Lifecycle -
        #region - Private Helpers -

        private void LoadFromService()
        {
            // Each setter returns early when the value is unchanged, so only flags that differ
            // from the current ones raise change notifications.
            var featureToggleService = Mvx.IoCProvider.Resolve<IFeatureToggleService>();
            IsPhotoCaptureEnabled = featureToggleService.IsPhotoCaptureEnabled;
            IsEditTimesheetsEnabled = featureToggleService.IsEditTimesheetsEnabled;
            IsCanadianFieldsEnabled = featureToggleService.IsCanadianFieldsEnabled;
            IsOptimizeInspReviewDownloadEnabled = featureToggleService.IsOptimizeInspReviewDownloadEnabled;
        }

        #endregion - Private Helpers -

    }
}
