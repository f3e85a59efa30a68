/*
 * Reads four feature flags and lets the user save their own FeatureToggles settings or restore the
 * defaults.
 */
using eDVIR.Config;

namespace eDVIR.Services
{
    public interface IFeatureToggleService
    {
        bool IsPhotoCaptureEnabled { get; }

        bool IsEditTimesheetsEnabled { get; }

        bool IsCanadianFieldsEnabled { get; }

        bool IsOptimizeInspReviewDownloadEnabled { get; }

        void SaveUserFeatureToggles(FeatureToggles ftSettings);

        void RestoreDefaultFeatureToggles();
    }
}
