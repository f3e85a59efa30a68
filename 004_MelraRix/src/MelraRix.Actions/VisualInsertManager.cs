/*
 * Binds a Java manager that keeps visual inserts and reports whether any insert, a full-screen one
 * or a given one is showing. It lets managed code add, create, fetch and remove inserts and
 * forward create and destroy events. Most Java methods appear twice: once as a virtual managed
 * member that calls into Java, and once as a static n_ callback with a Get…Handler factory that
 * Java reaches when the object is a managed subclass overriding that member. Each virtual member
 * compares GetType() with ThresholdType to choose a normal or a nonvirtual Java call. Method IDs
 * and callback delegates are created lazily and cached in static fields.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace MelraRix.Actions {

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']"
		[global::Android.Runtime.Register ("sdk/insert/io/actions/VisualInsertManager", DoNotGenerateAcw = true)]
		public class VisualInsertManager : global::Java.Lang.Object, global::MelraRix.Actions.IVisualInsertLifecycleListener {

			/// <summary>
			/// JNI class reference shared by every lookup in this class; FindClass fills it on the
			/// first read of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("sdk/insert/io/actions/VisualInsertManager", ref java_class_handle);
				}
			}

			/// <summary>
			/// A managed subclass inherits these, so ThresholdType still names VisualInsertManager
			/// while GetType() names the subclass; the virtual members below rely on that
			/// difference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VisualInsertManager); }
			}

			/// <summary>
			/// Protected so managed subclasses can chain to it; it wraps an existing Java handle
			/// under the given ownership mode.
			/// </summary>
			protected VisualInsertManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getInstance;
			public static global::MelraRix.Actions.VisualInsertManager Instance {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='getInstance' and count(parameter)=0]"
				[Register ("getInstance", "()Lsdk/insert/io/actions/VisualInsertManager;", "GetGetInstanceHandler")]
				get {
					if (id_getInstance == IntPtr.Zero)
						id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/actions/VisualInsertManager;");
					try {
						// Calls the static getInstance on every read; from then on, the wrapper
						// owns the returned local reference.
						return global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate for the Java-to-managed callback, built once by the factory below and then
			/// reused.
			/// </summary>
			static Delegate cb_isAnyFullScreenInsertShowing;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of IsAnyFullScreenInsertShowing, this factory is
			/// what the runtime uses to bind the Java method to managed code; CreateDelegate wraps
			/// the n_ method so a managed exception is passed back to Java instead of escaping
			/// across the native boundary.
			/// </summary>
			static Delegate GetIsAnyFullScreenInsertShowingHandler ()
			{
				if (cb_isAnyFullScreenInsertShowing == null)
					cb_isAnyFullScreenInsertShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnyFullScreenInsertShowing);
				return cb_isAnyFullScreenInsertShowing;
			}

			static bool n_IsAnyFullScreenInsertShowing (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the managed object behind the Java this; DoNotTransfer because the
				// reference belongs to the JNI call and must not be released here. Reading the
				// property then runs the subclass's override.
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsAnyFullScreenInsertShowing;
			}
#pragma warning restore 0169

			static IntPtr id_isAnyFullScreenInsertShowing;
			public virtual unsafe bool IsAnyFullScreenInsertShowing {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='isAnyFullScreenInsertShowing' and count(parameter)=0]"
				[Register ("isAnyFullScreenInsertShowing", "()Z", "GetIsAnyFullScreenInsertShowingHandler")]
				get {
					if (id_isAnyFullScreenInsertShowing == IntPtr.Zero)
						id_isAnyFullScreenInsertShowing = JNIEnv.GetMethodID (class_ref, "isAnyFullScreenInsertShowing", "()Z");
					try {
						// On an exact VisualInsertManager, a normal call lets Java dispatch by
						// itself. On a managed subclass, a virtual Java call would reach the
						// registered callback and loop back into the override. The nonvirtual call
						// therefore runs the Java base method, which is what an override calling
						// base.IsAnyFullScreenInsertShowing needs.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isAnyFullScreenInsertShowing);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAnyFullScreenInsertShowing", "()Z"));
					} finally {
					}
				}
			}

			static Delegate cb_isAnyInsertShowing;
#pragma warning disable 0169
			/// <summary>
			/// Same callback arrangement as the full-screen check, for isAnyInsertShowing.
			/// </summary>
			static Delegate GetIsAnyInsertShowingHandler ()
			{
				if (cb_isAnyInsertShowing == null)
					cb_isAnyInsertShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnyInsertShowing);
				return cb_isAnyInsertShowing;
			}

			static bool n_IsAnyInsertShowing (IntPtr jnienv, IntPtr native__this)
			{
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsAnyInsertShowing;
			}
#pragma warning restore 0169

			static IntPtr id_isAnyInsertShowing;
			public virtual unsafe bool IsAnyInsertShowing {
				// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='isAnyInsertShowing' and count(parameter)=0]"
				[Register ("isAnyInsertShowing", "()Z", "GetIsAnyInsertShowingHandler")]
				get {
					// Looked up once and cached; the ID is tied to class_ref, so one lookup serves
					// every instance and subclass.
					if (id_isAnyInsertShowing == IntPtr.Zero)
						id_isAnyInsertShowing = JNIEnv.GetMethodID (class_ref, "isAnyInsertShowing", "()Z");
					try {
						// Same split as IsAnyFullScreenInsertShowing; the method ID for the
						// nonvirtual path is looked up from ThresholdClass on each such call
						// rather than cached.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isAnyInsertShowing);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAnyInsertShowing", "()Z"));
					} finally {
					}
				}
			}

			static Delegate cb_addVisualInsert_Lsdk_melrarix_actions_VisualInsert_;
#pragma warning disable 0169
			/// <summary>
			/// Factory named in AddVisualInsert's Register attribute; like the other factories, it
			/// builds its delegate only once.
			/// </summary>
			static Delegate GetAddVisualInsert_Lsdk_melrarix_actions_VisualInsert_Handler ()
			{
				if (cb_addVisualInsert_Lsdk_melrarix_actions_VisualInsert_ == null)
					cb_addVisualInsert_Lsdk_melrarix_actions_VisualInsert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddVisualInsert_Lsdk_melrarix_actions_VisualInsert_);
				return cb_addVisualInsert_Lsdk_melrarix_actions_VisualInsert_;
			}

			static void n_AddVisualInsert_Lsdk_melrarix_actions_VisualInsert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is also wrapped with DoNotTransfer, since the Java caller still
				// owns that reference; a null insert from Java reaches the override as null.
				global::MelraRix.Actions.VisualInsert p0 = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsert> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddVisualInsert (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for addVisualInsert; zero until the first managed call to AddVisualInsert.
			/// </summary>
			static IntPtr id_addVisualInsert_Lsdk_melrarix_actions_VisualInsert_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='addVisualInsert' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.actions.VisualInsert']]"
			[Register ("addVisualInsert", "(Lsdk/insert/io/actions/VisualInsert;)V", "GetAddVisualInsert_Lsdk_melrarix_actions_VisualInsert_Handler")]
			public virtual unsafe void AddVisualInsert (global::MelraRix.Actions.VisualInsert p0)
			{
				if (id_addVisualInsert_Lsdk_melrarix_actions_VisualInsert_ == IntPtr.Zero)
					id_addVisualInsert_Lsdk_melrarix_actions_VisualInsert_ = JNIEnv.GetMethodID (class_ref, "addVisualInsert", "(Lsdk/insert/io/actions/VisualInsert;)V");
				try {
					// One-slot argument array on the stack, valid only for the Java call below;
					// new JValue(p0) stores the Java handle behind p0.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_addVisualInsert_Lsdk_melrarix_actions_VisualInsert_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addVisualInsert", "(Lsdk/insert/io/actions/VisualInsert;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_createVisualInsert_Lsdk_melrarix_network_responses_InsertModel_;
#pragma warning disable 0169
			static Delegate GetCreateVisualInsert_Lsdk_melrarix_network_responses_InsertModel_Handler ()
			{
				if (cb_createVisualInsert_Lsdk_melrarix_network_responses_InsertModel_ == null)
					cb_createVisualInsert_Lsdk_melrarix_network_responses_InsertModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateVisualInsert_Lsdk_melrarix_network_responses_InsertModel_);
				return cb_createVisualInsert_Lsdk_melrarix_network_responses_InsertModel_;
			}

			static IntPtr n_CreateVisualInsert_Lsdk_melrarix_network_responses_InsertModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::MelraRix.Network.Responses.InsertModel p0 = global::Java.Lang.Object.GetObject<global::MelraRix.Network.Responses.InsertModel> (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the override's result into a new local reference that
				// Java receives as the return value; a null result reaches Java as null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateVisualInsert (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_createVisualInsert_Lsdk_melrarix_network_responses_InsertModel_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='createVisualInsert' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.network.responses.InsertModel']]"
			[Register ("createVisualInsert", "(Lsdk/insert/io/network/responses/InsertModel;)Lsdk/insert/io/actions/VisualInsert;", "GetCreateVisualInsert_Lsdk_melrarix_network_responses_InsertModel_Handler")]
			public virtual unsafe global::MelraRix.Actions.VisualInsert CreateVisualInsert (global::MelraRix.Network.Responses.InsertModel p0)
			{
				if (id_createVisualInsert_Lsdk_melrarix_network_responses_InsertModel_ == IntPtr.Zero)
					id_createVisualInsert_Lsdk_melrarix_network_responses_InsertModel_ = JNIEnv.GetMethodID (class_ref, "createVisualInsert", "(Lsdk/insert/io/network/responses/InsertModel;)Lsdk/insert/io/actions/VisualInsert;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					global::MelraRix.Actions.VisualInsert __ret;
					// Both paths hand the returned local reference to GetObject with
					// TransferLocalRef, so the managed wrapper owns it; a null from Java comes
					// back as null.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsert> (JNIEnv.CallObjectMethod  (Handle, id_createVisualInsert_Lsdk_melrarix_network_responses_InsertModel_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsert> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createVisualInsert", "(Lsdk/insert/io/network/responses/InsertModel;)Lsdk/insert/io/actions/VisualInsert;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// getVisualInsert is not virtual, and its Register attribute names no handler, so
			/// there is no n_ callback: a managed subclass cannot override it, and the call always
			/// goes through plain Java dispatch.
			/// </summary>
			static IntPtr id_getVisualInsert_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='getVisualInsert' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getVisualInsert", "(I)Lsdk/insert/io/actions/VisualInsert;", "")]
			public unsafe global::MelraRix.Actions.VisualInsert GetVisualInsert (int p0)
			{
				if (id_getVisualInsert_I == IntPtr.Zero)
					id_getVisualInsert_I = JNIEnv.GetMethodID (class_ref, "getVisualInsert", "(I)Lsdk/insert/io/actions/VisualInsert;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					global::MelraRix.Actions.VisualInsert __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsert> (JNIEnv.CallObjectMethod  (Handle, id_getVisualInsert_I, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			static Delegate cb_isInsertShowing_I;
#pragma warning disable 0169
			static Delegate GetIsInsertShowing_IHandler ()
			{
				if (cb_isInsertShowing_I == null)
					cb_isInsertShowing_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsInsertShowing_I);
				return cb_isInsertShowing_I;
			}

			static bool n_IsInsertShowing_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int is passed to the override unchanged; JNI ints map directly onto C# int,
				// so no handle conversion is needed.
				return __this.IsInsertShowing (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for isInsertShowing; the signature (I)Z selects the overload taking one
			/// int and returning a boolean.
			/// </summary>
			static IntPtr id_isInsertShowing_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='isInsertShowing' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("isInsertShowing", "(I)Z", "GetIsInsertShowing_IHandler")]
			public virtual unsafe bool IsInsertShowing (int p0)
			{
				if (id_isInsertShowing_I == IntPtr.Zero)
					id_isInsertShowing_I = JNIEnv.GetMethodID (class_ref, "isInsertShowing", "(I)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(int) stores the number itself, so unlike object arguments there is no
					// reference whose lifetime matters.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isInsertShowing_I, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInsertShowing", "(I)Z"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for onCreate; together with its factory and n_OnCreate, it lets
			/// Java's onCreate reach an override of OnCreate in a managed subclass.
			/// </summary>
			static Delegate cb_onCreate_Lsdk_melrarix_actions_VisualInsert_;
#pragma warning disable 0169
			static Delegate GetOnCreate_Lsdk_melrarix_actions_VisualInsert_Handler ()
			{
				if (cb_onCreate_Lsdk_melrarix_actions_VisualInsert_ == null)
					cb_onCreate_Lsdk_melrarix_actions_VisualInsert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Lsdk_melrarix_actions_VisualInsert_);
				return cb_onCreate_Lsdk_melrarix_actions_VisualInsert_;
			}

			static void n_OnCreate_Lsdk_melrarix_actions_VisualInsert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::MelraRix.Actions.VisualInsert p0 = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsert> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The insert is wrapped with DoNotTransfer, as in AddVisualInsert, so the Java
				// caller keeps ownership.
				__this.OnCreate (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onCreate_Lsdk_melrarix_actions_VisualInsert_;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.actions.VisualInsert']]"
			[Register ("onCreate", "(Lsdk/insert/io/actions/VisualInsert;)V", "GetOnCreate_Lsdk_melrarix_actions_VisualInsert_Handler")]
			public virtual unsafe void OnCreate (global::MelraRix.Actions.VisualInsert p0)
			{
				if (id_onCreate_Lsdk_melrarix_actions_VisualInsert_ == IntPtr.Zero)
					id_onCreate_Lsdk_melrarix_actions_VisualInsert_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Lsdk/insert/io/actions/VisualInsert;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same exact-type check as the other virtual members; a managed subclass
					// calling base.OnCreate goes through the nonvirtual path to the Java
					// implementation.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_onCreate_Lsdk_melrarix_actions_VisualInsert_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Lsdk/insert/io/actions/VisualInsert;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_onDestroy_I;
#pragma warning disable 0169
			static Delegate GetOnDestroy_IHandler ()
			{
				if (cb_onDestroy_I == null)
					cb_onDestroy_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDestroy_I);
				return cb_onDestroy_I;
			}

			/// <summary>
			/// Forwards Java's onDestroy and its int argument to the managed OnDestroy, which an
			/// override may replace.
			/// </summary>
			static void n_OnDestroy_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDestroy (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onDestroy_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onDestroy", "(I)V", "GetOnDestroy_IHandler")]
			public virtual unsafe void OnDestroy (int p0)
			{
				if (id_onDestroy_I == IntPtr.Zero)
					id_onDestroy_I = JNIEnv.GetMethodID (class_ref, "onDestroy", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Normal call for an exact VisualInsertManager, nonvirtual call to the Java
					// base method for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_onDestroy_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "(I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for removeVisualInsert callbacks, created on first request and cached.
			/// </summary>
			static Delegate cb_removeVisualInsert_I;
#pragma warning disable 0169
			static Delegate GetRemoveVisualInsert_IHandler ()
			{
				if (cb_removeVisualInsert_I == null)
					cb_removeVisualInsert_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveVisualInsert_I);
				return cb_removeVisualInsert_I;
			}

			/// <summary>
			/// Forwards Java's removeVisualInsert to the managed RemoveVisualInsert, so a managed
			/// override sees removals whether they start in Java or in managed code.
			/// </summary>
			static void n_RemoveVisualInsert_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveVisualInsert (p0);
			}
#pragma warning restore 0169

			static IntPtr id_removeVisualInsert_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='removeVisualInsert' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("removeVisualInsert", "(I)V", "GetRemoveVisualInsert_IHandler")]
			public virtual unsafe void RemoveVisualInsert (int p0)
			{
				if (id_removeVisualInsert_I == IntPtr.Zero)
					id_removeVisualInsert_I = JNIEnv.GetMethodID (class_ref, "removeVisualInsert", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The exact-type check picks plain or nonvirtual dispatch, as in the members
					// above.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_removeVisualInsert_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeVisualInsert", "(I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setIsFullScreenInsertShowing callbacks, created on first request and
			/// cached.
			/// </summary>
			static Delegate cb_setIsFullScreenInsertShowing_Z;
#pragma warning disable 0169
			static Delegate GetSetIsFullScreenInsertShowing_ZHandler ()
			{
				if (cb_setIsFullScreenInsertShowing_Z == null)
					cb_setIsFullScreenInsertShowing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsFullScreenInsertShowing_Z);
				return cb_setIsFullScreenInsertShowing_Z;
			}

			/// <summary>
			/// Forwards Java's setIsFullScreenInsertShowing flag to the managed setter, letting a
			/// subclass override it.
			/// </summary>
			static void n_SetIsFullScreenInsertShowing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::MelraRix.Actions.VisualInsertManager __this = global::Java.Lang.Object.GetObject<global::MelraRix.Actions.VisualInsertManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetIsFullScreenInsertShowing (p0);
			}
#pragma warning restore 0169

			static IntPtr id_setIsFullScreenInsertShowing_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='VisualInsertManager']/method[@name='setIsFullScreenInsertShowing' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsFullScreenInsertShowing", "(Z)V", "GetSetIsFullScreenInsertShowing_ZHandler")]
			public virtual unsafe void SetIsFullScreenInsertShowing (bool p0)
			{
				if (id_setIsFullScreenInsertShowing_Z == IntPtr.Zero)
					id_setIsFullScreenInsertShowing_Z = JNIEnv.GetMethodID (class_ref, "setIsFullScreenInsertShowing", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For a subclass, the nonvirtual call is how an override of
					// SetIsFullScreenInsertShowing reaches the Java method it replaces; a normal
					// call here would come back through the callback into the override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIsFullScreenInsertShowing_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsFullScreenInsertShowing", "(Z)V"), __args);
				} finally {
				}
			}

		}
}
