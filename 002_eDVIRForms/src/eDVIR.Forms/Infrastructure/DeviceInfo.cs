/*
 * Reports device and app facts through an IEssentials service resolved from the MvvmCross
 * container when the object is built, and reads connectivity directly from Xamarin.Essentials. A
 * platform check chooses the storage path, and a lazily resolved logger records the network state
 * and a device summary. IEssentials must be registered in the container before construction, and
 * IMvxLog before any logging call.
 */
using MvvmCross;
using MvvmCross.Logging;
using System;
using System.Text;
using Xamarin.Essentials;

namespace eDVIR.Forms.Infrastructure
{
    public class DeviceInfo : eDVIR.Infrastructure.IDeviceInfo
    {
        IEssentials _essentials;

        /// <summary>
        /// The container is asked for IMvxLog only when Value is read, not when the object is
        /// built.
        /// </summary>
        Lazy<IMvxLog> Logger => new Lazy<IMvxLog>(() => Mvx.IoCProvider.Resolve<IMvxLog>());

        public string AppVersion
        {
            get { return _essentials.VersionTracking.CurrentVersion; }
        }

        public bool IsAndroid => _essentials.Device.Platform == DevicePlatform.Android;

        public bool IsIOS => _essentials.Device.Platform == DevicePlatform.iOS;

        public DeviceInfo()
        {
            _essentials = Mvx.IoCProvider.Resolve<IEssentials>();
        }

        public string GetLocalDirectory()
        {
            string localDirectory = null;
            if (IsIOS)
            {
                // On iOS the result is the Library folder beside the Personal folder, reached by
                // going up one level with "..".
                localDirectory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "..", "Library");
            }
            else
            {
                localDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            return localDirectory;
        }

        public bool HasNetworkConnectivity(MvxLogLevel logLevel = MvxLogLevel.Debug)
        {
            NetworkAccess networkState = Connectivity.NetworkAccess;

            Logger.Value.Log(logLevel, () => String.Format("Device network state: {0}", networkState));

            // Only full internet access counts, so Local or ConstrainedInternet return false even
            // though they are still logged.
            return networkState == NetworkAccess.Internet;
        }

        public void LogDeviceAndAppInfo()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine($"Device Manufacturer: {_essentials.Device.Manufacturer}");
            sb.AppendLine($"Device Model: {_essentials.Device.Model}");
            sb.AppendLine($"Platform: {_essentials.Device.Platform}");
            sb.AppendLine($"OS Version: {_essentials.Device.VersionString}");
            sb.Append($"DVIR App Version: {AppVersion}");

            Logger.Value.Info(sb.ToString());
        }
    }
}
