/*
 * Makes a Java event-mapping class callable from C#, with one JNI call behind each member. Each
 * member looks up its Java method ID on first use and keeps it in a static field next to the
 * member. It then packs any arguments into a stack-allocated JValue array, calls the method on
 * Handle (instance members) or on class_ref (static members), and wraps the returned local
 * reference as a managed object. Instance, IsInited, Init and DestroyInstance act on the Java
 * class, while the instance members need the wrapper that Instance returns. The nested exception
 * type creates its own Java object when it is constructed from C#.
 */
using Android.Runtime;
using System;

namespace MelraRix.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='EventsManager']"
	[global::Android.Runtime.Register ("sdk/insert/io/events/EventsManager", DoNotGenerateAcw=true)]
	public sealed class EventsManager : global::Java.Lang.Object {
		/// <summary>
		/// The Register attribute ties this constant to the Java static field of that name. Because
		/// it is a C# const, its text is copied into calling assemblies at build time, so callers
		/// keep the old text until they are rebuilt if it ever changes here.
		/// </summary>
		[Register ("NAME_ELEMENT_ANY")]
		public const string NameElementAny = (string) "__element_any__";
		/// <summary>
		/// Bound to its Java static field the same way as NameElementAny, and it follows the same
		/// rule that callers receive a build-time copy.
		/// </summary>
		[Register ("NAME_SCREEN_ANY")]
		public const string NameScreenAny = (string) "__screen_any__";

		/// <summary>
		/// Holds a global reference to the Java class once FindClass has filled it. It is zero
		/// until class_ref is first read, and every later read reuses it.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call below goes through this property. The Java class
		/// is therefore resolved on first use rather than when the C# type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/events/EventsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventsManager); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer says whether this wrapper takes
		/// that reference over. The type has no public constructor, so code outside the assembly
		/// reaches an instance through Instance.
		/// </summary>
		internal EventsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getAppLaunchEvent;
		public InsertEvent AppLaunchEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='EventsManager']/method[@name='getAppLaunchEvent' and count(parameter)=0]"
			[Register ("getAppLaunchEvent", "()Lsdk/insert/io/events/InsertEvent;", "GetGetAppLaunchEventHandler")]
			get {
				// Zero means the ID has not been looked up yet. Once the ID is stored, later reads
				// skip GetMethodID, and every cached ID below is guarded by this same
				// check-then-store step.
				if (id_getAppLaunchEvent == IntPtr.Zero)
					id_getAppLaunchEvent = JNIEnv.GetMethodID (class_ref, "getAppLaunchEvent", "()Lsdk/insert/io/events/InsertEvent;");
				try {

					// TransferLocalRef hands the returned local reference to GetObject, which
					// wraps it and releases the local reference, so no DeleteLocalRef follows. A
					// null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<MelraRix.Events.InsertEvent> (JNIEnv.CallObjectMethod (Handle, id_getAppLaunchEvent), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getAppLaunchInsertEvent;
		/// <summary>
		/// Built the same way as AppLaunchEvent but calls a different Java getter. Both return
		/// InsertEvent wrappers, and the two results are not compared or merged here.
		/// </summary>
		public InsertEvent AppLaunchInsertEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='EventsManager']/method[@name='getAppLaunchInsertEvent' and count(parameter)=0]"
			[Register ("getAppLaunchInsertEvent", "()Lsdk/insert/io/events/InsertEvent;", "GetGetAppLaunchInsertEventHandler")]
			get {
				if (id_getAppLaunchInsertEvent == IntPtr.Zero)
					id_getAppLaunchInsertEvent = JNIEnv.GetMethodID (class_ref, "getAppLaunchInsertEvent", "()Lsdk/insert/io/events/InsertEvent;");
				try {

					return global::Java.Lang.Object.GetObject<MelraRix.Events.InsertEvent> (JNIEnv.CallObjectMethod (Handle, id_getAppLaunchInsertEvent), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getInstance;
		public static global::MelraRix.Events.EventsManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='EventsManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lsdk/insert/io/events/EventsManager;", "GetGetInstanceHandler")]
			get {
				// getInstance is static, so the ID comes from GetStaticMethodID and the call goes
				// to class_ref with no Handle. This is the one place shown that yields an
				// EventsManager for the instance members.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lsdk/insert/io/events/EventsManager;");
				try {

					return global::Java.Lang.Object.GetObject<MelraRix.Events.EventsManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isInited;
		public static bool IsInited {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='EventsManager']/method[@name='isInited' and count(parameter)=0]"
			[Register ("isInited", "()Z", "GetIsInitedHandler")]
			get {
				if (id_isInited == IntPtr.Zero)
					id_isInited = JNIEnv.GetStaticMethodID (class_ref, "isInited", "()Z");
				try {
					// The Java boolean (signature Z) comes back directly as a C# bool, so there is
					// no reference to release.
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isInited);
				} finally {
				}
			}
		}

		static IntPtr id_getScreenToElementMapping;
		public global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::MelraRix.Network.Responses.ElementModel>> ScreenToElementMapping {
			// Metadata.xml XPath method reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='EventsManager']/method[@name='getScreenToElementMapping' and count(parameter)=0]"
			[Register ("getScreenToElementMapping", "()Ljava/util/HashMap;", "GetGetScreenToElementMappingHandler")]
			get {
				if (id_getScreenToElementMapping == IntPtr.Zero)
					id_getScreenToElementMapping = JNIEnv.GetMethodID (class_ref, "getScreenToElementMapping", "()Ljava/util/HashMap;");
				try {

					// JavaDictionary wraps the Java HashMap instead of copying it into a .NET
					// dictionary. Reads and writes on the result therefore go through JNI to that
					// Java map.
					return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::MelraRix.Network.Responses.ElementModel>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getScreenToElementMapping), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_destroyInstance;
		[global::Android.Runtime.Register ("destroyInstance", "()V", "")]
		public static unsafe void DestroyInstance ()
		{
			if (id_destroyInstance == IntPtr.Zero)
				id_destroyInstance = JNIEnv.GetStaticMethodID (class_ref, "destroyInstance", "()V");
			try {
				// The call goes to the class, not to Handle. Nothing on the C# side is cleared
				// here, so a wrapper obtained earlier from Instance keeps its Handle.
				JNIEnv.CallStaticVoidMethod (class_ref, id_destroyInstance);
			} finally {
			}
		}

		static IntPtr id_findScreenAnyScreenModels;
		[global::Android.Runtime.Register ("findScreenAnyScreenModels", "()Ljava/util/LinkedList;", "")]
		public unsafe global::Java.Util.LinkedList FindScreenAnyScreenModels ()
		{
			if (id_findScreenAnyScreenModels == IntPtr.Zero)
				id_findScreenAnyScreenModels = JNIEnv.GetMethodID (class_ref, "findScreenAnyScreenModels", "()Ljava/util/LinkedList;");
			try {
				// The result is a non-generic Java.Util.LinkedList wrapper, so its elements come
				// back untyped and the caller must cast them.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (JNIEnv.CallObjectMethod (Handle, id_findScreenAnyScreenModels), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getActivityModelByName_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getActivityModelByName", "(Ljava/lang/String;)Lsdk/insert/io/events/ActivityModel;", "")]
		public unsafe global::MelraRix.Events.ActivityModel GetActivityModelByName (string p0)
		{
			if (id_getActivityModelByName_Ljava_lang_String_ == IntPtr.Zero)
				id_getActivityModelByName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getActivityModelByName", "(Ljava/lang/String;)Lsdk/insert/io/events/ActivityModel;");
			// NewString creates a Java local reference from the C# string. The finally block
			// deletes it after the call, even when the Java side throws, so repeated calls do not
			// pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the argument array on the stack for this call only, which is
				// why the method is marked unsafe. Slot 0 matches the single String parameter in
				// the JNI signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::MelraRix.Events.ActivityModel __ret = global::Java.Lang.Object.GetObject<MelraRix.Events.ActivityModel> (JNIEnv.CallObjectMethod (Handle, id_getActivityModelByName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getCustomEventOccuredEvent_Ljava_lang_Integer_;
		[global::Android.Runtime.Register ("getCustomEventOccuredEvent", "(Ljava/lang/Integer;)Lsdk/insert/io/events/InsertEvent;", "")]
		public unsafe global::MelraRix.Events.InsertEvent GetCustomEventOccuredEvent (global::Java.Lang.Integer p0)
		{
			if (id_getCustomEventOccuredEvent_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getCustomEventOccuredEvent_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getCustomEventOccuredEvent", "(Ljava/lang/Integer;)Lsdk/insert/io/events/InsertEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue takes the Integer wrapper's existing Java handle and makes no new local
				// reference. That is why, unlike the string overloads, nothing is deleted in
				// finally.
				__args [0] = new JValue (p0);
				global::MelraRix.Events.InsertEvent __ret = global::Java.Lang.Object.GetObject<MelraRix.Events.InsertEvent> (JNIEnv.CallObjectMethod (Handle, id_getCustomEventOccuredEvent_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getDirectLinkEventByTriggerId_I;
		[global::Android.Runtime.Register ("getDirectLinkEventByTriggerId", "(I)Lsdk/insert/io/events/InsertEvent;", "")]
		public unsafe global::MelraRix.Events.InsertEvent GetDirectLinkEventByTriggerId (int p0)
		{
			if (id_getDirectLinkEventByTriggerId_I == IntPtr.Zero)
				id_getDirectLinkEventByTriggerId_I = JNIEnv.GetMethodID (class_ref, "getDirectLinkEventByTriggerId", "(I)Lsdk/insert/io/events/InsertEvent;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<MelraRix.Events.InsertEvent> (JNIEnv.CallObjectMethod (Handle, id_getDirectLinkEventByTriggerId_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getElementByScreenNameAndElementId_Ljava_lang_String_I;
		[global::Android.Runtime.Register ("getElementByScreenNameAndElementId", "(Ljava/lang/String;I)Lsdk/insert/io/network/responses/ElementModel;", "")]
		public unsafe global::MelraRix.Network.Responses.ElementModel GetElementByScreenNameAndElementId (string p0, int p1)
		{
			if (id_getElementByScreenNameAndElementId_Ljava_lang_String_I == IntPtr.Zero)
				id_getElementByScreenNameAndElementId_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getElementByScreenNameAndElementId", "(Ljava/lang/String;I)Lsdk/insert/io/network/responses/ElementModel;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The slot order must follow the signature (Ljava/lang/String;I): slot 0 holds the
				// string handle and slot 1 the int. Swapping them would hand Java arguments of the
				// wrong types.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::MelraRix.Network.Responses.ElementModel __ret = global::Java.Lang.Object.GetObject<MelraRix.Network.Responses.ElementModel> (JNIEnv.CallObjectMethod (Handle, id_getElementByScreenNameAndElementId_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getEventByAction_Ljava_lang_String_Lsdk_melrarix_events_InsertEvent_EventActions_;
		[global::Android.Runtime.Register ("getEventByAction", "(Ljava/lang/String;Lsdk/insert/io/events/InsertEvent$EventActions;)Lsdk/insert/io/events/InsertEvent;", "")]
		public unsafe global::MelraRix.Events.InsertEvent GetEventByAction (string p0, global::MelraRix.Events.InsertEvent.EventActions p1)
		{
			if (id_getEventByAction_Ljava_lang_String_Lsdk_melrarix_events_InsertEvent_EventActions_ == IntPtr.Zero)
				id_getEventByAction_Ljava_lang_String_Lsdk_melrarix_events_InsertEvent_EventActions_ = JNIEnv.GetMethodID (class_ref, "getEventByAction", "(Ljava/lang/String;Lsdk/insert/io/events/InsertEvent$EventActions;)Lsdk/insert/io/events/InsertEvent;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// EventActions is a Java object wrapper, so slot 1 carries its handle as it
				// stands. Only the string in slot 0 was created here and needs freeing.
				__args [1] = new JValue (p1);
				global::MelraRix.Events.InsertEvent __ret = global::Java.Lang.Object.GetObject<MelraRix.Events.InsertEvent> (JNIEnv.CallObjectMethod (Handle, id_getEventByAction_Ljava_lang_String_Lsdk_melrarix_events_InsertEvent_EventActions_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getEventByActionAndElement_Lsdk_melrarix_events_InsertEvent_EventActions_Lsdk_melrarix_network_responses_ElementModel_;
		[global::Android.Runtime.Register ("getEventByActionAndElement", "(Lsdk/insert/io/events/InsertEvent$EventActions;Lsdk/insert/io/network/responses/ElementModel;)Lsdk/insert/io/events/InsertEvent;", "")]
		public unsafe global::MelraRix.Events.InsertEvent GetEventByActionAndElement (global::MelraRix.Events.InsertEvent.EventActions p0, global::MelraRix.Network.Responses.ElementModel p1)
		{
			if (id_getEventByActionAndElement_Lsdk_melrarix_events_InsertEvent_EventActions_Lsdk_melrarix_network_responses_ElementModel_ == IntPtr.Zero)
				id_getEventByActionAndElement_Lsdk_melrarix_events_InsertEvent_EventActions_Lsdk_melrarix_network_responses_ElementModel_ = JNIEnv.GetMethodID (class_ref, "getEventByActionAndElement", "(Lsdk/insert/io/events/InsertEvent$EventActions;Lsdk/insert/io/network/responses/ElementModel;)Lsdk/insert/io/events/InsertEvent;");
			try {
				JValue* __args = stackalloc JValue [2];
				// Both arguments are existing Java object wrappers passed by handle. No local
				// references are created, so the finally block has nothing to delete.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::MelraRix.Events.InsertEvent __ret = global::Java.Lang.Object.GetObject<MelraRix.Events.InsertEvent> (JNIEnv.CallObjectMethod (Handle, id_getEventByActionAndElement_Lsdk_melrarix_events_InsertEvent_EventActions_Lsdk_melrarix_network_responses_ElementModel_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getFlowTrigger_I;
		[global::Android.Runtime.Register ("getFlowTrigger", "(I)Lsdk/insert/io/network/responses/TriggerModel;", "")]
		public unsafe global::MelraRix.Network.Responses.TriggerModel GetFlowTrigger (int p0)
		{
			if (id_getFlowTrigger_I == IntPtr.Zero)
				id_getFlowTrigger_I = JNIEnv.GetMethodID (class_ref, "getFlowTrigger", "(I)Lsdk/insert/io/network/responses/TriggerModel;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The int ID goes by value, and a TriggerModel wrapper comes back, or null if Java
				// returns null.
				return global::Java.Lang.Object.GetObject<MelraRix.Network.Responses.TriggerModel> (JNIEnv.CallObjectMethod (Handle, id_getFlowTrigger_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getScreenNameFromId_I;
		[global::Android.Runtime.Register ("getScreenNameFromId", "(I)Ljava/lang/String;", "")]
		public unsafe string GetScreenNameFromId (int p0)
		{
			if (id_getScreenNameFromId_I == IntPtr.Zero)
				id_getScreenNameFromId_I = JNIEnv.GetMethodID (class_ref, "getScreenNameFromId", "(I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// JNIEnv.GetString copies the Java string into a .NET string and, with
				// TransferLocalRef, releases the local reference. A null Java string gives null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScreenNameFromId_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getTextModificationStrings_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getTextModificationStrings", "(Ljava/lang/String;)Ljava/util/HashSet;", "")]
		public unsafe global::Android.Runtime.JavaSet GetTextModificationStrings (string p0)
		{
			if (id_getTextModificationStrings_Ljava_lang_String_ == IntPtr.Zero)
				id_getTextModificationStrings_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTextModificationStrings", "(Ljava/lang/String;)Ljava/util/HashSet;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// JavaSet wraps the Java HashSet without copying it, and its elements stay untyped
				// Java objects.
				global::Android.Runtime.JavaSet __ret = global::Java.Lang.Object.GetObject<global::Android.Runtime.JavaSet> (JNIEnv.CallObjectMethod (Handle, id_getTextModificationStrings_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_handleFlowTriggersIfNeeded_Landroid_view_View_;
		[global::Android.Runtime.Register ("handleFlowTriggersIfNeeded", "(Landroid/view/View;)V", "")]
		public unsafe void HandleFlowTriggersIfNeeded (global::Android.Views.View p0)
		{
			if (id_handleFlowTriggersIfNeeded_Landroid_view_View_ == IntPtr.Zero)
				id_handleFlowTriggersIfNeeded_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "handleFlowTriggersIfNeeded", "(Landroid/view/View;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The View's own Java handle is passed in. The View stays owned by the caller and
				// is not released here.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_handleFlowTriggersIfNeeded_Landroid_view_View_, __args);
			} finally {
			}
		}

		static IntPtr id_hasElementsForActivity_Ljava_lang_String_;
		[global::Android.Runtime.Register ("hasElementsForActivity", "(Ljava/lang/String;)Z", "")]
		public unsafe bool HasElementsForActivity (string p0)
		{
			// The three Has...ForActivity methods share this shape: one string in, a bool out, and
			// the string's local reference freed in finally.
			if (id_hasElementsForActivity_Ljava_lang_String_ == IntPtr.Zero)
				id_hasElementsForActivity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasElementsForActivity", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_hasElementsForActivity_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_hasElementsWithEventsForActivity_Ljava_lang_String_;
		[global::Android.Runtime.Register ("hasElementsWithEventsForActivity", "(Ljava/lang/String;)Z", "")]
		public unsafe bool HasElementsWithEventsForActivity (string p0)
		{
			if (id_hasElementsWithEventsForActivity_Ljava_lang_String_ == IntPtr.Zero)
				id_hasElementsWithEventsForActivity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasElementsWithEventsForActivity", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_hasElementsWithEventsForActivity_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_hasViewManipulationsForActivity_Ljava_lang_String_;
		[global::Android.Runtime.Register ("hasViewManipulationsForActivity", "(Ljava/lang/String;)Z", "")]
		public unsafe bool HasViewManipulationsForActivity (string p0)
		{
			if (id_hasViewManipulationsForActivity_Ljava_lang_String_ == IntPtr.Zero)
				id_hasViewManipulationsForActivity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasViewManipulationsForActivity", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_hasViewManipulationsForActivity_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_init_Ljava_util_List_;
		[global::Android.Runtime.Register ("init", "(Ljava/util/List;)V", "")]
		public static unsafe void Init (global::System.Collections.Generic.IList<global::MelraRix.Network.Responses.ScreenModel> p0)
		{
			if (id_init_Ljava_util_List_ == IntPtr.Zero)
				id_init_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Ljava/util/List;)V");
			// ToLocalJniHandle turns the managed list into a Java list local reference, and the
			// finally block deletes it after the call. Init is static, so it needs no instance.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::MelraRix.Network.Responses.ScreenModel>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_init_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_repopulateEventsMapping_Ljava_util_List_;
		[global::Android.Runtime.Register ("repopulateEventsMapping", "(Ljava/util/List;)V", "")]
		public unsafe void RepopulateEventsMapping (global::System.Collections.Generic.IList<global::MelraRix.Network.Responses.ScreenModel> p0)
		{
			if (id_repopulateEventsMapping_Ljava_util_List_ == IntPtr.Zero)
				id_repopulateEventsMapping_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "repopulateEventsMapping", "(Ljava/util/List;)V");
			// Converts the list the same way Init does, but the call goes to this instance's
			// Handle rather than to the class.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::MelraRix.Network.Responses.ScreenModel>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_repopulateEventsMapping_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_reset;
		[global::Android.Runtime.Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				// No arguments are passed, so no JValue array is built.
				JNIEnv.CallVoidMethod (Handle, id_reset);
			} finally {
			}
		}

		static IntPtr id_resetSensitiveStates_Ljava_lang_String_;
		[global::Android.Runtime.Register ("resetSensitiveStates", "(Ljava/lang/String;)V", "")]
		public unsafe void ResetSensitiveStates (string p0)
		{
			if (id_resetSensitiveStates_Ljava_lang_String_ == IntPtr.Zero)
				id_resetSensitiveStates_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "resetSensitiveStates", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The string is freed in finally, matching the other single-string methods.
				JNIEnv.CallVoidMethod (Handle, id_resetSensitiveStates_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_resetTriggerDispatched_I;
		[global::Android.Runtime.Register ("resetTriggerDispatched", "(I)V", "")]
		public unsafe void ResetTriggerDispatched (int p0)
		{
			if (id_resetTriggerDispatched_I == IntPtr.Zero)
				id_resetTriggerDispatched_I = JNIEnv.GetMethodID (class_ref, "resetTriggerDispatched", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// This wrapper keeps no dispatched state of its own. This call and its neighbours
				// SetTriggerDispatched and WasTriggerDispatched each pass the int straight to
				// Java.
				JNIEnv.CallVoidMethod (Handle, id_resetTriggerDispatched_I, __args);
			} finally {
			}
		}

		static IntPtr id_setTriggerDispatched_I;
		[global::Android.Runtime.Register ("setTriggerDispatched", "(I)V", "")]
		public unsafe void SetTriggerDispatched (int p0)
		{
			if (id_setTriggerDispatched_I == IntPtr.Zero)
				id_setTriggerDispatched_I = JNIEnv.GetMethodID (class_ref, "setTriggerDispatched", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the int to setTriggerDispatched by value. Nothing is cached or recorded
				// on the C# side.
				JNIEnv.CallVoidMethod (Handle, id_setTriggerDispatched_I, __args);
			} finally {
			}
		}

		static IntPtr id_wasTriggerDispatched_I;
		[global::Android.Runtime.Register ("wasTriggerDispatched", "(I)Z", "")]
		public unsafe bool WasTriggerDispatched (int p0)
		{
			if (id_wasTriggerDispatched_I == IntPtr.Zero)
				id_wasTriggerDispatched_I = JNIEnv.GetMethodID (class_ref, "wasTriggerDispatched", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java boolean from wasTriggerDispatched is returned directly, with no
				// conversion or cleanup.
				return JNIEnv.CallBooleanMethod (Handle, id_wasTriggerDispatched_I, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='EventsManager.EventsManagerNotReadyException']"
		[global::Android.Runtime.Register ("sdk/insert/io/events/EventsManager$EventsManagerNotReadyException", DoNotGenerateAcw=true)]
		public class EventsManagerNotReadyException : global::Java.Lang.IllegalStateException {

			/// <summary>
			/// A separate field from the outer java_class_handle, so this nested type caches its
			/// own Java class.
			/// </summary>
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The $ in the name is the JVM's spelling for a class nested inside
					// EventsManager.
					return JNIEnv.FindClass ("sdk/insert/io/events/EventsManager$EventsManagerNotReadyException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base at this nested Java class rather than at IllegalStateException.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EventsManagerNotReadyException); }
			}

			/// <summary>
			/// Used when wrapping an exception object that already exists on the Java side.
			/// </summary>
			protected EventsManagerNotReadyException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='sdk.insert.io.events']/class[@name='EventsManager.EventsManagerNotReadyException']/constructor[@name='EventsManager.EventsManagerNotReadyException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe EventsManagerNotReadyException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base was given IntPtr.Zero, so a nonzero Handle here means a Java peer was
				// already attached before this body ran. Building another one would create a
				// second Java object.
				if (Handle != IntPtr.Zero)
					return;

				// The message string becomes a Java local reference, which the finally block frees
				// on every path out of the try.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// When a managed subclass is being built, the Java object is created from that
					// subclass's own registered Java type using the signature string. In that case
					// the cached constructor ID of the nested class is not used.
					if (((object) this).GetType () != typeof (EventsManagerNotReadyException)) {
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// StartCreateInstance allocates the object and SetHandle attaches it, and
						// then FinishCreateInstance runs the Java constructor. The handle is
						// therefore in place before that constructor runs.
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					// Only the exact type reaches this point. Its constructor ID is looked up once
					// against class_ref and then cached.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// Runs after both the subclass return and the normal path, and also when Java
					// throws, so the message string is always released.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
