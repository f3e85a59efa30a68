/*
 * Exposes a Java enum nested in VisualInsert, with the constants BANNER and FULL_SCREEN, to
 * managed code through JNI. Each constant carries two int values, a container ID and a layout ID.
 * They can be read through the getter methods or read and written directly as the fields
 * mContainerId and mLayoutId. Static ValueOf and Values give lookup by name and the full list of
 * constants. Every field and method ID is resolved on first use and cached in a static IntPtr,
 * where zero means not yet resolved.
 */
using System;
using Android.Runtime;

namespace MelraRix.Actions
{
	public partial class VisualInsert
	{
		[Register ("sdk/insert/io/actions/VisualInsert$VisualInsertType", DoNotGenerateAcw = true)]
		public sealed class VisualInsertType : Java.Lang.Enum
		{
			/// <summary>
			/// Static cache of JNI field and method IDs, shared by all instances and filled lazily
			/// by the members that use them.
			/// </summary>
			static IntPtr BANNER_jfieldId;
			static IntPtr FULL_SCREEN_jfieldId;
			static IntPtr mContainerId_jfieldId;
			static IntPtr mLayoutId_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_getContainerId;
			static IntPtr id_getLayoutId;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			[Register ("BANNER")]
			public static VisualInsert.VisualInsertType Banner {
				get {
					if (BANNER_jfieldId == IntPtr.Zero)
						BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lsdk/insert/io/actions/VisualInsert$VisualInsertType;");
					// The static field is read again on every access, and only the field ID is
					// cached. TransferLocalRef hands the returned local reference to the wrapper.
					IntPtr value = JNIEnv.GetStaticObjectField (class_ref, BANNER_jfieldId);
					return Java.Lang.Object.GetObject<VisualInsert.VisualInsertType> (value, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("FULL_SCREEN")]
			public static VisualInsert.VisualInsertType FullScreen {
				get {
					if (FULL_SCREEN_jfieldId == IntPtr.Zero)
						FULL_SCREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FULL_SCREEN", "Lsdk/insert/io/actions/VisualInsert$VisualInsertType;");
					IntPtr value = JNIEnv.GetStaticObjectField (class_ref, FULL_SCREEN_jfieldId);
					return Java.Lang.Object.GetObject<VisualInsert.VisualInsertType> (value, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads and writes the Java field itself through GetIntField and SetField, so neither
			/// accessor runs getContainerId.
			/// </summary>
			[Register ("mContainerId")]
			public int MContainerId {
				get {
					if (mContainerId_jfieldId == IntPtr.Zero)
						mContainerId_jfieldId = JNIEnv.GetFieldID (class_ref, "mContainerId", "I");
					return JNIEnv.GetIntField (Handle, mContainerId_jfieldId);
				}
				// Writes straight into the Java enum constant's field, so the change is shared
				// with every user of that constant.
				set {
					if (mContainerId_jfieldId == IntPtr.Zero)
						mContainerId_jfieldId = JNIEnv.GetFieldID (class_ref, "mContainerId", "I");
					JNIEnv.SetField (Handle, mContainerId_jfieldId, value);
				}
			}

			[Register ("mLayoutId")]
			public int MLayoutId {
				get {
					if (mLayoutId_jfieldId == IntPtr.Zero)
						mLayoutId_jfieldId = JNIEnv.GetFieldID (class_ref, "mLayoutId", "I");
					return JNIEnv.GetIntField (Handle, mLayoutId_jfieldId);
				}
				// Same direct field write as MContainerId, here for the field mLayoutId.
				set {
					if (mLayoutId_jfieldId == IntPtr.Zero)
						mLayoutId_jfieldId = JNIEnv.GetFieldID (class_ref, "mLayoutId", "I");
					JNIEnv.SetField (Handle, mLayoutId_jfieldId, value);
				}
			}

			/// <summary>
			/// Resolves the nested class by its binary name, with '$' separating the outer class
			/// from the inner one.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("sdk/insert/io/actions/VisualInsert$VisualInsertType", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (VisualInsert.VisualInsertType); }
			}

			/// <summary>
			/// Used when a Java reference to an existing constant is wrapped, as GetObject does in
			/// Banner, FullScreen and ValueOf.
			/// </summary>
			internal VisualInsertType (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java getter getContainerId, unlike MContainerId, which reads the field
			/// directly.
			/// </summary>
			public int ContainerId {
				[Register ("getContainerId", "()I", "GetGetContainerIdHandler")]
				get {
					if (id_getContainerId == IntPtr.Zero)
						id_getContainerId = JNIEnv.GetMethodID (class_ref, "getContainerId", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getContainerId);
				}
			}

			public int LayoutId {
				[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
				get {
					if (id_getLayoutId == IntPtr.Zero)
						id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getLayoutId);
				}
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/VisualInsert$VisualInsertType;", "")]
			public static unsafe VisualInsert.VisualInsertType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lsdk/insert/io/actions/VisualInsert$VisualInsertType;");
				// The managed string is copied into a new Java string, which must be released
				// after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_p0);
					VisualInsert.VisualInsertType result = Java.Lang.Object.GetObject<VisualInsert.VisualInsertType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
					return result;
				} finally {
					// Runs in finally, so the local reference to the Java string is deleted even
					// if the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lsdk/insert/io/actions/VisualInsert$VisualInsertType;", "")]
			public static VisualInsert.VisualInsertType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lsdk/insert/io/actions/VisualInsert$VisualInsertType;");
				// The Java array is converted to a managed array of wrappers, and TransferLocalRef
				// releases the array reference.
				return (VisualInsert.VisualInsertType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (VisualInsert.VisualInsertType));
			}
		}
	}
}
