// Stand-in for Mono.Android: Android.Views, Android.Views.Animations and Android.Views.InputMethods: peers,
// and views that hold an id, a visibility and children (no measuring, no drawing).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public partial class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public View (Context context) { Context = context; }

		public Context Context { get; }

		public virtual int Id { get; set; }

		public virtual ViewStates Visibility { get; set; }

		public virtual bool VerticalScrollBarEnabled { get; set; }

		public virtual bool HorizontalScrollBarEnabled { get; set; }

		public View FindViewById (int id) => Find (id);

		public T FindViewById<T> (int id) where T : View => Find (id) as T;

		internal virtual View Find (int id) => Id == id ? this : null;

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) { }

		/// <summary>
		/// Always passes changed as true and keeps no bounds; Android passes true only when the
		/// size or position changed.
		/// </summary>
		public void Layout (int l, int t, int r, int b) => OnLayout (true, l, t, r, b);

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		public static class MeasureSpec {
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int) mode;
		}

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject {
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public partial class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ViewGroup (Context context) : base (context) { }

		readonly List<View> children = new List<View> ();

		/// <summary>
		/// A child may be added twice or to several groups here; Android throws
		/// IllegalStateException when the child already has a parent.
		/// </summary>
		public virtual void AddView (View child) => children.Add (child);

		internal override View Find (int id) => base.Find (id) ?? children.Select (child => child.Find (id)).FirstOrDefault (view => view != null);

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw=true)]
		public class LayoutParams : Java.Lang.Object {
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	public enum TextAlignment {
	}

	[Flags]
	public enum GravityFlags {
		End = 8388613,
	}

	public enum ViewStates {
		Invisible = 4,
	}

	public enum MeasureSpecMode {
		Exactly = 1073741824,
	}
}

namespace Android.Views.Animations {

	[Register ("android/view/animation/Animation", DoNotGenerateAcw=true)]
	public class Animation : Java.Lang.Object {
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views.InputMethods {

	public enum ImeAction {
		Next = 5,
		Done = 6,
	}
}
