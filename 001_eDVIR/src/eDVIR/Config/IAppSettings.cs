/*
 * Read-only environment configuration: the active environment and its flags, the API host, and
 * settings objects for App Center, InsertSdk and SplitIO. It also holds contact details, feature
 * toggles, and flags for user overrides of those toggles.
 */
namespace eDVIR.Config
{
    public interface IAppSettings
    {
        string Environment { get; }

        bool IsDevelopment { get; }

        bool IsQAS { get; }

        bool IsProduction { get; }

        string ApiHost { get; }

        AppCenterSettings AppCenter { get; }

        InsertSdkSettings InsertSdk { get; }

        ContactInfo ContactInfo { get; }

        FeatureToggles FeatureToggles { get; }

        bool AllowUserFeatureToggleOverride { get; }

        bool HasUserFeatureToggleOverride { get; }

        SplitIO SplitIO { get; }
    }
}
