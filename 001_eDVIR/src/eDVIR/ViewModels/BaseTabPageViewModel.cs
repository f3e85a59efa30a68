/*
 * Adds a pull-to-refresh data sync to tab page view models, plus a hook that runs whenever any
 * such view model finishes a sync. SyncData checks connectivity, creates a cancellation source
 * that CancelDataSync can trigger, runs the data refresh service, reports failures in an alert or
 * success in a toast, then publishes a completion message. Every instance subscribes to that
 * message in Initialize, so every live instance, including the one that synced, then gets
 * OnSyncDataCompleted. IsSyncingData tracks the run and gates cancellation.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using eDVIR.Helpers;
using eDVIR.Messages;
using eDVIR.Services;
using eDVIR.Services.Models;

namespace eDVIR.ViewModels
{
    public abstract class BaseTabPageViewModel : PageViewModel
    {        
        private CancellationTokenSource _syncToken;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Kept in a field because the MvvmCross messenger holds subscriptions weakly; if the token
        /// were collected the handler would stop firing.
        /// </summary>
        private MvxSubscriptionToken _syncDataCompletedMessage;
        
        public BaseTabPageViewModel()
        {                  
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            
            // The handler runs on a thread-pool thread, so overrides of OnSyncDataCompleted run
            // off the UI thread.
            _syncDataCompletedMessage = _messenger.SubscribeOnThreadPoolThread<SyncDataCompletedMessage>(msg => {
                OnSyncDataCompleted();
            });
        }

        private bool _isSyncingData;
        public bool IsSyncingData
        {
            get => _isSyncingData;
            set
            {
                if(_isSyncingData == value) return;

                _isSyncingData = value;
                // Raised alongside IsSyncingData so a bound cancel button re-reads the command,
                // whose can-execute depends on this flag.
                RaisePropertyChanged(nameof(CancelDataSync));
                RaisePropertyChanged(nameof(IsSyncingData));
            }
        }

        public IMvxAsyncCommand SyncData => new MvxAsyncCommand(ExecuteSyncData);

        private async Task ExecuteSyncData()
        {
            this.LogMethodEnter();
            Log.Info("Executing Pull to Refresh.  Refreshing application data...");
                        
            try
            {
                // Set before the connectivity check; the finally block clears it on every exit
                // path, including the early return when offline.
                IsSyncingData = true;

                if (!HasInternet())
                {
                    await ShowNoInternetMesssage("refresh application data");
                    return;
                }

                _syncToken = TokenManager.CreateTokenSource();
                // The cancel command can only run once a source exists and is not yet cancelled,
                // so its state is refreshed here.
                CancelDataSync.RaiseCanExecuteChanged();
                
                var dataRefreshService = Mvx.IoCProvider.Resolve<IDataRefreshService>();
                var results = await dataRefreshService.SyncAsync(_syncToken.Token);

                await DisplayAlertForRefreshResults(results);
                // Published only after a run that didn't throw; cancelled or failed runs skip it.
                _messenger.Publish(new SyncDataCompletedMessage(this));                
            }
            catch (OperationCanceledException)
            {
                // Reached when CancelDataSync cancels the token while SyncAsync is running.
                ToastAndLog("Data sync cancelled!");
            }
            catch (Exception ex)
            {
                // Other failures are only logged; the user sees no dialog.
                Log.ErrorException("Error while syncing data", ex);
            }
            finally
            {
                _syncToken?.Dispose();
                IsSyncingData = false;
            }
            
            this.LogMethodExit();
        }

        public IMvxCommand CancelDataSync => new MvxCommand(ExecuteCancelDataSync, () => IsSyncingData && _syncToken != null && !_syncToken.IsCancellationRequested);

        private void ExecuteCancelDataSync()
        {
            _syncToken.Cancel();
        }

        protected virtual Task OnSyncDataCompleted()
        {
            return Task.CompletedTask;
        }

        private async Task DisplayAlertForRefreshResults(DataRefreshResponse results)
        {
            // Each status maps a key to a success flag; any false value counts as a failure.
            var hasDownloadErrors = results.DownloadStatus.Any(x => !x.Value);
            var hasSubmitErrors = results.SubmitStatus.Any(x => !x.Value);
            
            if (hasDownloadErrors || hasSubmitErrors)
            {
                var sb = new StringBuilder();                
                sb.Append("Failed to: ");
                sb.AppendLine();
                                
                if (hasDownloadErrors)
                {
                    // The failing keys are turned into text, joined by the Humanize helper and
                    // lowercased into one bullet after "Download".
                    sb.AppendLine($"•Download {results.DownloadStatus.Where(x => !x.Value).Select(x => x.Key.ToString()).Humanize(true).ToLower()}");
                }
                if (hasSubmitErrors)
                {
                    sb.AppendLine($"•Submit {results.SubmitStatus.Where(x => !x.Value).Select(x => x.Key.ToString()).Humanize(true).ToLower()}");
                }

                // Failures are logged at Warn and shown in an alert; a fully successful run gets
                // only a toast.
                await DialogAndLog("Data Refresh Completed with Failures", $"{sb.ToString()}", MvxLogLevel.Warn);
            }
            else
            {
                ToastAndLog("Data sync completed!");
            }            
        }        
    }
}
