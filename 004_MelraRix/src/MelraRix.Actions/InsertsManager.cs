/*
 * Gives managed code JNI access to a Java insert manager. Static members call the Java class
 * directly through class_ref. Instance members call through Handle, so they need a wrapper, which
 * Instance supplies. Each member looks up its Java method ID once and keeps it in a static field,
 * where zero means not yet looked up. Strings, lists and maps are turned into new Java objects
 * held by local references, and a finally block deletes those after the call even if Java throws.
 * Wrapped Java objects such as views, events and trigger models pass their existing handles and
 * stay owned by the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace MelraRix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']"
	[global::Android.Runtime.Register ("sdk/insert/io/actions/InsertsManager", DoNotGenerateAcw=true)]
	public sealed class InsertsManager : global::Java.Lang.Object {

		/// <summary>
		/// Filled on the first access to class_ref. Every static call and every method-ID lookup
		/// below goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/actions/InsertsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// InsertsManager is sealed, so no managed subclass exists. The instance methods below
		/// therefore use plain virtual JNI calls, with no ThresholdType check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InsertsManager); }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot construct one directly and uses Instance
		/// instead.
		/// </summary>
		internal InsertsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInserts;
		/// <summary>
		/// Internal property returning the Java SparseArray from getInserts. The managed
		/// SparseArray is not generic, so callers cast the items themselves.
		/// </summary>
		internal global::Android.Util.SparseArray Inserts {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='getInserts' and count(parameter)=0]"
			[Register ("getInserts", "()Landroid/util/SparseArray;", "GetGetInsertsHandler")]
			get {
				if (id_getInserts == IntPtr.Zero)
					id_getInserts = JNIEnv.GetMethodID (class_ref, "getInserts", "()Landroid/util/SparseArray;");
				try {
					// Called through Handle, so this wrapper must still hold a live Java
					// reference. TransferLocalRef lets the returned array's wrapper free the local
					// reference Java handed back.
					return global::Java.Lang.Object.GetObject<Android.Util.SparseArray> (JNIEnv.CallObjectMethod  (Handle, id_getInserts), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Asks Java for the singleton on every read. Each instance member below calls through
		/// Handle on a wrapper like the one returned here.
		/// </summary>
		public static global::MelraRix.Actions.InsertsManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lsdk/insert/io/actions/InsertsManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/actions/InsertsManager;");
				try {
					return global::Java.Lang.Object.GetObject<MelraRix.Actions.InsertsManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isActivityDestroyed;
		/// <summary>
		/// Asked from Java on every read with nothing cached on the managed side, so two reads can
		/// differ if the Java state changes between them.
		/// </summary>
		public static bool IsActivityDestroyed {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='isActivityDestroyed' and count(parameter)=0]"
			[Register ("isActivityDestroyed", "()Z", "GetIsActivityDestroyedHandler")]
			get {
				if (id_isActivityDestroyed == IntPtr.Zero)
					id_isActivityDestroyed = JNIEnv.GetStaticMethodID (class_ref, "isActivityDestroyed", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isActivityDestroyed);
				} finally {
				}
			}
		}

		static IntPtr id_isInited;
		/// <summary>
		/// Also read fresh from Java each time. No managed field mirrors this flag, and nothing in
		/// this class sets it directly.
		/// </summary>
		public static bool IsInited {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='isInited' and count(parameter)=0]"
			[Register ("isInited", "()Z", "GetIsInitedHandler")]
			get {
				if (id_isInited == IntPtr.Zero)
					id_isInited = JNIEnv.GetStaticMethodID (class_ref, "isInited", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isInited);
				} finally {
				}
			}
		}

		static IntPtr id_destroyInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='destroyInstance' and count(parameter)=0]"
		[Register ("destroyInstance", "()V", "")]
		public static void DestroyInstance ()
		{
			// Static methods are resolved with GetStaticMethodID and called with CallStatic, and
			// instance methods with GetMethodID and Call. Mixing the two kinds of ID is invalid in
			// JNI, so each member keeps the lookup that matches its call.
			if (id_destroyInstance == IntPtr.Zero)
				id_destroyInstance = JNIEnv.GetStaticMethodID (class_ref, "destroyInstance", "()V");
			try {
				 JNIEnv.CallStaticVoidMethod  (class_ref, id_destroyInstance);
			} finally {
			}
		}

		static IntPtr id_getInsert_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='getInsert' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getInsert", "(I)Lsdk/insert/io/actions/InsertAction;", "")]
		public static unsafe global::MelraRix.Actions.InsertAction GetInsert (int p0)
		{
			// Static lookup by an int key that needs no instance.
			if (id_getInsert_I == IntPtr.Zero)
				id_getInsert_I = JNIEnv.GetStaticMethodID (class_ref, "getInsert", "(I)Lsdk/insert/io/actions/InsertAction;");
			try {
				JValue* __args = stackalloc JValue [1];
				// An int fits straight into the JValue, so no local reference is made and the
				// finally has nothing to free.
				__args [0] = new JValue (p0);
				// If Java returns null, GetObject gives back null and no wrapper is created.
				// Callers must check for null before using the result.
				global::MelraRix.Actions.InsertAction __ret = global::Java.Lang.Object.GetObject<MelraRix.Actions.InsertAction> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInsert_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_init_Landroid_util_SparseArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.util.SparseArray']]"
		[Register ("init", "(Landroid/util/SparseArray;)V", "")]
		public static unsafe void Init (global::Android.Util.SparseArray p0)
		{
			// Static, like the other Init. p0 goes by the handle of its existing wrapper, which
			// the caller keeps owning, so nothing is deleted afterward.
			if (id_init_Landroid_util_SparseArray_ == IntPtr.Zero)
				id_init_Landroid_util_SparseArray_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/util/SparseArray;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_util_SparseArray_, __args);
			} finally {
			}
		}

		static IntPtr id_removeInsertFullyDisplayedAfterAnimation_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='removeInsertFullyDisplayedAfterAnimation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeInsertFullyDisplayedAfterAnimation", "(I)V", "")]
		public unsafe void RemoveInsertFullyDisplayedAfterAnimation (int p0)
		{
			// Like SetInsertFullyDisplayedAfterAnimation and
			// WasInsertFullyDisplayedAfterAnimation, this takes one int and calls through Handle,
			// so it needs an instance, for example one from Instance.
			if (id_removeInsertFullyDisplayedAfterAnimation_I == IntPtr.Zero)
				id_removeInsertFullyDisplayedAfterAnimation_I = JNIEnv.GetMethodID (class_ref, "removeInsertFullyDisplayedAfterAnimation", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_removeInsertFullyDisplayedAfterAnimation_I, __args);
			} finally {
			}
		}

		static IntPtr id_removeVisualInsertInitedObservable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='removeVisualInsertInitedObservable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeVisualInsertInitedObservable", "(Ljava/lang/String;)V", "")]
		public static unsafe void RemoveVisualInsertInitedObservable (string p0)
		{
			if (id_removeVisualInsertInitedObservable_Ljava_lang_String_ == IntPtr.Zero)
				id_removeVisualInsertInitedObservable_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "removeVisualInsertInitedObservable", "(Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference. The finally deletes it so
			// repeated calls do not fill the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_removeVisualInsertInitedObservable_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_repopulateInsertsMapping_Landroid_util_SparseArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='repopulateInsertsMapping' and count(parameter)=1 and parameter[1][@type='android.util.SparseArray']]"
		[Register ("repopulateInsertsMapping", "(Landroid/util/SparseArray;)V", "")]
		public unsafe void RepopulateInsertsMapping (global::Android.Util.SparseArray p0)
		{
			// Takes a SparseArray like the static Init but is called on an instance through
			// Handle. The array is passed by its existing handle.
			if (id_repopulateInsertsMapping_Landroid_util_SparseArray_ == IntPtr.Zero)
				id_repopulateInsertsMapping_Landroid_util_SparseArray_ = JNIEnv.GetMethodID (class_ref, "repopulateInsertsMapping", "(Landroid/util/SparseArray;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_repopulateInsertsMapping_Landroid_util_SparseArray_, __args);
			} finally {
			}
		}

		static IntPtr id_runApplicationLaunchInsert_Lsdk_melrarix_events_InsertEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runApplicationLaunchInsert' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.events.InsertEvent']]"
		[Register ("runApplicationLaunchInsert", "(Lsdk/insert/io/events/InsertEvent;)V", "")]
		public unsafe void RunApplicationLaunchInsert (global::MelraRix.Events.InsertEvent p0)
		{
			// The InsertEvent is passed by its wrapper's handle and stays with the caller. No
			// local reference is created, so the try has no cleanup.
			if (id_runApplicationLaunchInsert_Lsdk_melrarix_events_InsertEvent_ == IntPtr.Zero)
				id_runApplicationLaunchInsert_Lsdk_melrarix_events_InsertEvent_ = JNIEnv.GetMethodID (class_ref, "runApplicationLaunchInsert", "(Lsdk/insert/io/events/InsertEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_runApplicationLaunchInsert_Lsdk_melrarix_events_InsertEvent_, __args);
			} finally {
			}
		}

		static IntPtr id_runClickInsertAction_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runClickInsertAction' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("runClickInsertAction", "(Landroid/view/View;)I", "")]
		public unsafe int RunClickInsertAction (global::Android.Views.View p0)
		{
			// Takes a single View and returns the int from Java unchanged. That value's meaning
			// comes from the Java method.
			if (id_runClickInsertAction_Landroid_view_View_ == IntPtr.Zero)
				id_runClickInsertAction_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "runClickInsertAction", "(Landroid/view/View;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				int __ret = JNIEnv.CallIntMethod  (Handle, id_runClickInsertAction_Landroid_view_View_, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_runCustomInsert_Lsdk_melrarix_events_InsertEvent_Ljava_util_List_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runCustomInsert' and count(parameter)=3 and parameter[1][@type='sdk.insert.io.events.InsertEvent'] and parameter[2][@type='java.util.List&lt;sdk.insert.io.network.responses.TriggerModel&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("runCustomInsert", "(Lsdk/insert/io/events/InsertEvent;Ljava/util/List;Ljava/util/Map;)V", "")]
		public unsafe void RunCustomInsert (global::MelraRix.Events.InsertEvent p0, global::System.Collections.Generic.IList<global::MelraRix.Network.Responses.TriggerModel> p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			if (id_runCustomInsert_Lsdk_melrarix_events_InsertEvent_Ljava_util_List_Ljava_util_Map_ == IntPtr.Zero)
				id_runCustomInsert_Lsdk_melrarix_events_InsertEvent_Ljava_util_List_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "runCustomInsert", "(Lsdk/insert/io/events/InsertEvent;Ljava/util/List;Ljava/util/Map;)V");
			// Both managed collections become Java objects held by local references, one for the
			// list and one for the map. Both are made before the try, and the finally deletes both
			// even when the call throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::MelraRix.Network.Responses.TriggerModel>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				// p0 is already a Java wrapper and goes by its handle. Only the list and the map
				// needed conversion.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod  (Handle, id_runCustomInsert_Lsdk_melrarix_events_InsertEvent_Ljava_util_List_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_runCustomInserts_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runCustomInserts' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("runCustomInserts", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void RunCustomInserts (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_runCustomInserts_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_runCustomInserts_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "runCustomInserts", "(Ljava/lang/String;Ljava/util/Map;)V");
			// The string and the map each get a local reference before the try. Both are released
			// in the finally, in the order they were created.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_runCustomInserts_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_runElementViewInsert_Lsdk_melrarix_events_InsertEvent_Lsdk_melrarix_network_responses_TriggerModel_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runElementViewInsert' and count(parameter)=3 and parameter[1][@type='sdk.insert.io.events.InsertEvent'] and parameter[2][@type='sdk.insert.io.network.responses.TriggerModel'] and parameter[3][@type='android.view.View']]"
		[Register ("runElementViewInsert", "(Lsdk/insert/io/events/InsertEvent;Lsdk/insert/io/network/responses/TriggerModel;Landroid/view/View;)I", "")]
		public unsafe int RunElementViewInsert (global::MelraRix.Events.InsertEvent p0, global::MelraRix.Network.Responses.TriggerModel p1, global::Android.Views.View p2)
		{
			// The three arguments must go in the order event, trigger, view to match the JNI
			// signature string. RunVisualManipulationInsert takes event, view, trigger instead.
			if (id_runElementViewInsert_Lsdk_melrarix_events_InsertEvent_Lsdk_melrarix_network_responses_TriggerModel_Landroid_view_View_ == IntPtr.Zero)
				id_runElementViewInsert_Lsdk_melrarix_events_InsertEvent_Lsdk_melrarix_network_responses_TriggerModel_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "runElementViewInsert", "(Lsdk/insert/io/events/InsertEvent;Lsdk/insert/io/network/responses/TriggerModel;Landroid/view/View;)I");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				int __ret = JNIEnv.CallIntMethod  (Handle, id_runElementViewInsert_Lsdk_melrarix_events_InsertEvent_Lsdk_melrarix_network_responses_TriggerModel_Landroid_view_View_, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_runPreviewInsert_Lsdk_melrarix_events_InsertEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runPreviewInsert' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.events.InsertEvent']]"
		[Register ("runPreviewInsert", "(Lsdk/insert/io/events/InsertEvent;)V", "")]
		public unsafe void RunPreviewInsert (global::MelraRix.Events.InsertEvent p0)
		{
			// Same shape as RunApplicationLaunchInsert: one event passed by handle, nothing
			// returned and nothing freed.
			if (id_runPreviewInsert_Lsdk_melrarix_events_InsertEvent_ == IntPtr.Zero)
				id_runPreviewInsert_Lsdk_melrarix_events_InsertEvent_ = JNIEnv.GetMethodID (class_ref, "runPreviewInsert", "(Lsdk/insert/io/events/InsertEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_runPreviewInsert_Lsdk_melrarix_events_InsertEvent_, __args);
			} finally {
			}
		}

		static IntPtr id_runScreenLeftTrigger_Lsdk_melrarix_network_responses_TriggerModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runScreenLeftTrigger' and count(parameter)=1 and parameter[1][@type='sdk.insert.io.network.responses.TriggerModel']]"
		[Register ("runScreenLeftTrigger", "(Lsdk/insert/io/network/responses/TriggerModel;)V", "")]
		public unsafe void RunScreenLeftTrigger (global::MelraRix.Network.Responses.TriggerModel p0)
		{
			// Takes only a TriggerModel with no event, unlike RunScreenViewInsert, and returns
			// nothing.
			if (id_runScreenLeftTrigger_Lsdk_melrarix_network_responses_TriggerModel_ == IntPtr.Zero)
				id_runScreenLeftTrigger_Lsdk_melrarix_network_responses_TriggerModel_ = JNIEnv.GetMethodID (class_ref, "runScreenLeftTrigger", "(Lsdk/insert/io/network/responses/TriggerModel;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_runScreenLeftTrigger_Lsdk_melrarix_network_responses_TriggerModel_, __args);
			} finally {
			}
		}

		static IntPtr id_runScreenViewInsert_Lsdk_melrarix_events_InsertEvent_Lsdk_melrarix_network_responses_TriggerModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runScreenViewInsert' and count(parameter)=2 and parameter[1][@type='sdk.insert.io.events.InsertEvent'] and parameter[2][@type='sdk.insert.io.network.responses.TriggerModel']]"
		[Register ("runScreenViewInsert", "(Lsdk/insert/io/events/InsertEvent;Lsdk/insert/io/network/responses/TriggerModel;)I", "")]
		public unsafe int RunScreenViewInsert (global::MelraRix.Events.InsertEvent p0, global::MelraRix.Network.Responses.TriggerModel p1)
		{
			// Event first, then trigger, as in the signature string. The int result comes straight
			// from CallIntMethod.
			if (id_runScreenViewInsert_Lsdk_melrarix_events_InsertEvent_Lsdk_melrarix_network_responses_TriggerModel_ == IntPtr.Zero)
				id_runScreenViewInsert_Lsdk_melrarix_events_InsertEvent_Lsdk_melrarix_network_responses_TriggerModel_ = JNIEnv.GetMethodID (class_ref, "runScreenViewInsert", "(Lsdk/insert/io/events/InsertEvent;Lsdk/insert/io/network/responses/TriggerModel;)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				int __ret = JNIEnv.CallIntMethod  (Handle, id_runScreenViewInsert_Lsdk_melrarix_events_InsertEvent_Lsdk_melrarix_network_responses_TriggerModel_, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_runVisualManipulationInsert_Lsdk_melrarix_events_InsertEvent_Landroid_view_View_Lsdk_melrarix_network_responses_TriggerModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='runVisualManipulationInsert' and count(parameter)=3 and parameter[1][@type='sdk.insert.io.events.InsertEvent'] and parameter[2][@type='android.view.View'] and parameter[3][@type='sdk.insert.io.network.responses.TriggerModel']]"
		[Register ("runVisualManipulationInsert", "(Lsdk/insert/io/events/InsertEvent;Landroid/view/View;Lsdk/insert/io/network/responses/TriggerModel;)I", "")]
		public unsafe int RunVisualManipulationInsert (global::MelraRix.Events.InsertEvent p0, global::Android.Views.View p1, global::MelraRix.Network.Responses.TriggerModel p2)
		{
			// The View sits in the middle position here. Passing the arguments in
			// RunElementViewInsert's order would not compile, because the parameter types differ.
			if (id_runVisualManipulationInsert_Lsdk_melrarix_events_InsertEvent_Landroid_view_View_Lsdk_melrarix_network_responses_TriggerModel_ == IntPtr.Zero)
				id_runVisualManipulationInsert_Lsdk_melrarix_events_InsertEvent_Landroid_view_View_Lsdk_melrarix_network_responses_TriggerModel_ = JNIEnv.GetMethodID (class_ref, "runVisualManipulationInsert", "(Lsdk/insert/io/events/InsertEvent;Landroid/view/View;Lsdk/insert/io/network/responses/TriggerModel;)I");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				int __ret = JNIEnv.CallIntMethod  (Handle, id_runVisualManipulationInsert_Lsdk_melrarix_events_InsertEvent_Landroid_view_View_Lsdk_melrarix_network_responses_TriggerModel_, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_setInsertFullyDisplayedAfterAnimation_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='setInsertFullyDisplayedAfterAnimation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setInsertFullyDisplayedAfterAnimation", "(I)V", "")]
		public unsafe void SetInsertFullyDisplayedAfterAnimation (int p0)
		{
			// Instance call with one int. The int travels by value, so there is nothing to clean
			// up.
			if (id_setInsertFullyDisplayedAfterAnimation_I == IntPtr.Zero)
				id_setInsertFullyDisplayedAfterAnimation_I = JNIEnv.GetMethodID (class_ref, "setInsertFullyDisplayedAfterAnimation", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setInsertFullyDisplayedAfterAnimation_I, __args);
			} finally {
			}
		}

		static IntPtr id_setVisualInsertInited_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='setVisualInsertInited' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setVisualInsertInited", "(Ljava/lang/String;Z)V", "")]
		public static unsafe void SetVisualInsertInited (string p0, bool p1)
		{
			// Static method taking a string and a bool, keyed by a string like
			// RemoveVisualInsertInitedObservable.
			if (id_setVisualInsertInited_Ljava_lang_String_Z == IntPtr.Zero)
				id_setVisualInsertInited_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "setVisualInsertInited", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The bool goes into the JValue directly as a Java boolean. Only the string needs
				// a local reference, which the finally deletes.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setVisualInsertInited_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_wasInsertFullyDisplayedAfterAnimation_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.actions']/class[@name='InsertsManager']/method[@name='wasInsertFullyDisplayedAfterAnimation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("wasInsertFullyDisplayedAfterAnimation", "(I)Z", "")]
		public unsafe bool WasInsertFullyDisplayedAfterAnimation (int p0)
		{
			if (id_wasInsertFullyDisplayedAfterAnimation_I == IntPtr.Zero)
				id_wasInsertFullyDisplayedAfterAnimation_I = JNIEnv.GetMethodID (class_ref, "wasInsertFullyDisplayedAfterAnimation", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallBooleanMethod turns the Java boolean result into a C# bool, which is
				// returned unchanged.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_wasInsertFullyDisplayedAfterAnimation_I, __args);
				return __ret;
			} finally {
			}
		}
	}
}
