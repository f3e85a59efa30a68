// Stand-in for Mono.Android: Android.Graphics and Android.Graphics.Drawables, as plain peers.
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw=true)]
	public class Canvas : Java.Lang.Object {
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/CornerPathEffect", DoNotGenerateAcw=true)]
	public class CornerPathEffect : Java.Lang.Object {
		protected CornerPathEffect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public struct Color {
		readonly int argb;

		public Color (int argb) { this.argb = argb; }

		public int ToArgb () => argb;
	}
}

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Animatable", "", "Android.Graphics.Drawables.IAnimatableInvoker")]
	public interface IAnimatable : IJavaObject {
	}
}
