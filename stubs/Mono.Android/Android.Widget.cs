// Stand-in for Mono.Android: Android.Widget: peers, and the widgets that layouts and renderers use.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget {

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw=true)]
	public partial class LinearLayout : ViewGroup {
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public LinearLayout (Context context) : base (context) { }
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) { }
	}

	/// <summary>
	/// Derives from ViewGroup here; Android's ListView derives from AbsListView.
	/// </summary>
	[Register ("android/widget/ListView", DoNotGenerateAcw=true)]
	public class ListView : ViewGroup {
		public ListView (Context context) : base (context) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw=true)]
	public partial class TextView : View {
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TextView (Context context) : base (context) { }

		public virtual string Text { get; set; }

		public virtual GravityFlags Gravity { get; set; }

		public virtual ImeAction ImeOptions { get; set; }

		public event EventHandler<EditorActionEventArgs> EditorAction;

		// The keyboard's action key (Next, Done) pressed in this view.
		public virtual void OnEditorAction (ImeAction actionCode) => EditorAction?.Invoke (this, new EditorActionEventArgs (actionCode));

		public class EditorActionEventArgs : EventArgs {
			public EditorActionEventArgs (ImeAction actionId) { ActionId = actionId; }

			public ImeAction ActionId { get; }

			// Whether the action was consumed; the system runs its default action (Done hides the keyboard) when not.
			public bool Handled { get; set; } = true;
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw=true)]
	public class EditText : TextView {
		public EditText (Context context) : base (context) { }
	}

	[Register ("android/widget/Toast", DoNotGenerateAcw=true)]
	public class Toast : Java.Lang.Object {
		protected Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// Empty here; Mono.Android's has Horizontal and Vertical.
	/// </summary>
	public enum Orientation {
	}
}
