// Stand-in for Mono.Android: Java.Lang (peer base, exceptions, enum, boxes) and Java.Lang.Reflect.
// A peer holds a JNIEnv handle; GetObject makes the peer through its (IntPtr, JniHandleOwnership) ctor.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		IntPtr handle;

		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual System.Type ThresholdType => typeof (Object);

		/// <summary>
		/// Stores the handle as given and ignores transfer: no global reference is made and a local
		/// handle is not deleted, unlike Mono.Android.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		// The peer handed in for this handle, else a new one; an interface is made through its Invoker.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JNIEnv.Value (handle) is T peer)
				return peer;
			var type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public void Dispose ()
		{
			// The handle is neither removed from JNIEnv's table nor cleared; Mono.Android releases
			// the Java reference on Dispose.
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject {
		IntPtr handle;

		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");

		protected virtual System.Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw=true)]
	public class IllegalStateException : Exception {
		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw=true)]
	public sealed class Boolean : Object {
		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Object {
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static string ToString (int i) => i.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed class Class : Object {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject {
	}
}

namespace Java.Lang.Reflect {

	[Register ("java/lang/reflect/InvocationHandler", "", "Java.Lang.Reflect.IInvocationHandlerInvoker")]
	public interface IInvocationHandler : IJavaObject {
	}
}
