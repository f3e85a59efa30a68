/*
 * Exposes boolean feature flags by asking a Split.io client for a treatment per flag, keyed by the
 * current user, and falling back to the FeatureToggles defaults passed in at construction. The
 * client is resolved lazily from the MvvmCross IoC container and cached. If resolving fails, the
 * failure is recorded and each evaluation uses its default until a later resolve succeeds.
 * InitSplitClient is a static factory that builds a client from the app settings' SDK key and
 * returns null on any error.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using eDVIR.Config;
using MvvmCross;
using Splitio.Services.Client.Classes;
using Splitio.Services.Client.Interfaces;
using Xamarin.Essentials;

namespace eDVIR.Services
{
    public class SplitFeatureToggleService : IFeatureToggleService
    {
        private ISplitClient _splitClient;

        private FeatureToggles Default { get; set; }

        /// <summary>
        /// Each flag is evaluated again on every read, so a change in the user key or in the remote
        /// treatment shows up without rebuilding the service.
        /// </summary>
        public bool IsPhotoCaptureEnabled => EvalBooleanSplit(SplitConstants.PHOTO_CAPTURE, Default.PhotoCapture);

        public bool IsEditTimesheetsEnabled => EvalBooleanSplit(SplitConstants.EDIT_TIMESHEETS, Default.EditTimesheets);

        public bool IsCanadianFieldsEnabled => EvalBooleanSplit(SplitConstants.CANADIAN_FIELDS, Default.CanadianFields);

        public bool IsOptimizeInspReviewDownloadEnabled => EvalBooleanSplit(SplitConstants.OPTIMIZE_REVIEW_DOWNLOAD, Default.OptimizeInspReviewDownload);

        private ISplitClient SplitClient
        {
            get
            {
                // A null cache triggers another resolve attempt on the next access, so a failed
                // resolve is retried each time a flag is read.
                if (_splitClient == null)
                {
                    try
                    {
                        _splitClient = Mvx.IoCProvider.Resolve<ISplitClient>();
                    }
                    catch (System.Exception ex)
                    {
                        MvxApp.RecordSplitIOInitializationFailure(ex);
                        _splitClient = null;
                    }
                }
                return _splitClient;
            }
        }

        public SplitFeatureToggleService(FeatureToggles defaults)
        {
            // Reading the property here attempts the resolve at construction; the property has
            // already stored its result in the field.
            _splitClient = SplitClient;
            Default = defaults;
        }

        // makes an attempt to build a new split client
        public static ISplitClient InitSplitClient()
        {
            try
            {
                // Any failure, from resolving the settings to creating the factory or client,
                // lands in the catch below and produces null.
                var splitIOConfig = Mvx.IoCProvider.Resolve<IAppSettings>().SplitIO;
                var splitFactory = new SplitFactory(splitIOConfig.SdkKey,
                                                    new ConfigurationOptions
                                                    {
                                                        Ready = 10000
                                                    });
                return splitFactory.Client();
            }
            catch (System.Exception ex)
            {
                MvxApp.RecordSplitIOInitializationFailure(ex);
                return null;
            }
        }

        #region SplitIO Support
        public static class SplitConstants
        {
            public const string EDIT_TIMESHEETS = "edit_timesheets"; // Used to determine whether or not the user is authorized to edit their timesheets
            public const string PHOTO_CAPTURE = "photo_capture"; // Used to indicate whether the user can capture photos during inspections/driver review/repairs
            public const string CANADIAN_FIELDS = "canadian_fields"; // Used to indicate whether the user should display Canadain specific fields
            public const string OPTIMIZE_REVIEW_DOWNLOAD = "optimize_review_download"; // Used to determine whether or not to submit artifacts and get review details in one download service or two seperate services  
        }
        public static class SplitTreatments
        {
            public const string ON = "on";
            public const string OFF = "off";
            public const string CONTROL = "control";
        }
        /// <summary>
        /// Only the exact treatments "on" and "off" override the default; "control", which the SDK
        /// returns when it cannot evaluate, and any other string fall back to defaultValue.
        /// </summary>
        private bool EvalBooleanSplit(string split, bool defaultValue = false)
        {
            // If the evaluation fails, simply return the default value. (The SDK handles and logs the error for us).
            if (SplitClient == null)
            {
                return defaultValue;
            }

            var treatment = SplitClient.GetTreatment(UserId(), split);
            switch (treatment)
            {
                case SplitTreatments.ON:
                    return true;
                case SplitTreatments.OFF:
                    return false;
                case SplitTreatments.CONTROL:
                    return defaultValue;
                default:
                    return defaultValue;
            }
        }
        /// <summary>
        /// Builds the Split key: "na" when either service resolves to null, the employee id when it
        /// is present, and otherwise a per-platform key such as "dvir_android", so users without an
        /// id share one key per platform.
        /// </summary>
        private string UserId()
        {
            const string emptyVal = "";
            const string naVal = "na";
            string result = emptyVal;

            var essentials = Mvx.IoCProvider.Resolve<IEssentials>();
            var currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();

            if (essentials == null || currentUser == null)
            {
                result = naVal;
            }
            else if (string.IsNullOrEmpty(currentUser.DmoEmployeeId))
            {
                result = $"dvir_{essentials.Device.Platform.ToString().ToLower()}";
            }
            else
            {
                result = currentUser.DmoEmployeeId;
            }
            return result;
        }
        #endregion
        #region User Override Methods
        public void SaveUserFeatureToggles(FeatureToggles ftSettings)
        {
        }
        public void RestoreDefaultFeatureToggles()
        {
            var essentials = Mvx.IoCProvider.Resolve<IEssentials>();

            // Removes the stored override entry kept under this preferences key.
            essentials.Preferences.Remove("FeatureTogglesPreferencesKey", null);
        }
        #endregion

        #region Debug Overrides
        public void LoadUserFeatureToggles()
        {
        }
        #endregion
    }
}
