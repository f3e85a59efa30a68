/*
 * LoadAppSettings deserializes the embedded JSON into a new instance and then applies the host
 * overrides, so every value read afterwards already includes them. The three environment flags
 * compare Environment exactly: "production" or a null value makes all three false, and
 * AllowUserFeatureToggleOverride is then true.
 */
using System.IO;
using eDVIR.Config;
using MvvmCross;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace eDVIR.Forms.Config
{
    /// <summary>
    /// The app's settings for its environment, read from the settings file embedded in the app.
    /// The environment variables EDVIR_API_HOST and EDVIR_APPCENTER_API_HOST, where set, point the API host
    /// and the AppCenter API host elsewhere.
    /// </summary>
    public class AppSettings : IAppSettings
    {
        private const string SettingsResourceName = "eDVIR.Forms.Config.appsettings.json";

        public string Environment { get; set; }

        public bool IsDevelopment => Environment == "Development";

        public bool IsQAS => Environment == "QAS";

        public bool IsProduction => Environment == "Production";

        public string ApiHost { get; set; }

        public AppCenterSettings AppCenter { get; set; }

        public InsertSdkSettings InsertSdk { get; set; }

        public ContactInfo ContactInfo { get; set; }

        public FeatureToggles FeatureToggles { get; set; }

        public bool AllowUserFeatureToggleOverride => !IsProduction;

        /// <summary>
        /// Resolved through the IoC container on each read, so Mvx must be initialized first.
        /// </summary>
        public bool HasUserFeatureToggleOverride => Mvx.IoCProvider.Resolve<IEssentials>().Preferences.ContainsKey("FeatureTogglesPreferencesKey", null);

        public SplitIO SplitIO { get; set; }

        public static IAppSettings LoadAppSettings()
        {
            using (var stream = typeof(AppSettings).Assembly.GetManifestResourceStream(SettingsResourceName))
            using (var reader = new StreamReader(stream))
            {
                var settings = JsonConvert.DeserializeObject<AppSettings>(reader.ReadToEnd());
                // An unset variable gives null and keeps the file's value, while one set to an
                // empty string replaces it; the JSON needs an AppCenter section for the next line.
                settings.ApiHost = System.Environment.GetEnvironmentVariable("EDVIR_API_HOST") ?? settings.ApiHost;
                settings.AppCenter.ApiHost = System.Environment.GetEnvironmentVariable("EDVIR_APPCENTER_API_HOST") ?? settings.AppCenter.ApiHost;
                return settings;
            }
        }
    }
}
