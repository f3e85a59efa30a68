using System;
using System.Reflection;
using System.Threading;
using Environment = System.Environment;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using eDVIR.Droid;

namespace eDVIR.Example
{
    // Android's part of running the app: the device's data folder as the app's home, the main (UI) thread
    // that RunOnUiThread posts to, MainApplication created and its OnCreate called, and MainActivity
    // launched with an empty Intent (OnCreate, OnStart, OnResume).
    public static class Device
    {
        public static void Boot(string dataFolder, string serverUrl)
        {
            // Folders the app works out from HOME land under dataFolder.
            Environment.SetEnvironmentVariable("HOME", dataFolder);
            // Both API hosts point at the one server.
            Environment.SetEnvironmentVariable("EDVIR_API_HOST", serverUrl);
            Environment.SetEnvironmentVariable("EDVIR_APPCENTER_API_HOST", serverUrl);

            // Boot waits until the looper is prepared, so Looper.MainLooper below is not null.
            var started = new ManualResetEventSlim();
            // A background thread, so it does not keep the process alive once the input ends.
            new Thread(() =>
            {
                Looper.PrepareMainLooper();
                started.Set();
                Looper.Loop();
            }) { Name = "main", IsBackground = true }.Start();
            started.Wait();

            new Handler(Looper.MainLooper).Post(() =>
            {
                var instrumentation = new Instrumentation();
                // MainApplication is made through its non-public (IntPtr, JniHandleOwnership)
                // constructor, with a zero handle.
                var application = (Application)Activator.CreateInstance(typeof(MainApplication), BindingFlags.Instance | BindingFlags.NonPublic,
                    null, new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
                instrumentation.CallApplicationOnCreate(application);

                // The Intent is set before the lifecycle calls, so it is not null during them.
                var activity = new MainActivity { Intent = new Intent() };
                instrumentation.CallActivityOnCreate(activity, null);
                instrumentation.CallActivityOnStart(activity);
                instrumentation.CallActivityOnResume(activity);
            });
        }

        // The process ends: the main thread stops.
        public static void Shutdown()
        {
            // Quitting makes Looper.Loop return and so ends the main thread. It is null-safe when
            // Boot never ran.
            Looper.MainLooper?.Quit();
        }
    }
}
