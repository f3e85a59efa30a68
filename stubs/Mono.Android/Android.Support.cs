// Stand-in for the Xamarin.Android.Support.Compat package: ContextCompat.GetColor, and FileProvider, whose
// content URIs name the shared file under the provider's authority.
using Android.Content;

namespace Android.Support.V4.Content {

	public static class ContextCompat {
		// The colour's #AARRGGBB (or #RRGGBB) from the app's res/values.
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);
	}

	public class FileProvider {
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
		{
			return Android.Net.Uri.Parse ($"content://{authority}{file.AbsolutePath}");
		}
	}
}
