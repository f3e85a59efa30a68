// Stand-in for Mono.Android: Android.Graphics and Android.Graphics.Drawables, as plain peers. No image is
// decoded here: a bitmap holds the file's bytes and compressing it writes them unchanged, unresized.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed class Bitmap : Java.Lang.Object {
		readonly byte [] bytes;

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal Bitmap (byte [] bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.bytes = bytes;
		}

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			stream.Write (bytes, 0, bytes.Length);
			return true;
		}

		public void Recycle () { }

		public sealed class CompressFormat {
			public static readonly CompressFormat Jpeg = new CompressFormat ();
		}
	}

	public static class BitmapFactory {
		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			// Android fills OutWidth and OutHeight when only bounds are decoded and honours
			// InSampleSize; here both are left alone and the file's bytes are kept whole.
			return opts.InJustDecodeBounds ? null : new Bitmap (File.ReadAllBytes (pathName));
		}

		public class Options {
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutHeight { get; set; }
			public int OutWidth { get; set; }
		}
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
