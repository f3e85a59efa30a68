// Stand-in for Mono.Android: LayoutInflater (views built from the app's layout XML), Window, and the
// Activity's content view (SetContentView, FindViewById).
using System;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Views {

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw=true)]
	public class LayoutInflater : Java.Lang.Object {
		static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		internal LayoutInflater (Context context) { this.context = context; }

		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Create (Resources.Layout (resource));
			if (root == null || !attachToRoot)
				return view;
			root.AddView (view);
			return root;
		}

		// An element names a widget or view class (else it is a plain ViewGroup); <include> brings in a layout.
		View Create (XElement element)
		{
			// Only the id, text and include layout attributes are read; sizes, styles and all
			// other attributes have no effect, unlike Android's inflater.
			var include = (string) element.Attribute ("layout");
			var type = typeof (View).Assembly.GetType ("Android.Widget." + element.Name.LocalName) ?? typeof (View).Assembly.GetType ("Android.Views." + element.Name.LocalName) ?? typeof (ViewGroup);
			var view = element.Name == "include" ? Create (Resources.Layout (include.Substring (include.IndexOf ('/') + 1))) : (View) Activator.CreateInstance (type, context);
			var id = (string) element.Attribute (Android + "id");
			if (id != null)
				view.Id = Resources.Id (id);
			var text = (string) element.Attribute (Android + "text");
			if (text != null && view is TextView textView)
				textView.Text = Resources.Resolve (text);
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Create (child));
			return view;
		}
	}

	[Register ("android/view/Window", DoNotGenerateAcw=true)]
	public class Window : Java.Lang.Object {
		internal Window () { }

		// No screen draws a status bar.
		public virtual void SetStatusBarColor (Color color) { }
	}
}

namespace Android.App {

	public partial class Activity {
		LayoutInflater layoutInflater;
		Window window;
		View content;

		public virtual LayoutInflater LayoutInflater => layoutInflater ?? (layoutInflater = new LayoutInflater (this));

		public virtual Window Window => window ?? (window = new Window ());

		public virtual void SetContentView (int layoutResID) => content = LayoutInflater.Inflate (layoutResID, null, false);

		public virtual View FindViewById (int id) => content?.FindViewById (id);
	}
}
