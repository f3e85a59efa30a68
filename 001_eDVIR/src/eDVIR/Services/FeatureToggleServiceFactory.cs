/*
 * Picks the feature toggle implementation. SplitFeatureToggleService is used outside production
 * when no user override is flagged. Otherwise FeatureToggleService is seeded with the configured
 * defaults, or with a blank FeatureToggles when settings cannot be resolved.
 */
using eDVIR.Config;
using MvvmCross;

namespace eDVIR.Services
{
	public static class FeatureToggleServiceFactory
	{
		public static IFeatureToggleService Create()
		{
			var appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();
			if (appSettings == null)
			{
				return new FeatureToggleService(new FeatureToggles());
			}

			if (ShouldUseSplitIO(appSettings))
			{
				return new SplitFeatureToggleService(appSettings.FeatureToggles);
			}

			return new FeatureToggleService(appSettings.FeatureToggles);
		}

		static bool ShouldUseSplitIO(IAppSettings appSettings)
		{
			if (appSettings.IsProduction || appSettings.HasUserFeatureToggleOverride)
			{
				return false;
			}

			return true;
		}
	}
}
