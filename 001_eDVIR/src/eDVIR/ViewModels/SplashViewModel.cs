/*
 * Runs app startup behind the splash screen, then moves to the first real page. When the view
 * appears, a background task applies database schema changes while holding the splash for a
 * minimum time since app start, downloads data when a logged-in user lacks data for this build,
 * then tries automatic login. Success leads to the root page, anything else to login, and the
 * splash is removed from navigation. Any startup exception leads to an alert offering a
 * diagnostics upload; CancelStartup cancels the shared startup token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using eDVIR.Config;
using eDVIR.Helpers;
using eDVIR.Repositories;
using eDVIR.Services;
using eDVIR.Services.Models;
using System.Text;
using eDVIR.ViewModels.Login;
using eDVIR.ViewModels.Root;

namespace eDVIR.ViewModels
{
    public class SplashViewModel : PageViewModel
    {
        /// <summary>
        /// Minimum time from app start before leaving the splash, unless running in development.
        /// </summary>
        private const int MinimumStartupDelayMS = 5000;
        /// <summary>
        /// Shared by the schema changes and the splash delay; cancelling it aborts both and routes
        /// to the error handler.
        /// </summary>
        private CancellationTokenSource startupToken;
        private Type viewModelToNavigateTo;
        private readonly IAuthenticationService _authenticationService;
        private readonly ILegalService _legalService;

        public IMvxCommand CancelStartup => new MvxCommand(ExecuteCancelStartup);

        public SplashViewModel()
        {
            _authenticationService = Mvx.IoCProvider.Resolve<IAuthenticationService>();       
            _legalService = Mvx.IoCProvider.Resolve<ILegalService>();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Runs as a notify task so ViewAppeared returns at once; only exceptions thrown from
            // the catch block itself reach the empty error callback, which ignores them.
            MvxNotifyTask.Create(async () =>
            {
                try
                {                    
                    IsLoading = true;   
                    
                    // Must be created before CreateDelayTask, which reads its token.
                    startupToken = TokenManager.CreateTokenSource();

                    // Get a reference to our mobile database (and create it if it doesn't exist)
                    using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                    {
                        var applySchemaChangesTask = repo.ApplySchemaChanges(startupToken.Token);
                        
                        var artificialDelayTask = CreateDelayTask();                        

                        // Both run concurrently, so the splash lasts as long as the slower of the
                        // schema work and the remaining minimum delay.
                        await Task.WhenAll(applySchemaChangesTask, artificialDelayTask);
                    }

                    // Refresh/download app data as required
                    var dataRefreshService = Mvx.IoCProvider.Resolve<IDataRefreshService>();
                    // Only logged-in users get a download, and only when the service reports the
                    // data isn't refreshed for the current build.
                    if (CurrentUser.IsLoggedIn && !dataRefreshService.IsDataRefreshedForCurrentBuild)
                    {                        
                        Log.Info("Refreshing/Downloading app data after app update.");
                        await dataRefreshService.DownloadAsync();
                    }

                    if (await CanAutoLogin())
                    {
                        var result = await AuthenticateLoggedInUser();
                        // A null result or any code other than Success falls back to the login
                        // page.
                        viewModelToNavigateTo = result?.ResultCode == AuthenticationResult.ResultCodeEnum.Success
                            ? typeof(RootMasterDetailViewModel)
                            : typeof(LoginViewModel);                  
                    }
                    else
                    {
                        viewModelToNavigateTo = typeof(LoginViewModel);                        
                    }

                    await NavigationService.Navigate(viewModelToNavigateTo);
                    // Removes the splash so back navigation cannot return to it.
                    await NavigationService.ChangePresentation(new MvxRemovePresentationHint(GetType()));
                }
                catch (Exception ex)
                {
                    // Also reached on cancellation, since OperationCanceledException is an
                    // Exception too.
                    await HandleInitializationError(ex, startupToken);
                }
                finally
                {
                    // Runs after the error dialog finishes, so the token is still alive while the
                    // upload dialog's cancel can use it.
                    IsLoading = false;
                    startupToken?.Dispose();
                }
            }, exception => {});
        }

        private void ExecuteCancelStartup()
        {
            startupToken?.Cancel();
        }

        private async Task HandleInitializationError(Exception ex, CancellationTokenSource cancelToken)
        {            
            var title = "Initialization Failure";
            var message = $"An initialization error has occurred.  Please contact support for assistance. " +
                $"{Environment.NewLine}{Environment.NewLine}Do you want to upload diagnostics?";

            Log.FatalException("SplashViewModel initialization failed (schema changes/navigation)", ex);

            // Only a Yes answer uploads; No leaves the app on the splash screen.
            if (await Dialogs.ConfirmAsync(message, title, "Yes", "No"))
            {                
                try
                {
                    TrackEvent("Upload_Db_Migrate_Failure_Diagnostics");

                    var config = new ProgressDialogConfig
                    {
                        Title = "Uploading Diagnostics",
                        OnCancel = () => cancelToken.Cancel(),
                        MaskType = MaskType.None
                    };

                    var success = false;

                    using (var progressDialog = Dialogs.Progress(config))
                    {
                        // Each progress text from the upload becomes the dialog title.
                        var progress = new Progress<string>(value => progressDialog.Title = value);
                        var uploadToken = TokenManager.CreateTokenSource();                        
                        var diagnosticsService = Mvx.IoCProvider.Resolve<IDiagnosticsService>();

                        success = await diagnosticsService.UploadDiagnostics(progress, uploadToken.Token);
                    }

                    var result = success ? "Succeeded" : "Failed";
                    await Dialogs.AlertAsync( $"Your upload {result.ToLower()}.  Please contact support for further assistance.", $"Upload {result}");
                }
                catch (Exception) {}
            }
        }

        private Task CreateDelayTask()
        {
            var appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();
            // Elapsed milliseconds since app start, truncated to int.
            var diffInMilliseconds = (int)(DateTime.Now - MvxApp.AppStartTime).TotalMilliseconds;
                        
            var sb = new StringBuilder();
            sb.AppendLine($"{diffInMilliseconds}ms since our app start time at {MvxApp.AppStartTime} running in the {appSettings.Environment} environment.");

            Task returnTask;

            // Example: started 1200 ms ago, the delay is 5000 - 1200 = 3800 ms; at 6000 ms or in
            // development no delay is added.
            if (appSettings.IsDevelopment || diffInMilliseconds >= MinimumStartupDelayMS)
            {
                sb.AppendLine("No splash screen delay added.");
                returnTask = Task.CompletedTask;
            }
            else
            {                
                var delay = MinimumStartupDelayMS - diffInMilliseconds;

                sb.AppendLine($"Splash screen delay of {delay}ms added.");
                // Uses the startup token so cancelling startup ends the wait early.
                returnTask = Task.Delay(TimeSpan.FromMilliseconds(delay), startupToken.Token);
            }

            Log.Debug(sb.ToString());
            
            return returnTask;
        }

        private async Task<AuthenticationResult> AuthenticateLoggedInUser()
        {
            // Starts non-null so a DataServiceException still yields a result, whose code the
            // caller compares with Success.
            var result = new AuthenticationResult();
            var cancellationToken = TokenManager.CreateTokenSource();

            try
            {
                // Passes no username, password or company, and hands over the token source itself;
                // other exception types reach the startup catch.
                result = await _authenticationService.Authenticate(cancellationToken,
                                                                   username: null,
                                                                   password: null,
                                                                   dbCompany: null);
            }
            catch (DataServiceException ex)
            {
                Log.Log(MvxLogLevel.Trace, () => "Authentication service failed for current user and could not be authenticated.", ex);
            }
            finally
            {
                cancellationToken?.Dispose();
            }

            return result;
        }

        /// <summary>
        /// True only for a logged-in user whose EULA prompt, shown if required, returns true.
        /// </summary>
        private async Task<bool> CanAutoLogin()
        {
            var accepted = CurrentUser.IsLoggedIn;

            if (accepted)
            {
                accepted = await _legalService.ShowEulaPromptIfRequired();                
            }

            return accepted;
        }
    }
}
