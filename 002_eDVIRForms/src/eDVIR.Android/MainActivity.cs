using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using Acr.UserDialogs;
using Microsoft.AppCenter.Analytics;
using MvvmCross;
using MvvmCross.ViewModels;
using MvvmCross.Logging;
using MvvmCross.Core;
using MvvmCross.Forms.Presenters;
using MvvmCross.Platforms.Android.Core;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Graphics;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Rg.Plugins.Popup;

namespace eDVIR.Droid
{
    /// <summary>
    /// Rotation and size changes do not recreate the activity, so the two-pass launch is not
    /// repeated on rotation.
    /// </summary>
    [Activity(Icon = "@mipmap/icon",
                MainLauncher = true,
                ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize,
                LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity, eDVIR.Forms.IStatusBar, IMvxSetupMonitor
    {
        const string ShouldStartFormsApplicationKey = "ShouldStartFormsApplication";
        const string ReloadFormsAppInstanceKey = "ReloadFormsAppInstanceKey";

        bool shouldCreateNewAppInstance = false;
        bool isFirstLaunchOfActivity = false;

        /// <summary>
        /// Each access builds a new Lazy and resolves again, so this needs the IoC provider to
        /// exist first.
        /// </summary>
        Lazy<IMvxLog> Logger => new Lazy<IMvxLog>(Mvx.IoCProvider.Resolve<IMvxLog>);
        public MvxNotifyTask InitializeTask { get; private set; }

        /// <summary>
        /// Launch runs in two passes. The first pass has no ShouldStartFormsApplication extra, so
        /// it shows the splash and starts MvvmCross in the background. InitializationComplete then
        /// sets the extra and recreates the activity. The second pass loads the Forms app.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            this.LogMethodEnter();
            var shouldStartFormsApplication = Intent.GetBooleanExtra(ShouldStartFormsApplicationKey, false);
            isFirstLaunchOfActivity = shouldStartFormsApplication == false;

            if (isFirstLaunchOfActivity)
            {
                // The theme must be set before base.OnCreate so the window uses it.
                SetTheme(Resource.Style.SplashTheme);
            }
            else
            {
                SetTheme(Resource.Style.MainTheme);
                ((eDVIR.Forms.IStatusBar)this).SetSplashStatusBarColor();
            }

            // These static layouts must be assigned before base.OnCreate, which runs the Forms
            // activity setup.
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.tabs;
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.toolbar;

            base.OnCreate(bundle);
            CrossCurrentActivity.Current.Init(this, bundle);
            
            if (isFirstLaunchOfActivity)
            {
                // The app start is recorded only on the splash pass, not again after the recreate.
                MvxApp.RecordAppStart();
                SetContentView(Resource.Layout.SplashLayout);
                Renderers.SplashPageRenderer.UpdateSplashViewText(this, FindViewById(Resource.Id.splashView));
                InitializeMvx();
            }
            else
            {
                if (bundle != null)
                {
                    // The bundle is non-null only when state is restored. OnSaveInstanceState
                    // always writes this flag as true, including the save Recreate performs, so
                    // any restored bundle yields true here.
                    shouldCreateNewAppInstance = bundle.GetBoolean(ReloadFormsAppInstanceKey, false);
                    if (shouldCreateNewAppInstance)
                    {
                        TrackActivityRecycleEvent();
                    }
                }
                // Popup must be initialised before LoadApplication shows any Forms page.
                InitializeDependencies();
                LoadXamarinFormsApplication();
            }
        }

        void TrackActivityRecycleEvent()
        {
            Logger.Value.Trace($"{nameof(MainActivity)} was recycled via the operating system. Reloading forms application");

            // This activity was recycled by the operating system (we requested to preserve activities in developer options
            // for testing this), so we need to recreate our page.
            try
            {
                var customProperties = new Dictionary<string, string>();

                var currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
                var userCompanyId = currentUser.DmoCompanyId;
                // Only non-empty ids are sent, so the event may carry no properties.
                if (!string.IsNullOrEmpty(userCompanyId))
                {
                    customProperties.Add("Company_Id", userCompanyId);
                }

                var userEmployeeId = currentUser.DmoEmployeeId;
                if (!string.IsNullOrEmpty(userEmployeeId))
                {
                    customProperties.Add("Employee_Id", userEmployeeId);
                }

                var analyticsService = Mvx.IoCProvider.Resolve<eDVIR.Services.IAnalyticsService>();
                analyticsService.TrackEvent("Android_Activity_Recycled", customProperties);
            }
            catch
            {
                // Don't want to interrupt the operation of the app if this code fails.
            }
        }

        protected override void OnResume()
        {
            this.LogMethodEnter();
            base.OnResume();
        }

        protected override void OnStart()
        {
            this.LogMethodEnter();
            base.OnStart();
        }

        protected override void OnPause()
        {
            this.LogMethodEnter();
            base.OnPause();
        }

        protected override void OnStop()
        {
            this.LogMethodEnter();

            base.OnStop();
            // Flushed after stopping because a stopped process can be killed without further
            // callbacks, losing buffered logs.
            FlushLogs();
        }

        protected override void OnDestroy()
        {
            this.LogMethodEnter(MvxLogLevel.Trace, nameof(OnDestroy), $"IsFinishing: {IsFinishing}");

            base.OnDestroy();

            // NOTE 12/30/19: This resets automatically when only using base.Finish()
            var appStart = Mvx.IoCProvider.Resolve<IMvxAppStart>();
            // Resetting only when this is the task root and start has run means the next launch
            // runs the startup process again.
            if (IsTaskRoot && appStart.IsStarted) // We will need to reload when this app reinitializes
            {
                appStart.ResetStart();
            }
        }


        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // Only apply one time so we don't double initialize the app once resumed
            outState.PutBoolean(ReloadFormsAppInstanceKey, true);
        }

        /// <summary>
        /// Triggered when we close a modal page.
        /// </summary>
        public override void OnBackPressed()
        {
            // In the case we have a modal popup page and trigger the back button, then this will allow us to dismiss our modal page.
            if (Popup.SendBackPressed()) { }
            else
            {
                base.OnBackPressed();
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Both permission libraries get the result before the base handler runs.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public override void OnLowMemory()
        {
            this.LogMethodEnter();
            base.OnLowMemory();
        }

        public override void OnTrimMemory([GeneratedEnum] Android.Content.TrimMemory level)
        {
            this.LogMethodEnter();
            LogAvailableMemory();
            // Memory pressure can precede the process being killed, so buffered logs are written
            // out first.
            FlushLogs();
            base.OnTrimMemory(level);
        }

        private void LogAvailableMemory()
        {
            try
            {
                var activityManager = GetSystemService(Context.ActivityService) as ActivityManager;
                var memInfo = new ActivityManager.MemoryInfo();

                // This fills memInfo in place. A null manager or any failure is swallowed by the
                // catch.
                activityManager.GetMemoryInfo(memInfo);

                var sb = new StringBuilder();
                sb.AppendLine($"IsLowMemory: {memInfo.LowMemory}");
                sb.AppendLine($"{memInfo.TotalMem} - Total Memory");
                sb.AppendLine($"{memInfo.AvailMem} - Available Memory");
                sb.AppendLine($"{memInfo.Threshold} - Threshold");
                Logger.Value.Log(MvxLogLevel.Trace, () => $"{sb}");
            }
            catch { }
        }

        private async void InitializeMvx()
        {
            await Task.Run(() =>
            {
                // We have to register type here based on MvvmCross.Forms example
                //  https://github.com/MvvmCross/MvvmCross.Forms/blob/master/Example/Example/Droid/MainActivity.cs
                this.RegisterSetupType<eDVIR.Forms.Infrastructure.Setup>();

                // This will initialize MVx and then call back in this class letting us know when Mvx initialization is complete
                var setupSingleton = MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext);
                // When MvvmCross finishes, this calls IMvxSetupMonitor.InitializationComplete on
                // this activity.
                setupSingleton.InitializeAndMonitor(this);
            });
        }

        Task IMvxSetupMonitor.InitializationComplete()
        {
            Logger.Value.Trace($"MvvmCross initialized successfuly, restarting {nameof(MainActivity)} to launch {nameof(eDVIR.Forms.FormsApp)}.");

            // The setup monitor may call back off the UI thread, and Recreate must run on it. The
            // extra is written to this activity's Intent, so the recreated instance reads it as
            // true.
            RunOnUiThread(() =>
            {
                Intent.PutExtra(ShouldStartFormsApplicationKey, true);
                Recreate();
            });

            return Task.CompletedTask;
        }

        void LoadXamarinFormsApplication()
        {
            // We create our Forms application so it is available for Plugins like FFImageLoading.Forms to register their renderers
            var formsPagePresenter = Mvx.IoCProvider.Resolve<IMvxFormsPagePresenter>();
            var formsApplication = formsPagePresenter.FormsApplication;
            // A restored activity gets a fresh Forms application instead of reusing the
            // presenter's existing one.
            if (shouldCreateNewAppInstance)
            {
                // NOTE 2/10/20: So it seems that the forms portion of the app is lost when the app doesn't get the memo to recycle everything with the
                // OS.  This special handling is meant for when we want to recycle WITHOUT receiving that memo.  This is currently when we install/delete
                // and then load the app.  We need a new instance for the device to work properly.
                var setup = Mvx.IoCProvider.Resolve<IMvxSetup>() as eDVIR.Forms.Infrastructure.Setup;
                // This needs the registered IMvxSetup to be eDVIR.Forms.Infrastructure.Setup;
                // otherwise the cast gives null and this call throws.
                formsApplication = setup.ReinitializeXamarinForms();
            }

            // Now call started (which will trigger the startup process)
            var appStart = Mvx.IoCProvider.Resolve<IMvxAppStart>();
            // Start runs once per app start. IsStarted stays true until OnDestroy resets it.
            if (!appStart.IsStarted)
            {
                appStart.Start(null);
            }

            // This inits forms and loads the forms app into the activity
            LoadApplication(formsApplication);
        }

        void FlushLogs()
        {
            try
            {
                Logger.Value.Info("Flushing all log information to log files.");
                NLog.LogManager.Flush();
            }
            catch { }
        }

        void InitializeDependencies()
        {
            // initialize third-party dependencies
            Popup.Init(this, null);
        }

        void eDVIR.Forms.IStatusBar.SetSplashStatusBarColor()
        {
            Color splashColor = new Color(ContextCompat.GetColor(this, Resource.Color.splashStatusBarColor));
            Window.SetStatusBarColor(splashColor);
        }

        void eDVIR.Forms.IStatusBar.SetMainAppStatusBarColor()
        {
            Color mainAppColor = new Color(ContextCompat.GetColor(this, Resource.Color.mainAppStatusBarColor));
            Window.SetStatusBarColor(mainAppColor);
        }
    }
}
