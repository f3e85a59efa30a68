/*
 * Platform facts and helpers: the app version, OS checks, the local storage folder, and a network
 * check whose log level defaults to Debug.
 */
using MvvmCross.Logging;

namespace eDVIR.Infrastructure
{
    public interface IDeviceInfo
    {
        string AppVersion { get; }

        bool IsAndroid { get; }

        bool IsIOS { get; }

        string GetLocalDirectory();

        bool HasNetworkConnectivity(MvxLogLevel level = MvxLogLevel.Debug);

        void LogDeviceAndAppInfo();
    }
}
