// Stand-in for Mono.Android: Android.App. The application and its activities with their lifecycle, run on
// the main looper's thread; Instrumentation is how the host (Android's part) makes the lifecycle calls,
// and Recreate replays what Android does. The manifest attributes are plain attributes.
using System;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public partial class Application : Context {
		// The system makes the app's files folder (Personal, under the home folder) before the app runs.
		public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			Context = this;
			System.IO.Directory.CreateDirectory (Environment.GetFolderPath (Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify));
		}

		public static Context Context { get; private set; }

		public static SynchronizationContext SynchronizationContext => Looper.MainLooper?.SynchronizationContext;

		public virtual void OnCreate () { }

		public virtual void OnTerminate () { }

		public virtual void OnLowMemory () { }

		public virtual void OnTrimMemory (TrimMemory level) { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public partial class Activity : Context {
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public Intent Intent { get; set; }

		public bool IsFinishing { get; private set; }

		/// <summary>
		/// Fixed at true in this stub; on Android it is true only for the first activity of its
		/// task.
		/// </summary>
		public bool IsTaskRoot => true;

		/// <summary>
		/// Ignores the theme id here; on Android it sets the activity's theme.
		/// </summary>
		public virtual void SetTheme (int resId) { }

		/// <summary>
		/// Unlike Android, where an override of these lifecycle methods that skips the base call
		/// throws SuperNotCalledException, these bodies are empty and nothing checks that the base
		/// ran.
		/// </summary>
		protected virtual void OnCreate (Bundle savedInstanceState) { }

		protected virtual void OnStart () { }

		protected virtual void OnResume () { }

		protected virtual void OnPause () { }

		protected virtual void OnStop () { }

		protected virtual void OnDestroy () { }

		protected virtual void OnSaveInstanceState (Bundle outState) { }

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		public virtual void OnLowMemory () { }

		public virtual void OnTrimMemory ([GeneratedEnum] TrimMemory level) { }

		public void RunOnUiThread (Action action)
		{
			if (Looper.MyLooper () == Looper.MainLooper)
				action ();
			else
				new Handler (Looper.MainLooper).Post (action);
		}

		// As Android does: the state is saved, this activity torn down, and a new one of the same class
		// created with the saved state and the same intent.
		public virtual void Recreate ()
		{
			new Handler (Looper.MainLooper).Post (() => {
				var instrumentation = new Instrumentation ();
				var state = new Bundle ();
				instrumentation.CallActivityOnPause (this);
				instrumentation.CallActivityOnStop (this);
				instrumentation.CallActivityOnSaveInstanceState (this, state);
				instrumentation.CallActivityOnDestroy (this);

				var next = (Activity) Activator.CreateInstance (GetType ());
				next.Intent = Intent;
				instrumentation.CallActivityOnCreate (next, state);
				instrumentation.CallActivityOnStart (next);
				instrumentation.CallActivityOnResume (next);
			});
		}

		public void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			RunOnUiThread (() => {
				var instrumentation = new Instrumentation ();
				instrumentation.CallActivityOnPause (this);
				instrumentation.CallActivityOnStop (this);
				instrumentation.CallActivityOnDestroy (this);
			});
		}

		internal void PerformCreate (Bundle state) => OnCreate (state);
		internal void PerformStart () => OnStart ();
		internal void PerformResume () => OnResume ();
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () => OnDestroy ();
		internal void PerformSaveInstanceState (Bundle state) => OnSaveInstanceState (state);
	}

	// The system's calls into the application's and activities' lifecycle.
	[Register ("android/app/Instrumentation", DoNotGenerateAcw=true)]
	public class Instrumentation : Java.Lang.Object {
		public Instrumentation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public virtual void CallApplicationOnCreate (Application app) => app.OnCreate ();
		public virtual void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.PerformCreate (icicle);
		public virtual void CallActivityOnStart (Activity activity) => activity.PerformStart ();
		public virtual void CallActivityOnResume (Activity activity) => activity.PerformResume ();
		public virtual void CallActivityOnPause (Activity activity) => activity.PerformPause ();
		public virtual void CallActivityOnStop (Activity activity) => activity.PerformStop ();
		public virtual void CallActivityOnDestroy (Activity activity) => activity.PerformDestroy ();
		public virtual void CallActivityOnSaveInstanceState (Activity activity, Bundle outState) => activity.PerformSaveInstanceState (outState);
	}

	// This machine's memory stands in for the device's.
	[Register ("android/app/ActivityManager", DoNotGenerateAcw=true)]
	public class ActivityManager : Java.Lang.Object {
		internal ActivityManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public virtual void GetMemoryInfo (MemoryInfo outInfo)
		{
			var info = GC.GetGCMemoryInfo ();
			outInfo.TotalMem = info.TotalAvailableMemoryBytes;
			outInfo.AvailMem = info.TotalAvailableMemoryBytes - info.MemoryLoadBytes;
			outInfo.Threshold = info.HighMemoryLoadThresholdBytes;
			outInfo.LowMemory = info.MemoryLoadBytes >= info.HighMemoryLoadThresholdBytes;
		}

		[Register ("android/app/ActivityManager$MemoryInfo", DoNotGenerateAcw=true)]
		public class MemoryInfo : Java.Lang.Object {
			public MemoryInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

			public long AvailMem { get; set; }
			public bool LowMemory { get; set; }
			public long Threshold { get; set; }
			public long TotalMem { get; set; }
		}
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw=true)]
	public sealed class PendingIntent : Java.Lang.Object {
		internal PendingIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// Carries only four of the properties of Xamarin.Android's ActivityAttribute, which also has
	/// others such as Label and Name.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Icon { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public LaunchMode LaunchMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly)]
	public sealed class ApplicationAttribute : Attribute {
		public string Icon { get; set; }
		public string Theme { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ContentProviderAttribute : Attribute {
		public ContentProviderAttribute (string [] authorities) { }
		public bool Exported { get; set; }
		public bool GrantUriPermissions { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class MetaDataAttribute : Attribute {
		public MetaDataAttribute (string name) { }
		public string Resource { get; set; }
	}
}
