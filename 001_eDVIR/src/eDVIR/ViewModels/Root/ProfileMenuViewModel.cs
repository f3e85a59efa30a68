/*
 * Builds a grouped profile menu and runs the action attached to whichever entry is selected.
 * Initialize always adds an account group and a settings group. It adds "Check for Updates" only
 * when the distribution service reports itself enabled, and a debug group only outside production.
 * Each entry pairs a label with an async delegate, and the selection command awaits that delegate.
 * Logout submits pending data, clears the user, returns to login and publishes a completion
 * message. Clear App Data wipes preferences and stored tables, then reuses the logout path.
 * Diagnostics upload goes through a shared helper that adds an internet check, a cancellable
 * progress dialog and result toasts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using eDVIR.Config;
using eDVIR.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using eDVIR.Messages;
using eDVIR.ViewModels.Login;
using MvvmCross.Presenters.Hints;
using Xamarin.Essentials;
using System.Linq;
using Acr.UserDialogs;

namespace eDVIR.ViewModels.Root
{
    /// <summary>
    /// A menu entry: the label shown to the user and the async work run on selection.
    /// ExecuteMenuItemsSelected invokes Action without a null check, so every entry needs one.
    /// </summary>
    public class ProfileMenuItemViewModel
    {
        public string Text { get; set; }
        public Func<Task> Action { get; set; }
    }

    public class ProfileMenuViewModel : PageViewModel
    {
        #region Properties

        private readonly IMvxMessenger _messenger;
        private readonly IAppSettings _appSettings;
        private readonly IEssentials _essentials;

        private IReadOnlyList<GroupedViewModel<ProfileMenuItemViewModel>> _profileMenuItems;
        private string _text;

        /// <summary>
        /// A new command object is built on every read. The predicate rejects null, which lets
        /// ExecuteMenuItemsSelected dereference its argument directly.
        /// </summary>
        public IMvxAsyncCommand<ProfileMenuItemViewModel> MenuItemsSelected => new MvxAsyncCommand<ProfileMenuItemViewModel>(ExecuteMenuItemsSelected, arg => arg != null);

        public IReadOnlyList<GroupedViewModel<ProfileMenuItemViewModel>> ProfileMenuItems
        {
            get { return _profileMenuItems; }
            private set {
                // Uses object.Equals, so assigning the same list instance again raises no change
                // notification.
                if (Equals(_profileMenuItems, value))
                {
                    return;
                }

                _profileMenuItems = value;
                RaisePropertyChanged(() => ProfileMenuItems);
            }
        }

        public string Text
        {
            get { return _text; }
            private set
            {
                // Ordinal comparison; two nulls count as equal, so no notification is raised for
                // them.
                if (string.Equals(_text, value, StringComparison.Ordinal))
                {
                    return;
                }

                _text = value;
                RaisePropertyChanged(() => Text);
            }
        }

        #endregion

        #region Construction and Intialization

        /// <summary>
        /// Dependencies come from the MvvmCross IoC container rather than constructor parameters.
        /// </summary>
        public ProfileMenuViewModel() : base()
        {
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            _appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();
            _essentials = Mvx.IoCProvider.Resolve<IEssentials>();
        }

        public override async Task Initialize()
        {
            Title = "Profile";

            await base.Initialize();

            // Set after base.Initialize has completed, from the current user's username.
            Text = CurrentUser.Username;

            // Groups appear in the order they are appended to menuTabs: account, settings, then
            // debug when present.
            var accountGroup = new GroupedViewModel<ProfileMenuItemViewModel> { Header = "ACCOUNT" };
            var menuTabs = new List<GroupedViewModel<ProfileMenuItemViewModel>>();
            accountGroup.Add(new ProfileMenuItemViewModel { Text = "Logout", Action = ExecuteLogout });
            menuTabs.Add(accountGroup);

            var settingsGroup = new GroupedViewModel<ProfileMenuItemViewModel> { Header = "SETTINGS" };
            settingsGroup.Add(new ProfileMenuItemViewModel { Text = "Contact Us", Action = ExecuteContactUs });
            settingsGroup.Add(new ProfileMenuItemViewModel { Text = "Upload Diagnostics", Action = ExecuteUploadDiagnostics });
            settingsGroup.Add(new ProfileMenuItemViewModel { Text = "Software Licenses", Action = ExecuteShowLicenses });

            // Checked once during Initialize, so a later change in the service's enabled state
            // does not alter an already built menu.
            if (Mvx.IoCProvider.Resolve<IDistributeService>().IsEnabled)
            {
                settingsGroup.Add(new ProfileMenuItemViewModel { Text = "Check for Updates", Action = ExecuteCheckForUpdates });
            }

            menuTabs.Add(settingsGroup);

            // The debug entries can destroy data or crash the app, so they are added only when the
            // settings say the build is not production.
            if (!_appSettings.IsProduction)
            {
                var debugSettingsGroup = new GroupedViewModel<ProfileMenuItemViewModel> { Header = "DEBUG SETTINGS" };
                debugSettingsGroup.Add(new ProfileMenuItemViewModel { Text = "Clear App Data", Action = ExecuteClearAppData });
                debugSettingsGroup.Add(new ProfileMenuItemViewModel { Text = "Test Crash", Action = ExecuteRunTestCrash });
                debugSettingsGroup.Add(new ProfileMenuItemViewModel { Text = "Fill Diagnostic Logs", Action = ExecuteFillDiagnosticLog });

                menuTabs.Add(debugSettingsGroup);
            }

            // Assigned once, after all groups are complete, so bindings get a single notification
            // carrying the full list.
            ProfileMenuItems = menuTabs;
        }

        #endregion

        private async Task ExecuteMenuItemsSelected(ProfileMenuItemViewModel arg)
        {
            Log.Debug($"Selected Menu Item \"{arg.Text}\"");
            // Exceptions from the action are not caught here. The test crash entry relies on this
            // to let its exception escape.
            await arg.Action.Invoke();
        }

        private async Task ExecuteLogout()
        {
            // Logout steps run in a fixed order: submit data, clear the user, navigate to login,
            // remove the root page, then notify.
            LogMessageWithUser("Logging Out...");
            // The loading dialog is disposed when the using block exits, including when a step
            // throws.
            using (Dialogs.Loading("Logging Out")) {
                // Pending data is submitted before CurrentUser.Clear runs, so the submission still
                // happens while the user is set.
                await Mvx.IoCProvider.Resolve<IDataRefreshService>().SubmitAsync();
                await CurrentUser.Clear();
                await NavigationService.Navigate<LoginViewModel>();
                // Navigating to login comes first; only then is the root master-detail
                // presentation removed.
                await NavigationService.ChangePresentation(new MvxRemovePresentationHint(typeof(RootMasterDetailViewModel)));

                // Subscribers to LogoutCompletedMessage hear about it only after navigation has
                // finished.
                _messenger.Publish(new LogoutCompletedMessage(this));
                TrackEvent("Logout_Completed");
            }
        }

        private async Task ExecuteContactUs()
        {
            var contactInfo = Mvx.IoCProvider.Resolve<IAppSettings>().ContactInfo;

            var phoneText = $"Call {contactInfo.PhoneNumber}";
            var emailText = $"Email {contactInfo.Email}";
            var cancelText = "Cancel";

            var essentials = Mvx.IoCProvider.Resolve<IEssentials>();

            // The popup offers Cancel plus two options. Whatever it returns is matched against the
            // exact option strings, so Cancel, or any other value, leaves the method without doing
            // anything.
            var result = await Popups.OptionsAsync("Contact Us", default, cancelText, default, default, phoneText, emailText);

            if (String.Equals(phoneText, result))
            {
                TrackEvent("Contact_Us_Phone");

                // Open returns false when the device can't place a call, and the user is then told
                // to call from elsewhere.
                if (!essentials.PhoneDialer.Open(contactInfo.PhoneNumber))
                {
                    await Dialogs.AlertAsync($"Placing a phone call is not supported on this device. Please call {contactInfo.PhoneNumber} from another device.", "Not Supported");
                }
            }
            else if (String.Equals(emailText, result))
            {
                TrackEvent("Contact_Us_Email");

                // ComposeAsync returning false means no mail composer was available, which leads
                // to the fallback alert.
                if (!await essentials.Email.ComposeAsync(new EmailMessage { To = new List<string> { contactInfo.Email }, Subject = "eDVIR Application Contact" }))
                {
                    await Dialogs.AlertAsync($"Sending an email is not supported on this device. Please enusre you have an email account setup or send an email to {contactInfo.Email} from another device.", "Not Supported");
                }
            }
        }

        /// <summary>
        /// The method is not async, so the throw happens during the call itself, before any Task
        /// exists. It surfaces through ExecuteMenuItemsSelected as a faulted command.
        /// </summary>
        private Task ExecuteRunTestCrash()
        {
            TrackEvent("Test_Crash");
            throw new Exception($"An exception has been generated for testing purposes only.{Environment.NewLine} {CurrentUser.IdentityText}");
        }

        private async Task ExecuteClearAppData()
        {
            bool confirm = await Dialogs.ConfirmAsync("Are you sure you want to clear all data in the app? This will reset the activation.", "Clear Data", "Yes", "No");
            if (confirm)
            {
                // The loading indicator covers all of the clearing work, which runs on a
                // thread-pool thread through Task.Run.
                Dialogs.ShowLoading();

                await Task.Run(async () =>
                {
                    _essentials.Preferences.Clear();
                    // Clears both the default preferences store and the separately named
                    // "LegalPreferences" store.
                    _essentials.Preferences.Clear("LegalPreferences");
                    Mvx.IoCProvider.Resolve<IFeatureToggleService>().RestoreDefaultFeatureToggles();

                    // One repository instance handles every table deletion and is disposed
                    // afterwards.
                    using (var repo = Mvx.IoCProvider.Resolve<Repositories.IRepository>())
                    {
                        await repo.Companies.DeleteAll();
                        await repo.Users.DeleteAll();
                        await repo.DVIRTemplates.DeleteAll();
                        await repo.UnitInspections.DeleteAll();
                        await repo.Units.DeleteAll();
                        await repo.Timesheets.DeleteAll();
                    }
                });

                Dialogs.HideLoading();
                // The loading indicator is hidden first because ExecuteLogout shows a loading
                // dialog of its own.
                await ExecuteLogout();
            }
        }

        private async Task ExecuteFillDiagnosticLog()
        {
            bool confirm = await Dialogs.ConfirmAsync("This will fill the diagnostic logs with test data.  This will take some time, do you wish to proceed?",
                                                    "Fill Diagnostic Logs", "Yes", "No");
            if (confirm)
            {
                Dialogs.ShowLoading();

                await Mvx.IoCProvider.Resolve<ILogHelperService>().FillDiagnosticLogs();

                Dialogs.HideLoading();
            }
        }

        private async Task ExecuteUploadDiagnostics()
        {
            // Passes the diagnostics service's UploadDiagnostics method group as the upload
            // delegate.
            await ExecuteUpload("Diagnostics", "Upload_Diagnostics", Mvx.IoCProvider.Resolve<IDiagnosticsService>().UploadDiagnostics);
        }

        /// <summary>
        /// Shared upload flow. The description appears as given in the dialog title and lower-cased
        /// in messages: for "Diagnostics" the title is "Uploading Diagnostics" and success reads
        /// "Successfully uploaded diagnostics information."
        /// </summary>
        private async Task ExecuteUpload(string description, string trackingEvent, Func<IProgress<string>, System.Threading.CancellationToken, Task<bool>> uploadTask)
        {
            string descriptionLower = description.ToLower();

            try
            {
                this.LogMethodEnter();

                if (!HasInternet())
                {
                    // Returns before the tracking event fires, so offline attempts are not
                    // tracked. The finally block still logs the method exit.
                    await ShowNoInternetMesssage($"upload {descriptionLower}");
                    return;
                }

                TrackEvent(trackingEvent);

                // Tapping cancel in the dialog cancels this source. The upload task sees the
                // cancellation through its token and may end with OperationCanceledException,
                // which the catch below ignores.
                var tokenSource = Helpers.TokenManager.CreateTokenSource();

                var loadingDialogConfig = new ProgressDialogConfig
                {
                    Title = $"Uploading {description}",
                    OnCancel = () => tokenSource.Cancel(),
                    MaskType = MaskType.None
                };

                using (var progressDialog = Dialogs.Progress(loadingDialogConfig))
                {
                    // Progress<string> posts each report to the synchronization context captured
                    // here, so title updates from the upload return to the calling thread.
                    var progress = new Progress<string>(value =>
                    {
                        progressDialog.Title = value;
                    });

                    // True leads to an info toast and false to a warning toast. Thrown exceptions
                    // are handled by the catch blocks below.
                    var result = await uploadTask(progress, tokenSource.Token);

                    if (result)
                    {
                        ToastAndLog($"Successfully uploaded {descriptionLower} information.", MvxLogLevel.Info);
                    }
                    else
                    {
                        ToastAndLog($"Unable to upload {descriptionLower} at this time. Please try again later.", MvxLogLevel.Warn);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            catch (Exception e)
            {
                // Any other failure shows the same retry message as a false result, but logs it as
                // an error with the exception attached.
                ToastAndLog($"Unable to upload {descriptionLower} at this time. Please try again later.", e, MvxLogLevel.Error);
            }
            finally
            {
                this.LogMethodExit();
            }
        }

        private async Task ExecuteShowLicenses()
        {
            await Mvx.IoCProvider.Resolve<ILegalService>().ShowOpenSourceLicenseDisclosure();
        }

        private async Task ExecuteCheckForUpdates()
        {
            // Without internet the user gets the shared no-internet message instead of an update
            // check.
            if (HasInternet())
            {
                Mvx.IoCProvider.Resolve<IDistributeService>().CheckForUpdates();
            }
            else
            {
                await ShowNoInternetMesssage("check for updates");
            }
        }
    }
}
