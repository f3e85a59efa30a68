/*
 * Records a named event; the string properties dictionary may be omitted.
 */
using System.Collections.Generic;

namespace eDVIR.Services
{
    public interface IAnalyticsService
    {
        void TrackEvent(string eventName, IDictionary<string, string> eventProperties = null);
    }
}
