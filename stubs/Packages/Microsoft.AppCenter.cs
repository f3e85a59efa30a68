// Stand-in for Microsoft.AppCenter (AppCenter, Analytics, Crashes): the AppCenter service is not
// reachable, so what would be sent is logged.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetLogger("AppCenter");

        public static void Start(string appSecret, params Type[] services)
        {
            Logger.Info($"Start {appSecret} with {string.Join(", ", services.Select(s => s.Name))}");
        }
    }
}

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

namespace Microsoft.AppCenter.Crashes
{
    public class ErrorReport
    {
        /// <summary>
        /// Set to a new Guid for each report made here, where AppCenter gives the id of the crash
        /// being reported.
        /// </summary>
        public string Id { get; } = Guid.NewGuid().ToString();

        public DateTimeOffset AppErrorTime { get; } = DateTimeOffset.Now;
    }

    public class ErrorAttachmentLog
    {
        public string FileName { get; private set; }

        public string Text { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName) => new ErrorAttachmentLog { Text = text, FileName = fileName };
    }

    public class ReportEventArgs : EventArgs
    {
        public ErrorReport Report { get; set; }
    }

    public class FailedToSendErrorReportEventArgs : ReportEventArgs
    {
    }

    public class SendingErrorReportEventArgs : ReportEventArgs
    {
    }

    public class SentErrorReportEventArgs : ReportEventArgs
    {
    }

    public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback(ErrorReport report);

    // Crash reports cannot be sent: a tracked error is logged with its properties.
    public static class Crashes
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetLogger("AppCenter.Crashes");

        /// <summary>
        /// None of the three events is raised in this stub, while AppCenter raises them as it sends
        /// crash reports.
        /// </summary>
        public static event EventHandler<FailedToSendErrorReportEventArgs> FailedToSendErrorReport;

        public static event EventHandler<SendingErrorReportEventArgs> SendingErrorReport;

        public static event EventHandler<SentErrorReportEventArgs> SentErrorReport;

        public static GetErrorAttachmentsCallback GetErrorAttachments { get; set; }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (exception == null)
                return;
            Logger.Info($"TrackError {exception.GetType().Name}: {exception.Message} {string.Join(", ", (properties ?? new Dictionary<string, string>()).Select(p => $"{p.Key}={p.Value}"))}");
        }
    }
}
