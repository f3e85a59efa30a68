/*
 * Wraps a Java ElementModel that describes one UI element. Its id, name, screen id, configuration
 * and event list are Java fields that are read and written directly through JNI field IDs. The
 * screen-state check, the action check and the static copy call Java methods instead. Each
 * accessor resolves its field or method ID once and stores it in a static field that every
 * instance shares. Every instance member needs a Handle set by a constructor. Setters for object
 * values turn the C# value into a temporary local JNI reference, store it, and delete that
 * reference in a finally block, so it is released even when SetField throws.
 */
using System;
using Android.Runtime;

namespace MelraRix.Network.Responses
{
	/// <summary>
	/// <para>Model Container for all information regarding a UI Element</para>
	/// </summary>
	/// <java-name>sdk/insert/io/network/responses/ElementModel</java-name>
	[global::Android.Runtime.Register ("sdk/insert/io/network/responses/ElementModel", DoNotGenerateAcw=true)]
	public sealed class ElementModel : global::Java.Lang.Object {

		/// <summary>
		/// The getter and the setter share this field ID, and whichever of them runs first resolves
		/// it.
		/// </summary>
		static IntPtr configuration_jfieldId;
		/// <summary>
		/// <para>Configurations for the UI Element</para>
		/// </summary>
		/// <java-name>configuration</java-name>
		[global::Android.Runtime.Register ("configuration")]
		public global::MelraRix.Network.Responses.ElementConfigurationModel Configuration {
			get {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lsdk/insert/io/network/responses/ElementConfigurationModel;");
				// GetObjectField returns a new local reference. TransferLocalRef makes the
				// returned wrapper responsible for releasing it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, configuration_jfieldId);
				return global::Java.Lang.Object.GetObject<global::MelraRix.Network.Responses.ElementConfigurationModel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (configuration_jfieldId == IntPtr.Zero)
					configuration_jfieldId = JNIEnv.GetFieldID (class_ref, "configuration", "Lsdk/insert/io/network/responses/ElementConfigurationModel;");
				// Only the temporary local reference is deleted after SetField. The Java field
				// keeps its own reference, so the stored object stays reachable from the
				// ElementModel.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, configuration_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr events_jfieldId;
		/// <summary>
		/// <para>The list of events from this element</para>
		/// </summary>
		/// <java-name>events</java-name>
		[global::Android.Runtime.Register ("events")]
		public global::System.Collections.IList Events {
			get {
				if (events_jfieldId == IntPtr.Zero)
					events_jfieldId = JNIEnv.GetFieldID (class_ref, "events", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, events_jfieldId);
				// Wraps the Java java.util.List held in the field as a non-generic IList, and the
				// returned wrapper takes ownership of the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (events_jfieldId == IntPtr.Zero)
					events_jfieldId = JNIEnv.GetFieldID (class_ref, "events", "Ljava/util/List;");
				// Converts the C# IList into a local Java list reference. That temporary reference
				// is deleted once it has been stored in the field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, events_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_jfieldId;
		/// <summary>
		/// <para>Id of the element</para>
		/// </summary>
		/// <java-name>id</java-name>
		[global::Android.Runtime.Register ("id")]
		public int Id {
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
				// An int field comes back by value, so there is no object reference to release.
				return JNIEnv.GetIntField (Handle, id_jfieldId);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
				try {
					JNIEnv.SetField (Handle, id_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr name_jfieldId;
		/// <summary>
		/// <para>Name of the element</para>
		/// </summary>
		/// <java-name>name</java-name>
		[global::Android.Runtime.Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				// Copies the Java string into a C# string and, through TransferLocalRef, releases
				// the local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// NewString creates a local Java string, which is deleted in finally after it has
				// been stored.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr screenId_jfieldId;
		/// <summary>
		/// <para>Id of the screen containing the element</para>
		/// </summary>
		/// <java-name>screenId</java-name>
		[global::Android.Runtime.Register ("screenId")]
		public int ScreenId {
			get {
				if (screenId_jfieldId == IntPtr.Zero)
					screenId_jfieldId = JNIEnv.GetFieldID (class_ref, "screenId", "I");
				// Read by value through the field ID that both accessors share.
				return JNIEnv.GetIntField (Handle, screenId_jfieldId);
			}
			set {
				if (screenId_jfieldId == IntPtr.Zero)
					screenId_jfieldId = JNIEnv.GetFieldID (class_ref, "screenId", "I");
				try {
					JNIEnv.SetField (Handle, screenId_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("sdk/insert/io/network/responses/ElementModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElementModel); }
		}

		static IntPtr id_ctor;

		internal ElementModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ElementModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// ElementModel is sealed, so only the else branch with the cached <init> ID runs.
				if (GetType () != typeof (ElementModel)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				} else {
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}
			} finally {
			}
		}

		static IntPtr id_hasScreenStateSensitiveEvents;
		/// <summary>
		/// <para>Returns true if any of the UI Elements Events have been configured as screen state sensitive</para>
		/// </summary>
		/// <java-name>hasScreenStateSensitiveEvents</java-name>
		public bool HasScreenStateSensitiveEvents {
			[global::Android.Runtime.Register ("hasScreenStateSensitiveEvents", "()Z", "GetHasScreenStateSensitiveEventsHandler")]
			get {
				if (id_hasScreenStateSensitiveEvents == IntPtr.Zero)
					id_hasScreenStateSensitiveEvents = JNIEnv.GetMethodID (class_ref, "hasScreenStateSensitiveEvents", "()Z");
				try {
					// Always a virtual Java call, since a sealed class has no C# subclass whose
					// override could recurse.
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasScreenStateSensitiveEvents);
				} finally {
				}
			}
		}

		static IntPtr id_copyElement_Lsdk_melrarix_network_responses_ElementModel_Ljava_lang_String_;
		/// <summary>
		/// <para>Creates a copy of the target ElementModel</para>
		/// </summary>
		/// <java-name>copyElement</java-name>
		[global::Android.Runtime.Register ("copyElement", "(Lsdk/insert/io/network/responses/ElementModel;Ljava/lang/String;)Lsdk/insert/io/network/responses/ElementModel;", "")]
		public static unsafe global::MelraRix.Network.Responses.ElementModel CopyElement (global::MelraRix.Network.Responses.ElementModel p0, string p1)
		{
			if (id_copyElement_Lsdk_melrarix_network_responses_ElementModel_Ljava_lang_String_ == IntPtr.Zero)
				id_copyElement_Lsdk_melrarix_network_responses_ElementModel_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "copyElement", "(Lsdk/insert/io/network/responses/ElementModel;Ljava/lang/String;)Lsdk/insert/io/network/responses/ElementModel;");
			// The Java string for p1 is created before the argument array is built, and it is
			// deleted in finally after the call, whether the call succeeds or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Both arguments go in two stack slots. The returned local reference is adopted by
				// the new ElementModel wrapper.
				global::MelraRix.Network.Responses.ElementModel __ret = global::Java.Lang.Object.GetObject<global::MelraRix.Network.Responses.ElementModel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_copyElement_Lsdk_melrarix_network_responses_ElementModel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_hasEventsForAction_Lsdk_melrarix_events_InsertEvent_EventActions_;
		/// <summary>
		/// <para>Returns true if the element has events set to interact with the provided action</para>
		/// </summary>
		/// <java-name>hasEventsForAction</java-name>
		[global::Android.Runtime.Register ("hasEventsForAction", "(Lsdk/insert/io/events/InsertEvent$EventActions;)Z", "")]
		public unsafe bool HasEventsForAction (global::MelraRix.Events.InsertEvent.EventActions p0)
		{
			if (id_hasEventsForAction_Lsdk_melrarix_events_InsertEvent_EventActions_ == IntPtr.Zero)
				id_hasEventsForAction_Lsdk_melrarix_events_InsertEvent_EventActions_ = JNIEnv.GetMethodID (class_ref, "hasEventsForAction", "(Lsdk/insert/io/events/InsertEvent$EventActions;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				// The single argument slot holds p0's Java handle, and the result comes back as a
				// JNI boolean.
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasEventsForAction_Lsdk_melrarix_events_InsertEvent_EventActions_, __args);
				return __ret;
			} finally {
			}
		}

	}
}
