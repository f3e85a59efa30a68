/*
 * Logs each analytics event name and its properties, serialized as JSON, at debug level through
 * the container's logger. It then forwards the same name and properties to App Center Analytics.
 */
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using MvvmCross;
using MvvmCross.Logging;
using Newtonsoft.Json;
using System;

namespace eDVIR.Services
{
    public class AnalyticsService : IAnalyticsService
    {
        private IMvxLog _log;

        public AnalyticsService()
        {
            _log = Mvx.IoCProvider.Resolve<IMvxLog>();
        }

        public void TrackEvent(string eventName, IDictionary<string, string> eventProperties = null)
        {
            _log.Debug($"Tracking event: {eventName} with properties: {Environment.NewLine}{JsonConvert.SerializeObject(eventProperties)}");

            Analytics.TrackEvent(eventName, eventProperties);
        }
    }
}
