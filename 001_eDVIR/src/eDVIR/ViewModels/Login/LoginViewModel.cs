/*
 * Runs the sign-in page. It collects a username, a password and, on a device with no stored
 * company, an activation code, then runs activation, the EULA prompt and user authentication in
 * that order. When all three succeed it sets the current user, downloads data, loads the current
 * timesheet, navigates to the root page and removes itself from the navigation stack. One
 * cancellation token source lives for the length of a login attempt and is shared by the
 * activation, authentication and download calls, so the cancel command can stop them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using eDVIR.API.Contracts;
using eDVIR.Config;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Repositories;
using eDVIR.Services;
using eDVIR.ViewModels.Root;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace eDVIR.ViewModels.Login
{
    public class LoginViewModel : PageViewModel
    {
        private string _username;
        private string _password;
        private string _activationCode;
        private bool _showActivationCode;
        private IAppSettings _appSettings;
        private IAuthenticationService _authenticationService;
        /// <summary>
        /// Non-null only while ExecuteLogin runs; CanCancelLogin relies on this.
        /// </summary>
        private CancellationTokenSource _loginCancelationToken;
        /// <summary>
        /// Loaded in Initialize and replaced by ProcessActivation; null means the device has no
        /// stored company.
        /// </summary>
        private CompanyEntity _dbCompany;
        private UserEntity _dbUser;

        /// <summary>
        /// Computed on every read; ExecuteLogin raises it at the end so bindings pick up the
        /// current value.
        /// </summary>
        public bool CanLogin => CanExecuteLogin();
        public bool IsFeatureTogglesVisible => CanUpdateFeatureToggles();

        public string Username
        {
            get => _username;
            set => SetProperty(ref _username, value);
        }

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        public string ActivationCode
        {
            get => _activationCode;
            set => SetProperty(ref _activationCode, value);
        }

        public bool ShowActivationCode
        {
            get => _showActivationCode;
            private set => SetProperty(ref _showActivationCode, value);
        }

        private IMvxAsyncCommand _updateFeatureToggles;
        private IMvxAsyncCommand _login;
        private IMvxCommand _cancelLogin;

        public IMvxAsyncCommand UpdateFeatureToggles => _updateFeatureToggles ?? (_updateFeatureToggles = new MvxAsyncCommand(ExecuteUpdateFeatureToggles, CanUpdateFeatureToggles));
        /// <summary>
        /// Login stays disabled until CanExecuteLogin passes, and it re-checks only when
        /// RaiseCanExecuteChanged is called.
        /// </summary>
        public IMvxAsyncCommand Login => _login ?? (_login = new MvxAsyncCommand(ExecuteLogin, CanExecuteLogin));
        public IMvxCommand CancelLogin => _cancelLogin ?? (_cancelLogin = new MvxCommand(ExecuteCancelLogin, CanCancelLogin));

        public LoginViewModel()
        {
            _appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();
            _authenticationService = Mvx.IoCProvider.Resolve<IAuthenticationService>();
        }

        public override async Task Initialize()
        {
            try
            {
                Title = "Login";

                await base.Initialize();

                using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                {
                    _dbCompany = await repo.Companies.GetCurrent();
                    // The activation code field appears only when no company is stored: a fresh
                    // install shows it, and an activated device hides it and reuses the stored
                    // code.
                    ShowActivationCode = _dbCompany == null;
                }
            }
            catch (Exception exc)
            {
                await DialogAndLog("Login Initialize Failed", exc);
            }
        }

        private bool RequiresActivationCode()
        {
            // While the field is hidden, an empty activation code does not block login.
            return ShowActivationCode && string.IsNullOrEmpty(ActivationCode);
        }

        private bool CanUpdateFeatureToggles()
        {
            return _appSettings.AllowUserFeatureToggleOverride;
        }

        private bool CanExecuteLogin()
        {
            return !string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password) && !RequiresActivationCode();
        }

        private bool CanCancelLogin()
        {
            return _loginCancelationToken != null && !_loginCancelationToken.IsCancellationRequested;
        }

        private async Task ExecuteUpdateFeatureToggles()
        {
            this.LogMethodEnter();

            await NavigationService.Navigate<FeatureToggleViewModel>();
        }

        private async Task ExecuteLogin()
        {
            this.LogMethodEnter();

            try
            {
                IsLoading = true;
                // Created before any network call so each step below can pass its Token.
                _loginCancelationToken = TokenManager.CreateTokenSource();

                var dataService = Mvx.IoCProvider.Resolve<IDataService>();
                var mapper = Mvx.IoCProvider.Resolve<IMapper>();
                using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                {
                    // Short-circuited: a false from activation skips both the EULA prompt and
                    // authentication, and a false from the EULA prompt skips authentication.
                    if (await ProcessActivation(repo, dataService, mapper)
                        && await Mvx.IoCProvider.Resolve<ILegalService>().ShowEulaPromptIfRequired()
                        && await ProcessUserLogin(_authenticationService))
                    {
                        // The page loading flag is cleared before the modal downloading dialog is
                        // shown.
                        IsLoading = false;
                        using (Dialogs.Loading("Downloading Data"))
                        {
                            // Set before the download, the timesheet load and the navigation run.
                            CurrentUser.SetCurrentUser(_dbCompany, _dbUser);
                            await DownloadData();
                            await UpdateTimesheetService();

                            await NavigationService.Navigate<RootMasterDetailViewModel>();
                            // Removes this page from the navigation stack once the root page has
                            // been shown.
                            await NavigationService.ChangePresentation(new MvxRemovePresentationHint(GetType()));

                            LogMessageWithUser("Login Completed");
                            TrackEvent("Login_Completed");
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                await DialogAndLog("Login Failed", "Error encountered while attempting to login", exc);
            }
            finally
            {
                // Disposing and nulling the source makes CanCancelLogin false; the raises that
                // follow refresh both commands and CanLogin.
                _loginCancelationToken?.Dispose();
                _loginCancelationToken = null;
                CancelLogin.RaiseCanExecuteChanged();
                IsLoading = false;
                Login.RaiseCanExecuteChanged();
                await RaisePropertyChanged(() => CanLogin);
            }

            this.LogMethodExit();
        }

        private async Task<bool> ProcessActivation(IRepository repo, IDataService dataService, IMapper mapper)
        {
            // Without internet a device with no company cannot go on, while a device with a
            // company skips to returning true with its stored company.
            if (_dbCompany == null && !HasInternet())
            {
                await ShowNoInternetMesssage("activate this device");
                return false;
            }

            if (HasInternet())
            {
                try
                {
                    // Re-activation uses the code saved with the company, not the field.
                    var activationCode = _dbCompany == null ? ActivationCode : _dbCompany.ActivationCode;
                    var companyResult = await dataService.Authorize(activationCode, _loginCancelationToken.Token);

                    // Assigned only after Authorize returns, so a failing call on a fresh device
                    // leaves _dbCompany null and the method returns false.
                    _dbCompany = _dbCompany ?? new CompanyEntity();
                    // Maps the server settings onto the existing entity and passes the activation
                    // code through the mapping options so it is kept with the company.
                    _dbCompany = mapper.Map<CompanyConfigSettings, CompanyEntity>(companyResult, _dbCompany,
                        opts => opts.Items["ActivationCode"] = activationCode);
                    await repo.Companies.Upsert(_dbCompany);
                }
                catch (DataServiceException dataException)
                {
                    const string title = "Activation Failed";
                    // On a device that already has a company the failure is only logged, and the
                    // method still returns true with the stored company.
                    if (_dbCompany == null)
                    {
                        //invalid activation code
                        await DialogAndLog(title, dataException);
                    }
                    else
                    {
                        //error while re-activating...no dialog, just log and fail silently
                        Log.Error(dataException, title);
                    }
                }
            }

            return _dbCompany != null;
        }

        private async Task<bool> ProcessUserLogin(IAuthenticationService authenticationService)
        {
            try
            {
                // Receives the whole token source, not only its token.
                var result = await authenticationService.Authenticate(_loginCancelationToken, Username, Password, _dbCompany);
                switch (result.ResultCode)
                {
                    case AuthenticationResult.ResultCodeEnum.Success:
                        _dbUser = result.DbUser;
                        break;
                    // This case and the default leave _dbUser unchanged; only Success sets it and
                    // NotAuthenticated clears it.
                    case AuthenticationResult.ResultCodeEnum.FirstLoginAttemptFailed:
                        await ShowNoInternetMesssage("log in for the first time", $"Login Aborted: no internet and user '{Username}' does not exist locally");
                        break;
                    case AuthenticationResult.ResultCodeEnum.NotAuthenticated:
                        await DialogAndLog($"Login failed for {Username}", "Invalid username or password.", MvxLogLevel.Warn);
                        _dbUser = null;
                        break;
                    default:
                        break;
                }
            }
            catch (DataServiceException dataException)
            {
                await DialogAndLog($"Login failed for {Username}", dataException, MvxLogLevel.Warn);
                _dbUser = null;
            }

            return _dbUser != null;
        }

        private async Task DownloadData()
        {
            this.LogMethodEnter();

            try
            {
                // An offline login skips the download and goes on; errors are shown as a toast
                // instead of rethrown, so login still completes.
                if (!HasInternet())
                {
                    Log.Info("DownloadData Aborted: no internet");
                    return;
                }

                var dataRefreshService = Mvx.IoCProvider.Resolve<IDataRefreshService>();
                await dataRefreshService.DownloadAsync(_loginCancelationToken.Token);
            }
            catch (Exception exc)
            {
                ToastAndLog("Error while downloading data.", exc, MvxLogLevel.Warn);
            }

            this.LogMethodExit();
        }

        private async Task UpdateTimesheetService()
        {
            this.LogMethodEnter();

            try
            {
                var timesheetService = Mvx.IoCProvider.Resolve<ITimesheetService>();
                // Failures are shown as a toast and swallowed for the same reason.
                await timesheetService.LoadCurrentTimesheet();
            }
            catch (Exception exc)
            {
                ToastAndLog("Error while updating the timesheet service on Login.", exc, MvxLogLevel.Warn);
            }

            this.LogMethodExit();
        }

        private void ExecuteCancelLogin()
        {
            // The command's predicate keeps this from running when no login is in progress.
            _loginCancelationToken.Cancel();
        }

        private void OnUsernameChanged()
        {
            Login.RaiseCanExecuteChanged();
        }

        private void OnPasswordChanged()
        {
            Login.RaiseCanExecuteChanged();
        }

        private void OnActivationCodeChanged()
        {
            Login.RaiseCanExecuteChanged();
        }
    }
}
