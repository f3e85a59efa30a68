// Stand-in for Xamarin.Essentials (the static API; the interfaces in namespace Xamarin.Essentials are the
// project's own). Preferences are kept in a file per shared name, and the app's folders lie under its data
// folder, which is the home folder as on Android (the host points HOME at it). Email and the phone dialer
// are device features: they print what they would do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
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

    // The package's identity as the app's AndroidManifest.xml (beside the app's assembly) declares it.
    public static class AppInfo
    {
        private static readonly Lazy<XElement> Manifest = new Lazy<XElement>(() =>
        {
            var path = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");
            return File.Exists(path) ? XElement.Load(path) : new XElement("manifest");
        });

        private static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";

        public static string PackageName => (string)Manifest.Value.Attribute("package") ?? "unknown";

        public static string VersionString => (string)Manifest.Value.Attribute(Android + "versionName") ?? "1.0";

        public static string BuildString => (string)Manifest.Value.Attribute(Android + "versionCode") ?? "1";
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
        public static string Manufacturer => "Stand-in";

        public static string Model => Environment.MachineName;

        public static DevicePlatform Platform => DevicePlatform.Android;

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
            Console.WriteLine($"[Email] compose to {string.Join(", ", message.To ?? new List<string>())}: {message.Subject}");
            return Task.CompletedTask;
        }
    }

    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                throw new ArgumentNullException(nameof(number));

            Console.WriteLine($"[PhoneDialer] dial {number}");
        }
    }
}
