// Stand-in for the Xamarin.Android.Support.Compat package: ContextCompat.GetColor.
using Android.Content;

namespace Android.Support.V4.Content {

	public static class ContextCompat {
		// The colour's #AARRGGBB (or #RRGGBB) from the app's res/values.
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);
	}
}
