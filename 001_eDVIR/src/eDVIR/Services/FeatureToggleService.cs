using eDVIR.Config;
using MvvmCross;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace eDVIR.Services
{
	/// <summary>
	/// Feature flag toggle service that relies on FeatureToggles instance passed to it.
	/// This service is replaced with the SplitFeatureToggleService when possible. This service
	/// may be used when running locally or as a fallback in case the Split.io backend is unavailable
	/// or causes unexpected errors.
	/// </summary>
	public class FeatureToggleService : IFeatureToggleService
	{
        private IEssentials _essentials;

		public FeatureToggleService(FeatureToggles defaults)
		{
            _essentials = Mvx.IoCProvider.Resolve<IEssentials>();
			Default = defaults;
			LoadUserFeatureToggles();
		}

		FeatureToggles Default { get; set; }
		FeatureToggles Override { get; set; }

		/// <summary>
		/// Override replaces the whole set. Once user toggles are saved, every flag comes from
		/// Override and none from Default.
		/// </summary>
		public bool IsPhotoCaptureEnabled { get => Override != null ? Override.PhotoCapture : Default.PhotoCapture; }
		public bool IsEditTimesheetsEnabled { get => Override != null ? Override.EditTimesheets : Default.EditTimesheets; }
		public bool IsCanadianFieldsEnabled { get => Override != null ? Override.CanadianFields : Default.CanadianFields; }
		public bool IsOptimizeInspReviewDownloadEnabled { get => Override != null ? Override.OptimizeInspReviewDownload : Default.OptimizeInspReviewDownload; }

		public void RestoreDefaultFeatureToggles()
		{
            // The same key is used in Save and Load. All three must stay identical or saved
            // toggles are lost.
            _essentials.Preferences.Remove("FeatureTogglesPreferencesKey", null);
			Override = null;
		}

		public void SaveUserFeatureToggles(FeatureToggles ftSettings)
		{
			var json = JsonConvert.SerializeObject(ftSettings);
            _essentials.Preferences.Set("FeatureTogglesPreferencesKey", json, null);
			Override = ftSettings;
		}

		private void LoadUserFeatureToggles()
		{
			try
			{
                var json = _essentials.Preferences.Get("FeatureTogglesPreferencesKey", "", null);
				if (!string.IsNullOrEmpty(json))
				{
					Override = JsonConvert.DeserializeObject<FeatureToggles>(json);
				}
				else
				{
					Override = null;
				}
			}
			catch
			{
				Override = null;
			}
		}
	}
}
