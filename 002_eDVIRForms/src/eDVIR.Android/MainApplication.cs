/*
 * Android application object that wires process-wide crash logging through NLog and initializes
 * the shared plugins and the MelraRix Insert SDK before any activity runs. OnCreate first
 * subscribes the app-domain and task-scheduler exception handlers, then publishes the static
 * instance, then initializes dependencies. Insert settings come from AppSettings, and a failure
 * anywhere in the SDK setup is handed to MvxApp instead of stopping startup. Disposal unsubscribes
 * the handlers, and termination shuts NLog down. The file also declares a private FileProvider for
 * sharing files by content URI.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Runtime;
using eDVIR.Config;
using eDVIR.Forms.Config;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Forms.Platforms.Android.Core;
using MvvmCross.Logging;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MelraRix;
using eDVIR.Forms.Controls;
using Plugin.CurrentActivity;

namespace eDVIR.Droid
{
    [Application(Icon = "@mipmap/icon", Theme = "@style/MainTheme.Splash")]
    public class MainApplication : global::Android.App.Application
    {
        /// <summary>
        /// Null until OnCreate runs, and set only once startup has got that far.
        /// </summary>
        public static MainApplication Instance { get; private set; }


        /// <summary>
        /// The Xamarin.Android runtime uses this constructor to create the managed wrapper around
        /// the Java application object.
        /// </summary>
        protected MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        public override void OnTerminate()
        {
            NLog.LogManager.Shutdown();
            base.OnTerminate();
        }



        public override void OnCreate()
        {
            base.OnCreate();

            // Handlers are attached first so that a crash during dependency initialization below
            // is still logged.
            InitializeExceptionHandlers();

            // Set before InitializeDependencies, so code reached from there can already read
            // Instance.
            Instance = this;

            InitializeDependencies();
        }

        /// <summary>
        /// Initializes initial app dependencies (Acr.UserDialogs, Plugin.CurrentActivity, Xamarin.Essentials, MelraRix)
        /// </summary>
        private void InitializeDependencies()
        {
            UserDialogs.Init(this);
            Platform.Init(this);
            CrossCurrentActivity.Current.Init(this);

            // Loading the settings or initializing the SDK can throw. The catch reports the
            // failure and lets the application continue without the SDK.
            try
            {
                var insertSettings = AppSettings.LoadAppSettings().InsertSdk;

                var initParams = new MelraRix.Insert.InsertInitParams();

                var options = new MelraRix.Insert.InsertOptions.Builder().
                    SetFragmentIdentificationEnabled(true)
                    .Build();

                initParams.SetInsertOptions(options);

                //Initialize the SDK.
                MelraRix.Insert.InitSDK(this,
                    insertSettings.AndroidKey,
                    insertSettings.CompanyName,
                    initParams);
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, and the message names the
                // failing call.
                MvxApp.RecordPendoInsertInitializationFailure(new Exception($"Failure in {nameof(MainApplication)}.{nameof(OnCreate)}() for MelraRix.Insert.{nameof(MelraRix.Insert.InitSDK)}(...)", e));
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only explicit disposal unsubscribes, so the static events stop referencing this
                // instance.
                DisposeExceptionHandlers();
            }

            base.Dispose(disposing);
        }



        public override void OnLowMemory()
        {
            this.LogMethodEnter();

            base.OnLowMemory();
        }



        public override void OnTrimMemory([GeneratedEnum] Android.Content.TrimMemory level)
        {
            // The trim level is logged as text at Trace level.
            this.LogMethodEnter(MvxLogLevel.Trace, nameof(OnTrimMemory), level.ToString());

            base.OnTrimMemory(level);
        }


        private void InitializeExceptionHandlers()
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
        }

        private void DisposeExceptionHandlers()
        {
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
            TaskScheduler.UnobservedTaskException -= TaskScheduler_UnobservedTaskException;
        }

        private void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs args)
        {
            LogFatalException(args.Exception);
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            // ExceptionObject need not be an Exception. In that case the cast gives null, and null
            // is passed to the logger.
            var ex = args.ExceptionObject as Exception;
            LogFatalException(ex);
        }

        private void LogFatalException(Exception exception)
        {
            // Any failure while logging is swallowed so the crash path cannot throw a second
            // exception.
            try
            {
                var _logger = NLog.LogManager.GetCurrentClassLogger();
                _logger.Fatal(exception, "=============================== Application Crashed ===============================");
            }
            catch { }
        }
    }



    /// <summary>
    /// Authority is the package name plus a fixed suffix. The provider is not exported, grants URI
    /// permissions to receivers, and reads its shareable paths from the dvir_file_paths XML
    /// resource.
    /// </summary>
    [ContentProvider(new string[] { "@PACKAGE_NAME@.DownloadsFileProvider" }, Exported = false, GrantUriPermissions = true)]
    [MetaData("android.support.FILE_PROVIDER_PATHS", Resource = "@xml/dvir_file_paths")]
    public class DownloadsFileProvider : global::Android.Support.V4.Content.FileProvider
    {

    }
}
