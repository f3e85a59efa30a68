/*
 * Serves as the Forms application object, handling lifecycle logging and startup wiring. The
 * constructor resolves the logger from the MvvmCross IoC container, so the container must already
 * be set up; it then loads the XAML, subscribes to network changes and starts version tracking.
 * OnStart logs device info, starts App Center with crash-report callbacks, and then reports any
 * SDK setup failures that MvxApp recorded earlier. OnResume runs a midnight timesheet transition
 * check in the background while the user is clocked in. The App Center handlers only log, apart
 * from attaching the previous session's log to crash reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.ViewModels;

using eDVIR.Config;
using eDVIR.Droid;
using eDVIR.Infrastructure;
using eDVIR.Infrastructure.Network;
using eDVIR.Services;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

using Xamarin.Forms;
using Xamarin.Essentials;

namespace eDVIR.Forms
{
    public partial class FormsApp : Xamarin.Forms.Application
    {
        /// <summary>
        /// Resolved once in the constructor and shared by every lifecycle method and App Center
        /// callback, so it must be set before any of them run.
        /// </summary>
        private readonly IMvxLog _logger;

        public FormsApp() : base()
        {
            _logger = Mvx.IoCProvider.Resolve<IMvxLog>();
            _logger.Info("=============================== Application Initialized ===============================");

            InitializeComponent();
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
            // Records this launch's version and build in the version history kept by
            // Xamarin.Essentials.
            VersionTracking.Track();
        }
        
        protected override void OnStart()
        {
            _logger.Info("=============================== Application Started ===============================");
            base.OnStart();

            var deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfo>();
            deviceInfo.LogDeviceAndAppInfo();

            // App Center is started before the failure statuses are handled, so the crash
            // callbacks registered inside it are in place for the rest of the session.
            this.InitializeAppCenter();

            this.HandleDependencyInitializationStatuses();
        }
        
        protected override void OnResume()
        {
            _logger.Info("=============================== Application Foregrounded ===============================");
            var timesheetService = Mvx.IoCProvider.Resolve<ITimesheetService>();
            // The transition check applies only while clocked in.
            if (timesheetService.IsClockedIn)
            {
                // The task is fired through MvxNotifyTask and not awaited, so base.OnResume runs
                // right away and the transition may finish later.
                MvxNotifyTask.Create(async () =>
                {
                    var result = await timesheetService.CheckForAndTransitionMidnight();
                    if (result.DidTransition)
                    {
                        _logger.Info($"Executed midnight timesheet transition in App.OnResume.");
                    }
                });
            }
            base.OnResume();
        }

        protected override void OnSleep()
        {
            _logger.Info("=============================== Application Backgrounded ===============================");
            base.OnSleep();
        }

        /// <summary>
        /// Logs and then clears each SDK setup failure that MvxApp recorded, so a failure is
        /// reported once rather than on every start; any exception here is swallowed so that
        /// startup continues.
        /// </summary>
        private void HandleDependencyInitializationStatuses()
        {
            try
            {
                if (MvxApp.HasPendoInserInitializationFailure)
                {
                    _logger.Log(MvxLogLevel.Error, () => "An error occurred setting up the Pendo/Insert SDK", MvxApp.PendoInsertInitializationError);
                    MvxApp.ClearPendoInsertInitialzationFailure();
                }

                if (MvxApp.HasSplitIOInitializationFailure)
                {
                    _logger.Log(MvxLogLevel.Error, () => "An error occurred setting up the SplitIO SDK", MvxApp.SplitIOInitializationError);
                    MvxApp.ClearSplitIOInitialzationFailure();
                }
            }
            catch(Exception)
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Stores the platform's named Label font sizes under resource keys so XAML can refer to
        /// them by key; ResourceDictionary.Add throws for a key already present, so this can run
        /// only once per dictionary.
        /// </summary>
        private void InitializeResources()
        {
            Resources.Add("LargeFontSize", Device.GetNamedSize(NamedSize.Large, typeof(Label)));
            Resources.Add("MediumFontSize", Device.GetNamedSize(NamedSize.Medium, typeof(Label)));
            Resources.Add("SmallFontSize", Device.GetNamedSize(NamedSize.Small, typeof(Label)));
            Resources.Add("MicroFontSize", Device.GetNamedSize(NamedSize.Micro, typeof(Label)));
            Resources.Add("DefaultFontSize", Device.GetNamedSize(NamedSize.Default, typeof(Label)));
        }
        
        #region AppCenter Metrics

        private void InitializeAppCenter()
        {
            this.LogMethodEnter();

            // The handlers and the attachment callback are assigned before AppCenter.Start so they
            // are already in place when the SDK begins sending stored crash reports.
            Microsoft.AppCenter.Crashes.Crashes.FailedToSendErrorReport += this.Crashes_FailedToSendErrorReport;
            Microsoft.AppCenter.Crashes.Crashes.SendingErrorReport += this.Crashes_SendingErrorReport;
            Microsoft.AppCenter.Crashes.Crashes.SentErrorReport += this.Crashes_SentErrorReport;

            Microsoft.AppCenter.Crashes.Crashes.GetErrorAttachments = GetCrashReportErrorAtachements;

            var appCenterServices = new List<Type>();
            appCenterServices.Add(typeof(Analytics));
            appCenterServices.Add(typeof(Microsoft.AppCenter.Crashes.Crashes));

            var appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();

            // The secret string carries one key per platform, and the SDK picks the entry for the
            // platform it runs on.
            AppCenter.Start($"android={appSettings.AppCenter.AndroidKey};ios={appSettings.AppCenter.iOSKey}", appCenterServices.ToArray());
        }

        /// <summary>
        /// Called by the Crashes SDK for each report. It attaches the previous session's log text
        /// as a file named after the session log, and on any failure returns an empty array so the
        /// report is still sent without an attachment.
        /// </summary>
        private IEnumerable<ErrorAttachmentLog> GetCrashReportErrorAtachements(ErrorReport report)
        {
            try
            {
                _logger.Debug($"App Center: Getting attachement for error {report.Id} that occurred at {report.AppErrorTime}.");
                this.LogMethodEnter();
                var logHelperService = Mvx.IoCProvider.Resolve<ILogHelperService>();
                string fileContent = logHelperService.GetPreviousSessionLogContentForUpload();
                var errorAttachmentLog = ErrorAttachmentLog.AttachmentWithText(fileContent, $"{logHelperService.SessionLogName}.txt");
                return new[] {errorAttachmentLog};
            }
            catch(Exception e)
            {
                _logger.WarnException($"App Center: Encounterd error while attaching log file for crash report", e);
                return new ErrorAttachmentLog[0];
            }
            finally
            {
                this.LogMethodExit();
            }
        }

        /// <summary>
        /// These three handlers only log each report's progress, at warn on failure, debug while
        /// sending and info once sent.
        /// </summary>
        private void Crashes_FailedToSendErrorReport(object sender, FailedToSendErrorReportEventArgs e)
        {
            _logger.Warn($"App Center: Failed to send crash report {e.Report.Id} that occurred at {e.Report.AppErrorTime}.");
        }

        private void Crashes_SendingErrorReport(object sender, SendingErrorReportEventArgs e)
        {
            _logger.Debug($"App Center: Sending crash report {e.Report.Id} that occurred at {e.Report.AppErrorTime}.");
        }

        private void Crashes_SentErrorReport(object sender, SentErrorReportEventArgs e)
        {
            _logger.Info($"App Center: Sent crash report {e.Report.Id} that occurred at {e.Report.AppErrorTime}.");
        }
        
        #endregion

        #region Xamarin Essentials Events

        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            // ConnectionProfiles is null-guarded, so a missing list logs as an empty value.
            _logger.Info($"Device network state changed to: {e.NetworkAccess} | {e.ConnectionProfiles?.Humanize()}");
        }

        #endregion
    }
}
