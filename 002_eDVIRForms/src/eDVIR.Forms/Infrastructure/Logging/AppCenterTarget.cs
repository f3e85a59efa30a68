/*
 * Reports each log event to App Center Crashes as a handled error. It attaches the event's
 * exception, plus the formatted message, logger name and level as string properties.
 */
using NLog;
using NLog.Targets;
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;

namespace eDVIR.Forms.Infrastructure.Logging
{
    public sealed class AppCenterTarget : TargetWithLayout
    {
        protected override void Write(LogEventInfo logEvent)
        {
            var exception = logEvent.Exception;
            var message = Layout.Render(logEvent);

            var prop = new Dictionary<string, string>
            {
                {"Message", logEvent.FormattedMessage },
                {"Logger", logEvent.LoggerName },
                {"Level", logEvent.Level.ToString() }
            };

            Crashes.TrackError(exception, prop);
        }
    }
}
