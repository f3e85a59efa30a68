/*
 * Writes each rendered NLog event to the Android log, choosing the Android priority from the NLog
 * level and tagging the entry with the caller's class and member names.
 */
using Android.Util;
using NLog;
using NLog.Targets;

namespace eDVIR.Forms.Infrastructure.Logging
{
    public sealed class XamarinLogTarget : TargetWithLayout
    {
        protected override void Write(LogEventInfo logEvent)
        {
            var logMessage = Layout.Render(logEvent);
            // When the event has no caller information, both names interpolate as empty and the
            // tag is just a dot.
            var category = $"{logEvent.CallerClassName}.{logEvent.CallerMemberName}";

            if (logEvent.Level == LogLevel.Debug)
                Log.Debug(category, logMessage);
            else if (logEvent.Level == LogLevel.Info)
                Log.Info(category, logMessage);
            else if (logEvent.Level == LogLevel.Warn)
                Log.Warn(category, logMessage);
            else if (logEvent.Level == LogLevel.Error)
                Log.Error(category, logMessage);
            else if (logEvent.Level == LogLevel.Fatal)
                Log.Wtf(category, logMessage);
            else if (logEvent.Level == LogLevel.Trace)
                Log.Verbose(category, logMessage);
            else
                Log.WriteLine(LogPriority.Assert, category, logMessage);
        }
    }
}
