// Stand-in for Microsoft.AppCenter: the AppCenter service is not reachable, so what would be sent is logged.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetLogger("AppCenter.Analytics");

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Logger.Info($"TrackEvent {name} {string.Join(", ", (properties ?? new Dictionary<string, string>()).Select(p => $"{p.Key}={p.Value}"))}");
        }
    }
}
