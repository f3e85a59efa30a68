// Stand-in for Mono.Android: Android.Content. The context's folders lie under the app's data folder (the
// home folder, as on Android); starting an activity for an intent is printed, as no other app runs here.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public partial class Context : Java.Lang.Object {
		public const string ActivityService = "activity";

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context ApplicationContext => Android.App.Application.Context;

		public virtual string PackageName => PackageManager.InstalledPackage.PackageName;

		public virtual PackageManager PackageManager { get; } = new PackageManager ();

		public virtual ContentResolver ContentResolver { get; } = new ContentResolver ();

		/// <summary>
		/// Only ActivityService gives a service here, a new manager on each call; Android returns
		/// services for many other names, which give null in this stub.
		/// </summary>
		public virtual Java.Lang.Object GetSystemService (string name) => name == ActivityService ? new Android.App.ActivityManager () : null;

		public virtual Java.IO.File GetExternalFilesDir (string type)
		{
			var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "external", type ?? string.Empty);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public virtual void StartActivity (Intent intent)
		{
			Console.WriteLine ($"[Android] start activity: {intent.Action} {intent.Data} {intent.Type}");
		}
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw=true)]
	public class ContentResolver : Java.Lang.Object {
		internal ContentResolver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		/// <summary>
		/// Guesses the type from the .apk ending alone, where Android asks the provider behind the
		/// uri.
		/// </summary>
		public string GetType (Android.Net.Uri uri)
		{
			return uri.ToString ().EndsWith (".apk", StringComparison.OrdinalIgnoreCase) ? "application/vnd.android.package-archive" : "application/octet-stream";
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : Java.Lang.Object {
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionInstallPackage = "android.intent.action.INSTALL_PACKAGE";

		/// <summary>
		/// Only boolean extras are kept in this stub; Android's Intent holds extras of many types.
		/// </summary>
		readonly Dictionary<string, bool> extras = new Dictionary<string, bool> ();

		public Intent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public Intent (string action) : this ()
		{
			Action = action;
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		public ActivityFlags Flags { get; private set; }

		public bool GetBooleanExtra (string name, bool defaultValue) => extras.TryGetValue (name, out var value) ? value : defaultValue;

		public Intent PutExtra (string name, bool value)
		{
			extras [name] = value;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public Intent SetDataAndType (Android.Net.Uri data, string type)
		{
			Data = data;
			Type = type;
			return this;
		}
	}

	[Flags]
	public enum ActivityFlags {
		GrantReadUriPermission = 1,
		NewTask = 268435456,
		NoHistory = 1073741824,
	}

	public enum TrimMemory {
		Complete = 80,
		Moderate = 60,
		Background = 40,
		UiHidden = 20,
		RunningCritical = 15,
		RunningLow = 10,
		RunningModerate = 5,
	}
}

namespace Android.Content.Res {

	[Register ("android/content/res/XmlResourceParser", "", "Android.Content.Res.IXmlResourceParserInvoker")]
	public interface IXmlResourceParser : IJavaObject {
	}
}
