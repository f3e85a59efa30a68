// Stand-in for Mono.Android: Android.Net.Uri and Android.Provider.Settings, as the app builds intents with them.
using System;
using Android.Runtime;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public sealed class Uri : Java.Lang.Object {
		readonly string text;

		Uri (string text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.text = text;
		}

		/// <summary>
		/// Android encodes the scheme-specific part and fragment; this stub joins them as given.
		/// </summary>
		public static Uri FromParts (string scheme, string ssp, string fragment) => new Uri ($"{scheme}:{ssp}{(fragment == null ? string.Empty : "#" + fragment)}");

		public static Uri FromFile (Java.IO.File file) => new Uri ("file://" + file.AbsolutePath);

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => text;
	}
}

namespace Android.Provider {

	public static class Settings {
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
	}
}
