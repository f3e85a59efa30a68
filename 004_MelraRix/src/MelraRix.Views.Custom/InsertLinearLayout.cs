/*
 * Exposes a Java LinearLayout subclass to managed code through JNI, so managed callers can invoke
 * its rendering and styling methods and managed subclasses can override them. Each Java method is
 * served by three members that work together: a public virtual wrapper that calls into Java
 * through a cached method ID, a static n_ callback that Java invokes to reach the managed object,
 * and a handler getter, named in the Register attribute, that builds and caches the callback
 * delegate. The class handle, method IDs and delegates live in static fields that are filled on
 * first use and shared by all instances. Each wrapper uses virtual dispatch when the object's
 * runtime type is exactly this class and non-virtual dispatch for managed subclasses. The
 * constructors either adopt an existing Java object or create one, choosing the Java class by the
 * runtime managed type.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Bitmap = Android.Graphics.Bitmap;
using Animation = Android.Views.Animations.Animation;
using AView = Android.Views.View;
using AAlignment = Android.Views.TextAlignment;
using AColor = Android.Graphics.Color;
using ACornerPathEffect = Android.Graphics.CornerPathEffect;
using ACanvas = Android.Graphics.Canvas;
using AOrientation = Android.Widget.Orientation;
using AGravity = Android.Views.GravityFlags;
using ALayoutParams = Android.Views.ViewGroup.LayoutParams;
using Task = System.Threading.Tasks.Task;
namespace MelraRix.Views.Custom
{
	/// <summary>
	/// Custom linear layout.
	/// </summary>
	[Register("sdk/insert/io/views/custom/InsertLinearLayout", DoNotGenerateAcw = true)]
	public class InsertLinearLayout : LinearLayout, IBackgroundRenderView, IInsertCustomView
	{
		/// <summary>
		/// Filled by FindClass the first time class_ref is read; later reads reuse it through the
		/// ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor method IDs, one per Java constructor signature; each stays IntPtr.Zero until
		/// its constructor first runs on this exact type and is then reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II;
		/// <summary>
		/// Each cb_ field keeps the delegate its handler getter built, so it is made once and stays
		/// referenced while Java may call through it; each id_ field caches the Java method ID used
		/// by the matching wrapper.
		/// </summary>
		static Delegate cb_renderBackground;
		static IntPtr id_renderBackground;
		static Delegate cb_renderView;
		static IntPtr id_renderView;
		static Delegate cb_setCornerRadii_arrayF;
		static IntPtr id_setCornerRadii_arrayF;
		static Delegate cb_setCornerRadius_F;
		static IntPtr id_setCornerRadius_F;
		static Delegate cb_setImageBackgroundURL_Ljava_lang_String_;
		static IntPtr id_setImageBackgroundURL_Ljava_lang_String_;
		static Delegate cb_setImageFillType_Ljava_lang_String_;
		static IntPtr id_setImageFillType_Ljava_lang_String_;
		static Delegate cb_setStrokeColor_I;
		static IntPtr id_setStrokeColor_I;
		static Delegate cb_setStrokeWidth_I;
		static IntPtr id_setStrokeWidth_I;

		/// <summary>
		/// Passes java_class_handle by ref so the class lookup result is stored and reused on later
		/// calls.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("sdk/insert/io/views/custom/InsertLinearLayout", ref java_class_handle); }
		}

		/// <summary>
		/// Each wrapper compares the runtime type with ThresholdType; for any other type the call
		/// is made non-virtually against this class.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(InsertLinearLayout); }
		}

		/// <summary>
		/// Used when a managed peer wraps a Java object that already exists; transfer says whether
		/// the peer takes over the JNI reference.
		/// </summary>
		protected InsertLinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists yet; this constructor creates
		/// it below.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public InsertLinearLayout(Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;)V";
			// A handle is already set when this managed object is being attached to a Java object
			// made elsewhere, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue[] args = new JValue[1];
			args[0] = new JValue(p0);
			// For a managed subclass the Java object is built from the Java type registered for
			// GetType(), so that Java calls to overridden methods can reach the subclass; the
			// cached-ID path below would build a plain instance of this class instead.
			if (GetType() != typeof(InsertLinearLayout))
			{
				// SetHandle takes over the local reference returned by StartCreateInstance
				// (TransferLocalRef) before FinishCreateInstance runs the constructor with the
				// same arguments.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			// Looked up once per signature and cached in its static field.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
		}

		/// <summary>
		/// Same creation steps as the one-argument constructor, with the attribute set passed as
		/// the second Java argument.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public InsertLinearLayout(Android.Content.Context p0, Android.Util.IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			if (Handle != IntPtr.Zero)
				return;

			JValue[] args = new JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			if (GetType() != typeof(InsertLinearLayout))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
		}

		/// <summary>
		/// Same steps again, adding an int that is passed to Java as a Java int.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public InsertLinearLayout(Android.Content.Context p0, Android.Util.IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			if (Handle != IntPtr.Zero)
				return;

			JValue[] args = new JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			if (GetType() != typeof(InsertLinearLayout))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
		}

		/// <summary>
		/// Same steps with two int arguments, matching the (II) part of the signature.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public InsertLinearLayout(Android.Content.Context p0, Android.Util.IAttributeSet p1, int p2, int p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			if (Handle != IntPtr.Zero)
				return;

			JValue[] args = new JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);
			if (GetType() != typeof(InsertLinearLayout))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_II, args);
		}

		/// <summary>
		/// Named as the connector in RenderBackground's Register attribute; it returns the delegate
		/// Java will call and builds it only on the first request.
		/// </summary>
		static Delegate GetRenderBackgroundHandler()
		{
			if (cb_renderBackground == null)
				cb_renderBackground = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_RenderBackground));
			return cb_renderBackground;
		}

		/// <summary>
		/// Called from Java: finds the managed peer for the Java object without taking ownership of
		/// its reference, then calls the virtual method, so a managed override runs if one exists.
		/// </summary>
		static void n_RenderBackground(IntPtr jnienv, IntPtr native__this)
		{
			InsertLinearLayout layout = Java.Lang.Object.GetObject<InsertLinearLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			layout.RenderBackground();
		}

		[Register("renderBackground", "()V", "GetRenderBackgroundHandler")]
		public virtual void RenderBackground()
		{
			// The Java method ID is resolved once and reused by every instance of this exact type.
			if (id_renderBackground == IntPtr.Zero)
				id_renderBackground = JNIEnv.GetMethodID(class_ref, "renderBackground", "()V");

			// In the subclass branch the Java implementation of this class runs directly, so a
			// managed override that calls base.RenderBackground() lands in Java instead of coming
			// back through n_RenderBackground into itself; that branch looks up its method ID on
			// every call.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_renderBackground);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "renderBackground", "()V"));
		}

		/// <summary>
		/// Same build-once caching as GetRenderBackgroundHandler, for renderView.
		/// </summary>
		static Delegate GetRenderViewHandler()
		{
			if (cb_renderView == null)
				cb_renderView = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_RenderView));
			return cb_renderView;
		}

		/// <summary>
		/// Same peer lookup and virtual call as n_RenderBackground.
		/// </summary>
		static void n_RenderView(IntPtr jnienv, IntPtr native__this)
		{
			InsertLinearLayout layout = Java.Lang.Object.GetObject<InsertLinearLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			layout.RenderView();
		}

		[Register("renderView", "()V", "GetRenderViewHandler")]
		public virtual void RenderView()
		{
			if (id_renderView == IntPtr.Zero)
				id_renderView = JNIEnv.GetMethodID(class_ref, "renderView", "()V");

			// Same dispatch rule as RenderBackground: virtual for this exact type, non-virtual
			// against ThresholdClass for subclasses.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_renderView);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "renderView", "()V"));
		}

		/// <summary>
		/// Connector for setCornerRadii; caches the three-argument delegate on first use.
		/// </summary>
		static Delegate GetSetCornerRadii_arrayFHandler()
		{
			if (cb_setCornerRadii_arrayF == null)
				cb_setCornerRadii_arrayF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCornerRadii_arrayF));
			return cb_setCornerRadii_arrayF;
		}

		/// <summary>
		/// Converts the Java float[] into a new managed array, passes it on, then copies its
		/// elements back into the Java array so edits made by managed code reach the Java caller;
		/// if radii is null the copy-back is skipped.
		/// </summary>
		static void n_SetCornerRadii_arrayF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			InsertLinearLayout layout = Java.Lang.Object.GetObject<InsertLinearLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] radii = (float[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(float));
			layout.SetCornerRadii(radii);
			if (radii != null)
				JNIEnv.CopyArray(radii, native_p0);
		}

		[Register("setCornerRadii", "([F)V", "GetSetCornerRadii_arrayFHandler")]
		public virtual void SetCornerRadii(float[] p0)
		{
			if (id_setCornerRadii_arrayF == IntPtr.Zero)
				id_setCornerRadii_arrayF = JNIEnv.GetMethodID(class_ref, "setCornerRadii", "([F)V");

			// Creates a Java float[] with a copy of p0's elements; the Java method works on that
			// copy, not on p0.
			IntPtr nativeRadii = JNIEnv.NewArray(p0);
			try
			{
				JValue[] args = new JValue[1];
				args[0] = new JValue(nativeRadii);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setCornerRadii_arrayF, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCornerRadii", "([F)V"), args);
			}
			finally
			{
				// Runs even if the Java call throws: for a non-null p0 the Java array's elements
				// are copied back into p0 and the local reference is released, so if Java set
				// element 0 of {4, 4, 0, 0} to 8, p0[0] reads 8 afterwards.
				if (p0 != null)
				{
					JNIEnv.CopyArray(nativeRadii, p0);
					JNIEnv.DeleteLocalRef(nativeRadii);
				}
			}
		}

		/// <summary>
		/// Connector for setCornerRadius; caches its delegate on first use.
		/// </summary>
		static Delegate GetSetCornerRadius_FHandler()
		{
			if (cb_setCornerRadius_F == null)
				cb_setCornerRadius_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_SetCornerRadius_F));
			return cb_setCornerRadius_F;
		}

		/// <summary>
		/// A Java float maps directly to a C# float, so no conversion is needed.
		/// </summary>
		static void n_SetCornerRadius_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			InsertLinearLayout layout = Java.Lang.Object.GetObject<InsertLinearLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			layout.SetCornerRadius(p0);
		}

		[Register("setCornerRadius", "(F)V", "GetSetCornerRadius_FHandler")]
		public virtual void SetCornerRadius(float p0)
		{
			if (id_setCornerRadius_F == IntPtr.Zero)
				id_setCornerRadius_F = JNIEnv.GetMethodID(class_ref, "setCornerRadius", "(F)V");

			JValue[] args = new JValue[1];
			args[0] = new JValue(p0);
			// Same dispatch rule as the other wrappers, with the single float passed in args.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setCornerRadius_F, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCornerRadius", "(F)V"), args);
		}

		/// <summary>
		/// Connector for setImageBackgroundURL; caches its delegate on first use.
		/// </summary>
		static Delegate GetSetImageBackgroundURL_Ljava_lang_String_Handler()
		{
			if (cb_setImageBackgroundURL_Ljava_lang_String_ == null)
				cb_setImageBackgroundURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetImageBackgroundURL_Ljava_lang_String_));
			return cb_setImageBackgroundURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string before calling the virtual method.
		/// </summary>
		static void n_SetImageBackgroundURL_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			InsertLinearLayout layout = Java.Lang.Object.GetObject<InsertLinearLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			layout.SetImageBackgroundURL(url);
		}

		[Register("setImageBackgroundURL", "(Ljava/lang/String;)V", "GetSetImageBackgroundURL_Ljava_lang_String_Handler")]
		public virtual void SetImageBackgroundURL(string p0)
		{
			if (id_setImageBackgroundURL_Ljava_lang_String_ == IntPtr.Zero)
				id_setImageBackgroundURL_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setImageBackgroundURL", "(Ljava/lang/String;)V");

			// Creates a Java string as a local reference; the finally block deletes it whether or
			// not the call throws, so repeated calls do not pile up local references.
			IntPtr nativeUrl = JNIEnv.NewString(p0);
			try
			{
				JValue[] args = new JValue[1];
				args[0] = new JValue(nativeUrl);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setImageBackgroundURL_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setImageBackgroundURL", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeUrl);
			}
		}

		/// <summary>
		/// Connector for setImageFillType; caches its delegate on first use.
		/// </summary>
		static Delegate GetSetImageFillType_Ljava_lang_String_Handler()
		{
			if (cb_setImageFillType_Ljava_lang_String_ == null)
				cb_setImageFillType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetImageFillType_Ljava_lang_String_));
			return cb_setImageFillType_Ljava_lang_String_;
		}

		/// <summary>
		/// Same string conversion and virtual call as n_SetImageBackgroundURL_Ljava_lang_String_.
		/// </summary>
		static void n_SetImageFillType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			InsertLinearLayout layout = Java.Lang.Object.GetObject<InsertLinearLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fillType = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			layout.SetImageFillType(fillType);
		}

		[Register("setImageFillType", "(Ljava/lang/String;)V", "GetSetImageFillType_Ljava_lang_String_Handler")]
		public virtual void SetImageFillType(string p0)
		{
			if (id_setImageFillType_Ljava_lang_String_ == IntPtr.Zero)
				id_setImageFillType_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setImageFillType", "(Ljava/lang/String;)V");

			// Same local-reference handling as SetImageBackgroundURL: created here, deleted in
			// finally.
			IntPtr nativeFillType = JNIEnv.NewString(p0);
			try
			{
				JValue[] args = new JValue[1];
				args[0] = new JValue(nativeFillType);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setImageFillType_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setImageFillType", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeFillType);
			}
		}

		/// <summary>
		/// Connector for setStrokeColor; caches its delegate on first use.
		/// </summary>
		static Delegate GetSetStrokeColor_IHandler()
		{
			if (cb_setStrokeColor_I == null)
				cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetStrokeColor_I));
			return cb_setStrokeColor_I;
		}

		/// <summary>
		/// The Java int arrives as a C# int and is passed on unchanged.
		/// </summary>
		static void n_SetStrokeColor_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			InsertLinearLayout layout = Java.Lang.Object.GetObject<InsertLinearLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			layout.SetStrokeColor(p0);
		}

		[Register("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler")]
		public virtual void SetStrokeColor(int p0)
		{
			if (id_setStrokeColor_I == IntPtr.Zero)
				id_setStrokeColor_I = JNIEnv.GetMethodID(class_ref, "setStrokeColor", "(I)V");

			JValue[] args = new JValue[1];
			args[0] = new JValue(p0);
			// Same dispatch rule as the other wrappers, with the int passed in args.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setStrokeColor_I, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStrokeColor", "(I)V"), args);
		}

		/// <summary>
		/// Connector for setStrokeWidth; caches its delegate on first use.
		/// </summary>
		static Delegate GetSetStrokeWidth_IHandler()
		{
			if (cb_setStrokeWidth_I == null)
				cb_setStrokeWidth_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetStrokeWidth_I));
			return cb_setStrokeWidth_I;
		}

		/// <summary>
		/// Same peer lookup and pass-through of the int as n_SetStrokeColor_I.
		/// </summary>
		static void n_SetStrokeWidth_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			InsertLinearLayout layout = Java.Lang.Object.GetObject<InsertLinearLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			layout.SetStrokeWidth(p0);
		}

		[Register("setStrokeWidth", "(I)V", "GetSetStrokeWidth_IHandler")]
		public virtual void SetStrokeWidth(int p0)
		{
			if (id_setStrokeWidth_I == IntPtr.Zero)
				id_setStrokeWidth_I = JNIEnv.GetMethodID(class_ref, "setStrokeWidth", "(I)V");

			JValue[] args = new JValue[1];
			args[0] = new JValue(p0);
			// Virtual call for this exact type; for subclasses the method ID is resolved on each
			// call and the call is made non-virtually so base calls from an override reach Java.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setStrokeWidth_I, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStrokeWidth", "(I)V"), args);
		}
	}
}
