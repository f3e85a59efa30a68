/*
 * Gives managed code a JNI path to a Java singleton that picks insert actions, and to a nested
 * Java comparator that orders them. Each wrapper finds its Java class on first use and keeps the
 * reference in java_class_handle. Each method stores its JNI method ID in a static field the first
 * time it runs, so later calls skip the lookup. The comparator also works from Java to managed
 * code: Java's compare enters through n_Compare, which the handler named in the Register attribute
 * supplies, and that forwards to the virtual Compare. ChooseInserts turns a managed list of
 * Integer into a temporary Java list, calls the Java method and wraps the Java list it returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace MelraRix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsChooser']"
	[global::Android.Runtime.Register("sdk/insert/io/actions/InsertsChooser", DoNotGenerateAcw=true)]
	public sealed class InsertsChooser : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsChooser.InsertPriorityComparator']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertsChooser$InsertPriorityComparator", DoNotGenerateAcw=true)]
		public class InsertPriorityComparator : global::Java.Lang.Object, global::Java.Util.IComparator {

			/// <summary>
			/// FindClass fills this field through its ref parameter on the first lookup and returns
			/// the stored class reference after that.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/InsertsChooser$InsertPriorityComparator", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mark where the Java binding ends. Compare checks
			/// the runtime type against ThresholdType to tell a managed subclass apart from this
			/// wrapper itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InsertPriorityComparator); }
			}

			/// <summary>
			/// Wraps an existing Java comparator. The transfer argument decides whether this
			/// wrapper takes over the passed reference or leaves it with the caller.
			/// </summary>
			protected InsertPriorityComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Holds the delegate Java uses for compare, so it is built at most once.
			/// </summary>
			static Delegate cb_compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Compare names this method as the source of the native
			/// callback for compare. The delegate is created on the first request and returned
			/// again on later ones.
			/// </summary>
			static Delegate GetCompare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_Handler ()
			{
				if (cb_compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_ == null)
					cb_compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_);
				return cb_compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_;
			}

			/// <summary>
			/// Runs when Java calls compare on an object backed by managed code. It finds the
			/// managed wrappers for the receiver and both arguments and forwards to the virtual
			/// Compare, so an override in a subclass decides the order. DoNotTransfer is used
			/// because these references belong to the Java caller and must not be freed here.
			/// </summary>
			static int n_Compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::MelraRix.Actions.InsertsChooser.InsertPriorityComparator __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertsChooser.InsertPriorityComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::MelraRix.Actions.InsertAction p0 = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertAction> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::MelraRix.Actions.InsertAction p1 = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.InsertAction> (native_p1, JniHandleOwnership.DoNotTransfer);
				// By Java Comparator convention, a negative result puts p0 first, zero means equal
				// and a positive result puts p1 first.
				int __ret = __this.Compare (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsChooser.InsertPriorityComparator']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='sdk.insert.io.actions.InsertAction'] and parameter[2][@type='sdk.insert.io.actions.InsertAction']]"
			[Register ("compare", "(Lsdk/insert/io/actions/InsertAction;Lsdk/insert/io/actions/InsertAction;)I", "GetCompare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_Handler")]
			public virtual unsafe int Compare (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				// A zero method ID means the lookup has not happened yet.
				if (id_compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_ == IntPtr.Zero)
					id_compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lsdk/insert/io/actions/InsertAction;Lsdk/insert/io/actions/InsertAction;)I");
				// The argument buffer lives on the stack only for this call, which is long enough
				// because Java reads the arguments during the call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				int __ret;
				// For an exact InsertPriorityComparator, a normal virtual JNI call is made. For a
				// managed subclass, the Java method is called nonvirtually on this class. A
				// virtual call would come back through n_Compare, so a subclass override that
				// calls base.Compare would recurse without end. The nonvirtual branch looks up its
				// method ID on every call and does not use the stored one.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_compare_Lsdk_melrarix_actions_InsertAction_Lsdk_melrarix_actions_InsertAction_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Lsdk/insert/io/actions/InsertAction;Lsdk/insert/io/actions/InsertAction;)I"), __args);
				return __ret;
			}
		}

		/// <summary>
		/// Class reference for the outer Java class, stored in its own field apart from the
		/// comparator's.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertsChooser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertsChooser); }
		}

		/// <summary>
		/// Internal, so outside code gets an instance through Instance.
		/// </summary>
		internal InsertsChooser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		/// <summary>
		/// Calls the static Java getInstance on every read and keeps no managed copy.
		/// TransferLocalRef hands the returned local reference to the wrapper, which frees it.
		/// </summary>
		public static global::MelraRix.Actions.InsertsChooser Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsChooser']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lsdk/insert/io/actions/InsertsChooser;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/actions/InsertsChooser;");
				try {
					return global::Java.Lang.Object.GetObject<MelraRix.Actions.InsertsChooser> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_chooseInserts_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsChooser']/method[@name='chooseInserts' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register ("chooseInserts", "(Ljava/util/List;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertAction> ChooseInserts (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			if (id_chooseInserts_Ljava_util_List_ == IntPtr.Zero)
				id_chooseInserts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "chooseInserts", "(Ljava/util/List;)Ljava/util/List;");
			// Creates a Java list from p0 as a local reference. The finally block deletes it even
			// if the Java method throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Wraps the Java list that was returned as an IList of InsertAction.
				// TransferLocalRef gives the wrapper ownership of the returned reference.
				global::System.Collections.Generic.IList<global::MelraRix.Actions.InsertAction> __ret = global::Android.Runtime.JavaList<global::MelraRix.Actions.InsertAction>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_chooseInserts_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsChooser']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "")]
		public static void Init ()
		{
			// Static, so the call goes through class_ref and needs no instance.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetStaticMethodID (class_ref, "init", "()V");
			try {
				 JNIEnv.CallStaticVoidMethod  (class_ref, id_init);
			} finally {
			}
		}
	}
}
