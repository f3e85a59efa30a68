// Stand-in for MvvmCross 6 on Android with Xamarin.Forms: the setup singleton that runs a Setup's steps in
// MvvmCross 6 order and tells its monitor when they are done, MvxFormsAndroidSetup with the virtuals an app
// overrides, the Forms view presenter, and logging onto NLog. A working replacement written from the callers.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using MvvmCross.Core;
using MvvmCross.Forms.Presenters;
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Base
{
    public static class MvxSingleton
    {
        // Drops the container and the setup, as a new process would start without them.
        public static void ClearAllSingletons()
        {
            MvxIoCProvider.Instance = null;
            MvxAndroidSetupSingleton.Instance = null;
        }
    }
}

namespace MvvmCross.Logging
{
    public enum MvxLogProviderType
    {
        None,
        NLog
    }

    internal sealed class MvxNLogLog : IMvxLog
    {
        private readonly NLog.Logger _logger;

        public MvxNLogLog(string name)
        {
            _logger = NLog.LogManager.GetLogger(name);
        }

        public bool Log(MvxLogLevel logLevel, Func<string> messageFunc, Exception exception = null, params object[] formatParameters)
        {
            var level = NLog.LogLevel.FromOrdinal((int)logLevel);
            if (messageFunc == null)
                return _logger.IsEnabled(level);

            var message = messageFunc();
            if (formatParameters != null && formatParameters.Length > 0)
                message = string.Format(Positional(message), formatParameters);
            _logger.Log(level, exception, message);
            return true;
        }

        // As MvvmCross's log (LibLog) does: named placeholders ("{UnitId}") take the parameters in order of first use.
        private static string Positional(string message)
        {
            var names = new List<string>();
            return Regex.Replace(message, @"(?<!{){@?(?<name>[^ :{}]+)(?<format>:[^}]+)?}", m =>
            {
                var name = m.Groups["name"].Value;
                if (int.TryParse(name, out _))
                    return m.Value;
                if (!names.Contains(name))
                    names.Add(name);
                return "{" + names.IndexOf(name) + m.Groups["format"].Value + "}";
            });
        }
    }
}

namespace MvvmCross.Core
{
    public interface IMvxSetup
    {
        void InitializePrimary();
        void InitializeSecondary();
    }

    public interface IMvxSetupMonitor
    {
        Task InitializationComplete();
    }

    public static class MvxSetupExtensions
    {
        /// <summary>
        /// Only the setup type is kept; the assemblies are ignored here, while MvvmCross also
        /// stores them for its view lookup.
        /// </summary>
        public static void RegisterSetupType<TMvxSetup>(this object platformApplication, params Assembly[] assemblies) where TMvxSetup : IMvxSetup, new()
        {
            MvxAndroidSetupSingleton.SetupType = typeof(TMvxSetup);
        }
    }
}

namespace MvvmCross.Droid.Support.V7.AppCompat
{
    // The namespace the project imports; nothing in it is called.
    internal static class NamespaceStandIn
    {
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }
}

namespace MvvmCross.Platforms.Android.Core
{
    // Creates the registered setup once and runs it, then tells each monitor that asks.
    public class MvxAndroidSetupSingleton
    {
        private readonly object _gate = new object();
        private readonly Context _applicationContext;
        private bool _initialized;

        private MvxAndroidSetupSingleton(Context applicationContext)
        {
            _applicationContext = applicationContext;
        }

        internal static Type SetupType { get; set; }

        internal static MvxAndroidSetupSingleton Instance { get; set; }

        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            return Instance ?? (Instance = new MvxAndroidSetupSingleton(applicationContext));
        }

        /// <summary>
        /// Runs both setup steps synchronously on the calling thread, while MvvmCross runs the
        /// secondary step on a background task before it tells the monitor.
        /// </summary>
        public virtual void InitializeAndMonitor(IMvxSetupMonitor setupMonitor)
        {
            lock (_gate)
            {
                if (!_initialized)
                {
                    var setup = (IMvxSetup)Activator.CreateInstance(SetupType);
                    if (setup is IMvxAndroidSetup androidSetup)
                        androidSetup.PlatformInitialize(_applicationContext);
                    setup.InitializePrimary();
                    setup.InitializeSecondary();
                    _initialized = true;
                }
            }
            setupMonitor?.InitializationComplete();
        }
    }

    public interface IMvxAndroidSetup : IMvxSetup
    {
        void PlatformInitialize(Context applicationContext);
    }
}

namespace MvvmCross.Forms.Platforms.Android.Presenters
{
    public class MvxFormsAndroidViewPresenter : IMvxFormsViewPresenter, IMvxAndroidViewPresenter
    {
        /// <summary>
        /// The view assemblies are dropped in this stub.
        /// </summary>
        public MvxFormsAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies, Xamarin.Forms.Application formsApplication)
        {
            FormsApplication = formsApplication;
        }

        public Xamarin.Forms.Application FormsApplication { get; set; }

        public IMvxFormsPagePresenter FormsPagePresenter { get; set; }

        public Task<bool> Show(MvxViewModelRequest request) => FormsPagePresenter.Show(request);

        public Task<bool> Close(IMvxViewModel viewModel) => FormsPagePresenter.Close(viewModel);

        public Task<bool> ChangePresentation(MvxPresentationHint hint) => FormsPagePresenter.ChangePresentation(hint);
    }
}

namespace MvvmCross.Forms.Platforms.Android.Core
{
    public abstract class MvxFormsAndroidSetup<TApplication, TFormsApplication> : IMvxAndroidSetup
        where TApplication : class, IMvxApplication, new()
        where TFormsApplication : Xamarin.Forms.Application, new()
    {
        private Xamarin.Forms.Application _formsApplication;

        protected Context ApplicationContext { get; private set; }

        public void PlatformInitialize(Context applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        public virtual void InitializePrimary()
        {
            InitializeIoC();
            InitializeLoggingServices();
            Mvx.IoCProvider.RegisterSingleton<IMvxSetup>(this);
        }

        public virtual void InitializeSecondary()
        {
            var app = Mvx.IoCProvider.IoCConstruct<TApplication>();
            Mvx.IoCProvider.RegisterSingleton<IMvxApplication>(app);
            InitializeNavigationService(app);
            app.Initialize();
            Mvx.IoCProvider.RegisterSingleton<IMvxViewsContainer>(new MvxViewsContainer());
            var presenter = CreateViewPresenter();
            Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(presenter);
            Mvx.IoCProvider.RegisterSingleton(presenter);
            InitializeViewLookup();
        }

        protected virtual void InitializeIoC()
        {
            MvxIoCProvider.Initialize();
        }

        public virtual MvxLogProviderType GetDefaultLogProviderType() => MvxLogProviderType.None;

        protected virtual void InitializeLoggingServices()
        {
            if (GetDefaultLogProviderType() == MvxLogProviderType.NLog)
                Mvx.IoCProvider.RegisterSingleton<IMvxLog>(new MvxNLogLog("eDVIR"));
        }

        protected virtual IMvxNavigationService InitializeNavigationService(IMvxViewModelLocatorCollection collection)
        {
            var loader = CreateViewModelLoader(collection);
            Mvx.IoCProvider.RegisterSingleton(loader);
            var navigationService = new MvxNavigationService(null, loader);
            Mvx.IoCProvider.RegisterSingleton<IMvxNavigationService>(navigationService);
            return navigationService;
        }

        protected IMvxViewModelLoader CreateViewModelLoader(IMvxViewModelLocatorCollection collection) => new MvxViewModelLoader(collection);

        /// <summary>
        /// Empty here, so the views container stays empty unless an override adds pairs; MvvmCross
        /// fills it by scanning the view assemblies for each view model's view.
        /// </summary>
        protected virtual void InitializeViewLookup()
        {
        }

        public virtual Xamarin.Forms.Application FormsApplication => _formsApplication ?? (_formsApplication = CreateFormsApplication());

        protected virtual Xamarin.Forms.Application CreateFormsApplication() => new TFormsApplication();

        protected virtual IMvxFormsPagePresenter CreateFormsPagePresenter(IMvxFormsViewPresenter viewPresenter) => new MvxFormsPagePresenter(viewPresenter);

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter()
        {
            var presenter = new Presenters.MvxFormsAndroidViewPresenter(GetViewAssemblies(), FormsApplication);
            presenter.FormsPagePresenter = CreateFormsPagePresenter(presenter);
            return presenter;
        }

        protected IEnumerable<Assembly> GetViewAssemblies() => new[] { GetType().Assembly };
    }
}
