// Stand-in for Xamarin.Essentials (the static API; the interfaces in namespace Xamarin.Essentials are the
// project's own). Preferences are kept in a file per shared name in the app's files folder (Personal, as
// on Android; it lies under the home folder, which the host points at the device's data folder). App info
// is the installed package's (Android's package manager stand-in). The network is this machine's. Email
// and the phone dialer are device features: they print on the device's screen what they would do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Android.Content.PM;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory => Environment.GetFolderPath(Environment.SpecialFolder.Personal);
    }

    public static class Preferences
    {
        private static readonly object Gate = new object();

        public static bool ContainsKey(string key, string sharedName = null) => Load(sharedName).ContainsKey(key);

        public static void Remove(string key, string sharedName = null) => Change(sharedName, values => values.Remove(key));

        public static void Clear(string sharedName = null) => Change(sharedName, values => values.Clear());

        public static string Get(string key, string defaultValue, string sharedName = null)
        {
            return Load(sharedName).TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static bool Get(string key, bool defaultValue, string sharedName = null)
        {
            return Load(sharedName).TryGetValue(key, out var value) ? bool.Parse(value) : defaultValue;
        }

        public static void Set(string key, string value, string sharedName = null)
        {
            Change(sharedName, values =>
            {
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
            });
        }

        public static void Set(string key, bool value, string sharedName = null) => Set(key, value.ToString(), sharedName);

        private static string FilePath(string sharedName)
        {
            return Path.Combine(FileSystem.AppDataDirectory, "shared_prefs", $"{sharedName ?? AppInfo.PackageName + ".xamarinessentials"}.json");
        }

        private static Dictionary<string, string> Load(string sharedName)
        {
            lock (Gate)
            {
                var path = FilePath(sharedName);
                return File.Exists(path)
                    ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path))
                    : new Dictionary<string, string>();
            }
        }

        private static void Change(string sharedName, Action<Dictionary<string, string>> change)
        {
            lock (Gate)
            {
                var values = Load(sharedName);
                change(values);
                var path = FilePath(sharedName);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonConvert.SerializeObject(values));
            }
        }
    }

    public static class AppInfo
    {
        private static PackageInfo Package => global::Android.App.Application.Context.PackageManager.GetPackageInfo(PackageName, 0);

        public static string PackageName => global::Android.App.Application.Context.PackageName;

        public static string VersionString => Package.VersionName;

        public static string BuildString => Package.VersionCode.ToString();
    }

    public static class Platform
    {
        /// <summary>
        /// Empty here; the real Init hooks the application's activity lifecycle so Essentials can
        /// find the current activity.
        /// </summary>
        public static void Init(global::Android.App.Application application)
        {
        }

        /// <summary>
        /// Empty here; the real method completes pending Essentials permission requests with these
        /// results.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public enum ConnectionProfile
    {
        Unknown = 0,
        Bluetooth = 1,
        Cellular = 2,
        Ethernet = 3,
        WiFi = 4
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public NetworkAccess NetworkAccess { get; set; }

        public IEnumerable<ConnectionProfile> ConnectionProfiles { get; set; }
    }

    public static class Connectivity
    {
        /// <summary>
        /// Any interface that is up counts as full Internet, else None; the real property can also
        /// report Local or ConstrainedInternet.
        /// </summary>
        public static NetworkAccess NetworkAccess => NetworkInterface.GetAllNetworkInterfaces().Any(i => i.OperationalStatus == OperationalStatus.Up)
            ? NetworkAccess.Internet
            : NetworkAccess.None;

        /// <summary>
        /// Never raised in this stub, unlike the real event, which fires when the network changes.
        /// </summary>
        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }

    public static class VersionTracking
    {
        private const string SharedName = "xamarin.essentials.versiontracking";
        private const string VersionsKey = "VersionTracking.Versions";
        private const string BuildsKey = "VersionTracking.Builds";

        private static readonly List<string> Versions;
        private static readonly List<string> Builds;

        static VersionTracking()
        {
            Versions = Read(VersionsKey);
            Builds = Read(BuildsKey);
            IsFirstLaunchEver = Versions.Count == 0 && Builds.Count == 0;
            Remember(Versions, VersionsKey, CurrentVersion);
            Remember(Builds, BuildsKey, CurrentBuild);
        }

        public static void Track()
        {
        }

        public static bool IsFirstLaunchEver { get; }

        public static string CurrentVersion => AppInfo.VersionString;

        public static string CurrentBuild => AppInfo.BuildString;

        public static string PreviousVersion => Previous(Versions, CurrentVersion);

        public static string PreviousBuild => Previous(Builds, CurrentBuild);

        private static List<string> Read(string key)
        {
            return Preferences.Get(key, string.Empty, SharedName).Split('|', StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private static void Remember(List<string> history, string key, string current)
        {
            if (history.Contains(current))
                return;

            history.Add(current);
            Preferences.Set(key, string.Join("|", history), SharedName);
        }

        private static string Previous(List<string> history, string current)
        {
            var index = history.IndexOf(current);
            return index > 0 ? history[index - 1] : null;
        }
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _name;

        private DevicePlatform(string name)
        {
            _name = name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => _name == other._name;

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _name?.GetHashCode() ?? 0;

        public override string ToString() => _name ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    // This machine stands in for the device.
    public static class DeviceInfo
    {
        /// <summary>
        /// A fixed value, where the real property reports the device's manufacturer.
        /// </summary>
        public static string Manufacturer => "Stand-in";

        /// <summary>
        /// The host machine's name, not the device model as in the real property.
        /// </summary>
        public static string Model => Environment.MachineName;

        public static DevicePlatform Platform => DevicePlatform.Android;

        /// <summary>
        /// The host operating system's version here, not the Android version as in the real
        /// property.
        /// </summary>
        public static string VersionString => Environment.OSVersion.VersionString;
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message) : base(message)
        {
        }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }

        public List<string> To { get; set; } = new List<string>();
    }

    public static class Email
    {
        public static Task ComposeAsync() => ComposeAsync(new EmailMessage());

        public static Task ComposeAsync(EmailMessage message)
        {
            Xamarin.Forms.Platform.Android.DeviceScreen.Print($"[Email] compose to {string.Join(", ", message.To ?? new List<string>())}: {message.Subject}");
            return Task.CompletedTask;
        }
    }

    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));

            Xamarin.Forms.Platform.Android.DeviceScreen.Print($"[PhoneDialer] dial {number}");
        }
    }
}
