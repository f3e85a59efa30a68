/*
 * Boots the Android side of the MvvmCross Forms app. After the base container exists, it fills the
 * IoC container and maps each view model to its Forms page. It builds the Forms application, view
 * presenter, page presenter and navigation service itself, and registers each in the container so
 * later code can resolve them. ReinitializeXamarinForms relies on those registrations to hand a
 * fresh application to both presenters. Logging setup resolves ILogHelperService, so
 * RegisterServices must have run before it; it sends NLog output to three files, App Center and
 * the Android log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AutoMapper;
using CarouselView.FormsPlugin.Android;
using eDVIR.Config;
using eDVIR.Forms.Config;
using eDVIR.Forms.Infrastructure.Logging;
using eDVIR.Droid;
using eDVIR.Droid.Services;
using eDVIR.Forms.Infrastructure.Network;
using eDVIR.Forms.Pages;
using eDVIR.Forms.Pages.Login;
using eDVIR.Forms.Pages.Root;
using eDVIR.Forms.Pages.Root.NotSupported;
using eDVIR.Forms.Pages.Timesheet;
using eDVIR.Forms.Services;
using eDVIR.Helpers;
using eDVIR.Infrastructure;
using eDVIR.Infrastructure.Network;
using eDVIR.Repositories;
using eDVIR.Services;
using eDVIR.ViewModels;
using eDVIR.ViewModels.Root;
using Acr.UserDialogs;
using eDVIR.ViewModels.Login;
using eDVIR.ViewModels.Root.NotSupported;
using eDVIR.ViewModels.Timesheet;
using eDVIR.ViewModels.Inspections.Create;
using eDVIR.ViewModels.Inspections.Listing;
using eDVIR.ViewModels.Inspections.Review;
using eDVIR.ViewModels.Popups;
using NLog;
using NLog.Config;
using NLog.Targets;
using NodaTime;
using Plugin.CurrentActivity;
using Splitio.Services.Client.Interfaces;
using MvvmCross;
using MvvmCross.Forms.Platforms.Android.Core;
using MvvmCross.Forms.Platforms.Android.Presenters;
using eDVIR.Forms.Pages.Popups;
using eDVIR.Forms.Pages.Inspections.Create;
using eDVIR.Forms.Pages.Inspections.Listing;
using eDVIR.Forms.Pages.Inspections.Review;
using MvvmCross.Forms.Presenters;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Views;
using MvvmCross.ViewModels;
using MvvmCross.Navigation;
using Xamarin.Essentials;

namespace eDVIR.Forms.Infrastructure
{
    public class Setup : MvxFormsAndroidSetup<MvxApp, FormsApp>
    {
        public Setup() : base()
        {
        }

        /// <summary>
        /// The base call creates the container, so RegisterServices must follow it. Everything
        /// registered there is then available to later setup steps, including
        /// InitializeLoggingServices.
        /// </summary>
        protected override void InitializeIoC()
        {
            base.InitializeIoC();

            RegisterServices();
        }

        protected override void InitializeViewLookup()
        {
            // Each view model may appear only once, because a Dictionary collection initializer
            // throws on a duplicate key.
            var viewModelsPages = new Dictionary<Type, Type>
            {
                { typeof(InspectionsListViewModel), typeof(InspectionsListPage) },
                { typeof(InspectionsListUnitSelectionViewModel), typeof(InspectionsListUnitSelectionPage) },
                { typeof(LoginViewModel), typeof(LoginPage) },
                { typeof(FeatureToggleViewModel), typeof(FeatureTogglePage) },
                { typeof(ProfileMenuViewModel), typeof(ProfileMenuPage) },
                { typeof(RootMasterDetailViewModel), typeof(RootMasterDetailPage) },
                { typeof(RootTabsViewModel), typeof(RootTabsPage) },
                { typeof(InspectionsNotSupportedViewModel), typeof(InspectionsNotSupportedPage) },
                { typeof(TimeSheetsNotSupportedViewModel), typeof(TimeSheetsNotSupportedPage) },
                { typeof(TimesheetViewModel), typeof(TimesheetPage) },
                { typeof(TimesheetPeriodEditViewModel), typeof(TimesheetPeriodEditPage) },
                { typeof(SplashViewModel), typeof(SplashPage) },
                { typeof(NewUnitInspectionViewModel), typeof(NewUnitInspectionPage) },
                { typeof(NewUnitInspectionSublistingViewModel), typeof(NewUnitInspectionSublistingPage) },
                { typeof(CreateDefectViewModel), typeof(CreateDefectPage) },
                { typeof(ReviewUnitInspectionViewModel), typeof(ReviewUnitInspectionPage) },
                { typeof(ReviewDefectViewModel), typeof(ReviewDefectPage) },
                { typeof(ConfirmPopupViewModel), typeof(ConfirmPopupPage) },
                { typeof(AlertPopupViewModel), typeof(AlertPopupPage) },
                { typeof(OptionsPopupViewModel), typeof(OptionsPopupPage) }
            };
            // The presenters consult the views container to find the page for a requested view
            // model.
            var viewsContainer = Mvx.IoCProvider.Resolve<IMvxViewsContainer>();
            viewsContainer.AddAll(viewModelsPages);
        }

        private void RegisterServices()
        {
            // Factory overloads of RegisterSingleton run the factory on first resolve and reuse
            // that instance afterwards. RegisterType factories below run on every resolve and give
            // each consumer a new object.
            Mvx.IoCProvider.RegisterSingleton<IAnalyticsService>(() => new AnalyticsService());
            Mvx.IoCProvider.RegisterSingleton<IDataRefreshService>(() => new DataRefreshService());
            Mvx.IoCProvider.RegisterSingleton<IDataService>(() => new DataService());
            Mvx.IoCProvider.RegisterSingleton<IDiagnosticsService>(() => new DiagnosticsService());
            Mvx.IoCProvider.RegisterSingleton<ILogHelperService>(() => new LogHelperService());
            Mvx.IoCProvider.RegisterSingleton<ITimesheetService>(() => new TimesheetService());
            Mvx.IoCProvider.RegisterSingleton<ITimesheetEditService>(() => new TimesheetEditService());
            Mvx.IoCProvider.RegisterSingleton<ILegalService>(() => new LegalService());
            Mvx.IoCProvider.RegisterSingleton<IDistributeService>(() => new DistributeService());
            Mvx.IoCProvider.RegisterSingleton<IPhotoService>(() => new PhotoService());
            Mvx.IoCProvider.RegisterSingleton<IAuthenticationService>(() => new AuthenticationService());
            Mvx.IoCProvider.RegisterSingleton<IDateHelper>(() => new DateHelper());
            Mvx.IoCProvider.RegisterSingleton<IEssentials>(() => new EssentialsWrapper());
            Mvx.IoCProvider.RegisterType<IPopups>(() => new Popups());
            Mvx.IoCProvider.RegisterSingleton<IMvxMessenger>(() => new MvxMessengerHub());
            Mvx.IoCProvider.RegisterType<IRepository>(() => new Repository());
            // Because this is a type registration, InitSplitClient runs again on each resolve of
            // ISplitClient.
            Mvx.IoCProvider.RegisterType<ISplitClient>(() => SplitFeatureToggleService.InitSplitClient());
            // Unlike the factory registrations, LoadAppSettings and
            // FeatureToggleServiceFactory.Create run immediately during IoC setup, and their
            // results are stored as singletons.
            Mvx.IoCProvider.RegisterSingleton<IAppSettings>(AppSettings.LoadAppSettings());
            Mvx.IoCProvider.RegisterSingleton<IFeatureToggleService>(FeatureToggleServiceFactory.Create());
            Mvx.IoCProvider.RegisterSingleton<IDeviceInfo>(() => new DeviceInfo());
            Mvx.IoCProvider.RegisterSingleton<IHttpHandlerResolver>(() => new HttpHandlerResolver());
            Mvx.IoCProvider.RegisterSingleton<ICurrentUser>(() => new CurrentUser());
            Mvx.IoCProvider.RegisterSingleton<IUserDialogs>(() => UserDialogs.Instance);
            Mvx.IoCProvider.RegisterSingleton<IClock>(() => SystemClock.Instance);
            Mvx.IoCProvider.RegisterSingleton<IDateTimeZoneProvider>(() => DateTimeZoneProviders.Tzdb);

            // AddMaps scans the assembly containing MvxApp for AutoMapper profiles. The mapper is
            // built once and registered under the IMapper type that CreateMapper returns.
            var mapperConfiguration = new MapperConfiguration(cfg =>
            {
                cfg.AddMaps(typeof(MvxApp).Assembly);
            });
            Mvx.IoCProvider.RegisterSingleton(mapperConfiguration.CreateMapper());

            Mvx.IoCProvider.RegisterType<IPhotoPostProcessorService>(() => new AndroidPhotoPostProcessorService());

            // Resolves to whichever activity is current at resolve time. The as cast gives null
            // when there is no current activity or it is not a MainActivity.
            Mvx.IoCProvider.RegisterType<IStatusBar>(() => CrossCurrentActivity.Current.Activity as MainActivity);
        }

        /// <summary>
        /// Any read of this property throws. The setup produces Forms applications only through
        /// CreateFormsApplication and ReinitializeXamarinForms.
        /// </summary>
        public override Xamarin.Forms.Application FormsApplication =>
            throw new NotSupportedException(
                "THIS SHOULD NOT HAPPEN! The forms application should not be accessed directly by the setup class. We are avoiding having the forms app as a singleton object. So this property CANNOT return an forms application instance.");

        /// <summary>
        /// Points both presenters at a new Forms application so later navigation renders into it.
        /// Both presenters are resolved from the container, so this works only after
        /// CreateViewPresenter has registered them.
        /// </summary>
        public Xamarin.Forms.Application ReinitializeXamarinForms()
        {
            // Calls the base class's CreateFormsApplication rather than this class's override, so
            // the Forms.Init guard and Application.Current assignment in the override are not run
            // here.
            var xamarinApplication = base.CreateFormsApplication();

            var pagePresenter = Mvx.IoCProvider.Resolve<IMvxFormsPagePresenter>();
            var viewPresenter = Mvx.IoCProvider.Resolve<IMvxFormsViewPresenter>();

            viewPresenter.FormsApplication = xamarinApplication;
            pagePresenter.FormsApplication = xamarinApplication;

            return xamarinApplication;
        }

        protected override Xamarin.Forms.Application CreateFormsApplication()
        {
            // Forms.Init and the CarouselView renderer setup share this IsInitialized guard, so a
            // repeated call only creates a new application.
            if (!Xamarin.Forms.Forms.IsInitialized)
            {
                //NOTE: Within a xamarin forms application, you only need to call Xamarin.Forms.Forms.Init; once.
                Xamarin.Forms.Forms.Init(ApplicationContext, null);
                CarouselViewRenderer.Init();

            }

            var application = new FormsApp();
            // Makes the new instance the one Forms code reaches through the static
            // Application.Current accessor.
            Xamarin.Forms.Application.Current = application;

            return application;
        }

        protected override IMvxFormsPagePresenter CreateFormsPagePresenter(IMvxFormsViewPresenter viewPresenter)
        {
            var pagePresenter = new eDVIRFormsPagePresenter(viewPresenter);
            // Registered as a singleton so ReinitializeXamarinForms can later resolve this same
            // presenter instance.
            Mvx.IoCProvider.RegisterSingleton<IMvxFormsPagePresenter>(pagePresenter);
            return pagePresenter;
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            var application = CreateFormsApplication();

            var viewPresenter = new MvxFormsAndroidViewPresenter(GetViewAssemblies(), application);
            // Registered under IMvxFormsViewPresenter so ReinitializeXamarinForms can resolve it
            // later.
            Mvx.IoCProvider.RegisterSingleton<IMvxFormsViewPresenter>(viewPresenter);

            // The page presenter is built with this view presenter and then attached back to it,
            // linking the two both ways.
            viewPresenter.FormsPagePresenter = CreateFormsPagePresenter(viewPresenter);

            return viewPresenter;
        }

        protected override IMvxNavigationService InitializeNavigationService(
            IMvxViewModelLocatorCollection collection)
        {
            var viewModelLoader = CreateViewModelLoader(collection);
            // The base loader is shared as a singleton and also handed to the custom navigation
            // service, which receives no navigation cache.
            Mvx.IoCProvider.RegisterSingleton(viewModelLoader);

            var navigationService = new eDVIRNavigationService(null, viewModelLoader);
            Mvx.IoCProvider.RegisterSingleton<IMvxNavigationService>(navigationService);

            return navigationService;
        }

        public override MvxLogProviderType GetDefaultLogProviderType()
        {
            return MvxLogProviderType.NLog;
        }

        protected override void InitializeLoggingServices()
        {
            var config = new LoggingConfiguration();
            // ILogHelperService must already be registered. It supplies the two log directories
            // and the three file name stems used below.
            var logHelperService = Mvx.IoCProvider.Resolve<ILogHelperService>();

            var logsDirectory = logHelperService.LogsDirectory;
            var logsArchiveDirectory = logHelperService.LogsArchiveDirectory;

            // File and console entries use this layout: a header line such as "------ [WARN] <long
            // date> ------", then the message, then the exception's full ToString text, each on
            // its own line.
            var layout = "------ [${level:uppercase=true}] ${longdate} ------" +
                         "${newline}${message}" + "${newline}${exception:format=tostring}${newline}";

            // The primary log is archived once it exceeds 1048576 bytes (1 MiB), with a rolling
            // number in place of {#}, newest as 0. At most 3 archives are kept, so about 4 MiB
            // stays on disk.
            var fileTarget = new FileTarget("primaryLogFile")
            {
                FileName = Path.Combine(logsDirectory, $"{logHelperService.LogName}.txt"),
                ArchiveFileName = Path.Combine(logsArchiveDirectory, $"{logHelperService.LogName}-{{#}}.txt"),
                ArchiveAboveSize = 1048576,
                ArchiveNumbering = ArchiveNumberingMode.Rolling,
                MaxArchiveFiles = 3,
                Encoding = Encoding.UTF8,
                Layout = layout
            };
            // The * pattern matches every logger name, and the level is a minimum, so Info, Warn,
            // Error and Fatal all reach this file.
            var fileRule = new LoggingRule("*", LogLevel.Info, fileTarget);

            config.AddTarget(fileTarget);
            config.LoggingRules.Add(fileRule);

            // The detailed log is archived at 524288 bytes (512 KiB) under the same three-archive
            // rolling scheme.
            var detailedTarget = new FileTarget("detailedLogFile")
            {
                FileName = Path.Combine(logsDirectory, $"{logHelperService.DetailedLogName}.txt"),
                ArchiveFileName = Path.Combine(logsArchiveDirectory, $"{logHelperService.DetailedLogName}-{{#}}.txt"),
                ArchiveAboveSize = 524288,
                ArchiveNumbering = ArchiveNumberingMode.Rolling,
                MaxArchiveFiles = 3,
                Encoding = Encoding.UTF8,
                Layout = layout
            };
            var detailedRule = new LoggingRule("*", LogLevel.Debug, detailedTarget);

            config.AddTarget(detailedTarget);
            config.LoggingRules.Add(detailedRule);

            // The session log has no size limit. The previous file is archived each time the
            // target starts, and only one prior session is kept.
            var sessionTarget = new FileTarget("sessionLogFile")
            {
                FileName = Path.Combine(logsDirectory, $"{logHelperService.SessionLogName}.txt"),
                ArchiveFileName =
                    Path.Combine(logsArchiveDirectory, $"{logHelperService.SessionLogName}-{{#}}.txt"),
                ArchiveOldFileOnStartup = true,
                ArchiveNumbering = ArchiveNumberingMode.Rolling,
                MaxArchiveFiles = 1,
                Encoding = Encoding.UTF8,
                Layout = layout
            };
            // Trace is the lowest level, so this file gets every event. For example, a Debug event
            // reaches the detailed, session and console targets but not the primary file or App
            // Center.
            var sessionRule = new LoggingRule("*", LogLevel.Trace, sessionTarget);

            config.AddTarget(sessionTarget);
            config.LoggingRules.Add(sessionRule);

            var appCenterTarget = new AppCenterTarget
            {
                Name = "appCenter"
            };
            // Only Error and Fatal events go to App Center.
            var appCenterRule = new LoggingRule("*", LogLevel.Error, appCenterTarget);

            config.AddTarget(appCenterTarget);
            config.LoggingRules.Add(appCenterRule);

            var consoleTarget = new XamarinLogTarget
            {
                Name = "platformConsole",
                Layout = layout
            };
            var consoleRule = new LoggingRule("*", LogLevel.Trace, consoleTarget);

            config.AddTarget(consoleTarget);
            config.LoggingRules.Add(consoleRule);

            // Assigning Configuration makes all five targets and rules active. This happens before
            // the base call, so MvvmCross's NLog logging writes to them.
            LogManager.Configuration = config;

            base.InitializeLoggingServices();
        }
    }
}
