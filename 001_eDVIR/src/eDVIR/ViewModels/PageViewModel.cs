/*
 * Base for the app's page view models: it resolves shared services from the IoC container at
 * construction, logs each MvvmCross lifecycle callback, and sends analytics events when a view
 * appears or disappears. Title, BackButtonTitle and IsLoading raise change notifications only when
 * the value really changes. Helpers pair logging with user feedback (toasts, alerts, a no-network
 * alert) and add view model, title and user identifiers to each tracked event. A non-generic
 * subclass fixes the parameter type to object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Newtonsoft.Json;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using eDVIR.Infrastructure;
using eDVIR.Services;
using MvvmCross.Plugin.Messenger;

namespace eDVIR.ViewModels
{
    public abstract class PageViewModel<TParameters> : MvxViewModel<TParameters>
    {
        private string _title;
        private bool _isLoading;

        public string Title
        {
            get => _title;
            protected set
            {
                // Ordinal comparison skips notification when the text is identical, so bound views
                // aren't refreshed for no change.
                if (string.Equals(_title, value, StringComparison.Ordinal))
                    return;

                _title = value;
                RaisePropertyChanged(nameof(Title));            
            }
        }

        public string BackButtonTitle
        {
            get => _backButtonTitle;
            protected set
            {
                if (string.Equals(_backButtonTitle, value, StringComparison.Ordinal))
                    return;

                _backButtonTitle = value;
                RaisePropertyChanged(nameof(BackButtonTitle));
            }
        }

        public bool IsLoading
        {
            get => _isLoading;
            protected set
            {
                if (_isLoading == value)
                    return;

                _isLoading = value;
                RaisePropertyChanged(nameof(IsLoading));
            }
        }

        protected IMvxNavigationService NavigationService { get; }
        protected IMvxLog Log { get; }
        protected IAnalyticsService Analytics { get; }
        protected IUserDialogs Dialogs { get; }
        protected IPopups Popups { get; }
        protected ICurrentUser CurrentUser { get; }
        protected IFeatureToggleService FeatureToggles { get; }

        /// <summary>
        /// Default back button text until a subclass sets another.
        /// </summary>
        private string _backButtonTitle = "Back";

        /// <summary>
        /// All services are resolved here, so each must be registered in the container before any
        /// page view model is built, or construction fails.
        /// </summary>
        protected PageViewModel()
        {
            NavigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            Analytics = Mvx.IoCProvider.Resolve<IAnalyticsService>();
            Dialogs = Mvx.IoCProvider.Resolve<IUserDialogs>();
            Popups = Mvx.IoCProvider.Resolve<IPopups>();
            Log = Mvx.IoCProvider.Resolve<IMvxLog>();
            CurrentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
            FeatureToggles = Mvx.IoCProvider.Resolve<IFeatureToggleService>();
        }

        public override void Prepare()
        {
            this.LogMethodEnter();
            base.Prepare();
        }

        /// <summary>
        /// Only logs; the parameter is ignored at this level.
        /// </summary>
        public override void Prepare(TParameters parameter)
        {
            this.LogMethodEnter();
        }
        
        public override async Task Initialize()
        {
            this.LogMethodEnter();
            await base.Initialize();
        }

        public override void Start()
        {
            this.LogMethodEnter();
            base.Start();
        }        

        public override void ViewCreated()
        {
            this.LogMethodEnter();
            base.ViewCreated();
        }

        public override void ViewAppeared()
        {
            this.LogMethodEnter();
            // Fires on every appearance, so returning to a page records another View_Entered
            // event.
            TrackEvent("View_Entered");
            base.ViewAppeared();
        }

        public override void ViewAppearing()
        {
            this.LogMethodEnter();
            base.ViewAppearing();
        }

        public override void ViewDisappeared()
        {
            this.LogMethodEnter();
            TrackEvent("View_Exited");
            base.ViewDisappeared();
        }

        public override void ViewDisappearing()
        {
            this.LogMethodEnter();
            base.ViewDisappearing();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            this.LogMethodEnter(MvxLogLevel.Trace, nameof(ViewDestroy), viewFinishing);
            base.ViewDestroy(viewFinishing);
        }

        protected bool HasInternet(MvxLogLevel logLevel = MvxLogLevel.Trace)
        {
            var deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfo>();
            return deviceInfo.HasNetworkConnectivity(logLevel);
        }

        /// <summary>
        /// Example: actionMessage "refresh application data" shows "A network connection is
        /// required to refresh application data." titled "Check Network", and logs "Check Network:
        /// " plus that text unless alternativeLogMessage is given.
        /// </summary>
        protected async Task ShowNoInternetMesssage(string actionMessage, string alternativeLogMessage = null)
        {
            var title = "Check Network";
            var message = $"A network connection is required to {actionMessage}.";
            var logMessage = alternativeLogMessage ?? $"{title}: {message}";

            Log.Info(logMessage);
            await Dialogs.AlertAsync(message, title);
        }

        protected void TrackEvent(string eventName, IDictionary<string, string> properties = null)
        {          
            // A caller-supplied dictionary is used as is, so the default properties are added into
            // the caller's own instance.
            properties = properties ?? new Dictionary<string, string>();

            foreach (var property in GetViewModelEventProperties())
            {
                // Caller values win: a caller passing Title keeps its own value, and only missing
                // keys are filled from the defaults.
                if (!properties.ContainsKey(property.Key))
                    properties.Add(property.Key, property.Value);
            }

            Analytics.TrackEvent(eventName, properties);
        }

        /// <summary>
        /// Writes the message and the current user's identity text as two lines in one Info entry.
        /// </summary>
        protected void LogMessageWithUser(string msg)
        {
            var sb = new StringBuilder();
            sb.AppendLine(msg);
            sb.AppendLine(CurrentUser.IdentityText);

            Log.Info(sb.ToString());
        }

        protected void ToastAndLog(string msg, MvxLogLevel logLevel = MvxLogLevel.Info)
        {
            Log.Log(logLevel, () => msg);
            Dialogs.Toast(msg);
        }

        protected void ToastAndLog(string msg, Exception ex, MvxLogLevel logLevel = MvxLogLevel.Error)
        {
            Log.Log(logLevel, () => msg, ex);
            Dialogs.Toast(msg);
        }

        protected async Task DialogAndLog(string title, string msg, MvxLogLevel logLevel = MvxLogLevel.Error)
        {
            Log.Log(logLevel, () => msg);
            await Dialogs.AlertAsync(msg, title);
        }

        /// <summary>
        /// Logs the title with the exception and shows the exception's own message as the alert
        /// body.
        /// </summary>
        protected async Task DialogAndLog(string title, Exception ex, MvxLogLevel logLevel = MvxLogLevel.Error)
        {
            Log.Log(logLevel, () => title, ex);
            await Dialogs.AlertAsync(ex.Message, title);
        }

        /// <summary>
        /// Like the overload above, but the alert shows dialogMessage while the exception goes only
        /// to the log.
        /// </summary>
        protected async Task DialogAndLog(string title, string dialogMessage, Exception ex, MvxLogLevel logLevel = MvxLogLevel.Error)
        {
            Log.Log(logLevel, () => title, ex);
            await Dialogs.AlertAsync(dialogMessage, title);
        }

        private IDictionary<string, string> GetViewModelEventProperties()
        {
            // ViewModel holds the concrete subclass name from GetType, not the base class name.
            var properties = new Dictionary<string, string>
            {
                { "ViewModel", GetType().Name }, { nameof(Title), Title },                
            };

            // Company and employee ids are added only when non-empty, so events without them carry
            // just the view model name and title.
            var companyId = CurrentUser.DmoCompanyId;
            if (!string.IsNullOrEmpty(companyId))
                properties.Add("Company_Id", companyId);

            var employeeId = CurrentUser.DmoEmployeeId;
            if (!string.IsNullOrEmpty(employeeId))
                properties.Add("Employee_Id", employeeId);

            return properties;
        }
    }

    public abstract class PageViewModel : PageViewModel<object>
    {
        protected PageViewModel() { }

        /// <summary>
        /// Routes the object-parameter preparation to the parameterless Prepare, which logs and
        /// calls the MvvmCross base.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare();
        }
    }
}
