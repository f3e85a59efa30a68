/*
 * Exposes a Java custom-view interface to C# and lets each side call the other. Managed code
 * holding a Java object calls the IInsertCustomViewInvoker methods, which look up the Java method
 * by name and signature on the object's class and invoke it through JNI. In the other direction,
 * the handler names in the Register attributes point at static Get…Handler methods that hand Java
 * a delegate to an n_ method. That n_ method finds the managed object for the Java reference and
 * calls its interface member. Each invoker holds a global reference to its object's class from
 * construction until Dispose and caches method IDs on first use.
 */
using System;
using Android.Runtime;

namespace MelraRix.Views.Custom {
	// Metadata.xml XPath interface reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='InsertCustomView']"
	[Register ("sdk/insert/io/views/custom/InsertCustomView", "", "MelraRix.Views.Custom.IInsertCustomViewInvoker")]
	public partial interface IInsertCustomView : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='InsertCustomView']/method[@name='renderView' and count(parameter)=0]"
		[Register ("renderView", "()V", "GetRenderViewHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void RenderView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='InsertCustomView']/method[@name='setCornerRadii' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("setCornerRadii", "([F)V", "GetSetCornerRadii_arrayFHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void SetCornerRadii (float[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='InsertCustomView']/method[@name='setCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setCornerRadius", "(F)V", "GetSetCornerRadius_FHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void SetCornerRadius (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='InsertCustomView']/method[@name='setStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void SetStrokeColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.views.custom']/interface[@name='InsertCustomView']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeWidth", "(I)V", "GetSetStrokeWidth_IHandler:MelraRix.Views.Custom.IInsertCustomViewInvoker, MelraRix-1.51.51.664")]
		void SetStrokeWidth (int p0);

	}

	/// <summary>
	/// Wraps a Java object that implements the interface when no managed class does;
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("sdk/insert/io/views/custom/InsertCustomView", DoNotGenerateAcw=true)]
	internal class IInsertCustomViewInvoker : Java.Lang.Object, IInsertCustomView {

		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is initialised;
		/// only Validate uses it, while method calls go through the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("sdk/insert/io/views/custom/InsertCustomView");

		/// <summary>
		/// Reports the wrapped object's own runtime class rather than the interface class held in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInsertCustomViewInvoker); }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and released in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static new IInsertCustomView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IInsertCustomView> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface raises InvalidCastException naming its actual class instead of producing a
		/// wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "sdk.insert.io.views.custom.InsertCustomView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below makes a second Dispose harmless,
			// because the global reference is deleted at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInsertCustomViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only during the current JNI
			// frame, so it is promoted to a global one that later calls can use; the local copy is
			// then freed at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_renderView;
		/// <summary>
		/// Builds the delegate that Java receives for renderView on the first request and returns
		/// the same delegate afterwards; the Register attribute on the interface names this method.
		/// </summary>
		static Delegate GetRenderViewHandler ()
		{
			if (cb_renderView == null)
				cb_renderView = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RenderView));
			return cb_renderView;
		}

		static void n_RenderView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so the
			// wrapper must not release it.
			MelraRix.Views.Custom.IInsertCustomView __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IInsertCustomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderView ();
		}

		IntPtr id_renderView;
		public unsafe void RenderView ()
		{
			// The method ID is looked up on the first call and reused by this wrapper after that.
			if (id_renderView == IntPtr.Zero)
				id_renderView = JNIEnv.GetMethodID (class_ref, "renderView", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_renderView);
		}

		static Delegate cb_setCornerRadii_arrayF;
		static Delegate GetSetCornerRadii_arrayFHandler ()
		{
			if (cb_setCornerRadii_arrayF == null)
				cb_setCornerRadii_arrayF = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCornerRadii_arrayF));
			return cb_setCornerRadii_arrayF;
		}

		static void n_SetCornerRadii_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MelraRix.Views.Custom.IInsertCustomView __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IInsertCustomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java float array into a new managed array and passes it to the managed
			// implementation. Its contents are then copied back so that changes reach the Java
			// caller: radii {4, 4, 8, 8} changed to {0, 0, 8, 8} by the implementation are written
			// back element by element.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetCornerRadii (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_setCornerRadii_arrayF;
		public unsafe void SetCornerRadii (float[] p0)
		{
			if (id_setCornerRadii_arrayF == IntPtr.Zero)
				id_setCornerRadii_arrayF = JNIEnv.GetMethodID (class_ref, "setCornerRadii", "([F)V");
			// NewArray copies p0 into a new Java float array, because Java cannot read the managed
			// array directly; a single stack-allocated JValue then carries that array as the
			// argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCornerRadii_arrayF, __args);
			// After the call the Java array is copied back into p0, so edits made on the Java side
			// show up in the caller's array, and the local reference is released; both steps run
			// only for a non-null p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setCornerRadius_F;
		static Delegate GetSetCornerRadius_FHandler ()
		{
			if (cb_setCornerRadius_F == null)
				cb_setCornerRadius_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetCornerRadius_F));
			return cb_setCornerRadius_F;
		}

		static void n_SetCornerRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			MelraRix.Views.Custom.IInsertCustomView __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IInsertCustomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCornerRadius (p0);
		}

		IntPtr id_setCornerRadius_F;
		public unsafe void SetCornerRadius (float p0)
		{
			if (id_setCornerRadius_F == IntPtr.Zero)
				id_setCornerRadius_F = JNIEnv.GetMethodID (class_ref, "setCornerRadius", "(F)V");
			// One stack-allocated JValue holds the float argument, so no heap allocation is made
			// per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCornerRadius_F, __args);
		}

		static Delegate cb_setStrokeColor_I;
		static Delegate GetSetStrokeColor_IHandler ()
		{
			if (cb_setStrokeColor_I == null)
				cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetStrokeColor_I));
			return cb_setStrokeColor_I;
		}

		static void n_SetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MelraRix.Views.Custom.IInsertCustomView __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IInsertCustomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStrokeColor (p0);
		}

		IntPtr id_setStrokeColor_I;
		/// <summary>
		/// p0 is passed to Java as a raw int that matches the (I)V signature, with no conversion
		/// from any managed color type.
		/// </summary>
		public unsafe void SetStrokeColor (int p0)
		{
			if (id_setStrokeColor_I == IntPtr.Zero)
				id_setStrokeColor_I = JNIEnv.GetMethodID (class_ref, "setStrokeColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setStrokeColor_I, __args);
		}

		static Delegate cb_setStrokeWidth_I;
		static Delegate GetSetStrokeWidth_IHandler ()
		{
			if (cb_setStrokeWidth_I == null)
				cb_setStrokeWidth_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetStrokeWidth_I));
			return cb_setStrokeWidth_I;
		}

		static void n_SetStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MelraRix.Views.Custom.IInsertCustomView __this = Java.Lang.Object.GetObject<MelraRix.Views.Custom.IInsertCustomView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStrokeWidth (p0);
		}

		IntPtr id_setStrokeWidth_I;
		public unsafe void SetStrokeWidth (int p0)
		{
			if (id_setStrokeWidth_I == IntPtr.Zero)
				id_setStrokeWidth_I = JNIEnv.GetMethodID (class_ref, "setStrokeWidth", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setStrokeWidth_I, __args);
		}

	}
}
