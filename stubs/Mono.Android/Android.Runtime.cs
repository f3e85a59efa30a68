// Stand-in for Mono.Android: Android.Runtime, the JNI surface that binding code calls, and the resource designer hooks.
// No Java runs. JNIEnv keeps a table of handles: classes, member ids, new objects and
// object results are live non-zero handles; strings, arrays, collections and peers handed
// in keep their managed value there; value results are defaults.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {
		/// <summary>
		/// Keeps none of its arguments, while Mono.Android's attribute exposes them as Name,
		/// Signature and Connector.
		/// </summary>
		public RegisterAttribute (string name) { }
		public RegisterAttribute (string name, string signature, string connector) { }
		public bool DoNotGenerateAcw { get; set; }
	}

	public struct JValue {
		readonly long value;

		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle) { }
		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Hands back the delegate itself, while Mono.Android wraps it so that a managed exception
		/// is passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static long last;

		static IntPtr NewHandle (object value = null)
		{
			lock (handles) {
				var handle = new IntPtr (++last);
				handles [handle] = value;
				return handle;
			}
		}

		internal static IntPtr NewHandleFor (object value) => value == null ? IntPtr.Zero : NewHandle (value);

		internal static object Value (IntPtr handle)
		{
			lock (handles)
				return handles.TryGetValue (handle, out var value) ? value : null;
		}

		// A collection from Java holds nothing here: no Java runs to fill it.
		internal static C FromHandle<C, D> (IntPtr handle) where C : class where D : C, new ()
			=> handle == IntPtr.Zero ? null : Value (handle) as C ?? new D ();

		public static IntPtr FindClass (string classname)
		{
			lock (classes) {
				if (!classes.TryGetValue (classname, out var handle))
					classes [classname] = handle = NewHandle ();
				return handle;
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		/// <summary>
		/// Each call gives a new id, even for the same name and signature, while JNI gives the same
		/// id for the same member each time.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => NewHandle ();
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => NewHandle ();
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => NewHandle ();
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => NewHandle ();

		/// <summary>
		/// A new handle on each call, unrelated to any FindClass handle, so it never equals the
		/// handle for the object's class.
		/// </summary>
		public static IntPtr GetObjectClass (IntPtr jobject) => NewHandle ();

		// The table does not know Java's class tree: any live handle passes.
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			lock (handles)
				return handles.ContainsKey (obj);
		}

		/// <summary>
		/// Null for every handle; the real method returns the object's Java class name.
		/// </summary>
		public static string GetClassNameFromInstance (IntPtr jobject) => null;

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : NewHandle (Value (jobject));

		public static void DeleteGlobalRef (IntPtr jobject) => DeleteLocalRef (jobject);

		public static void DeleteLocalRef (IntPtr jobject)
		{
			lock (handles)
				handles.Remove (jobject);
		}

		public static IntPtr NewString (string text) => NewHandleFor (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => Value (value) as string;
		public static IntPtr ToLocalJniHandle (IJavaObject value) => NewHandleFor (value);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => NewHandle ();
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) => NewHandle ();
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewHandle ();
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => NewHandle ();
		/// <summary>
		/// No Java constructor runs: the handle from StartCreateInstance keeps a null value in the
		/// table.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => NewHandle ();
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => NewHandle ();
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => default;

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => NewHandle ();
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => NewHandle ();
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => NewHandle ();
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => NewHandle ();
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => default;

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => NewHandle ();
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => default;
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => default;
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => default;
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => default;
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => NewHandle ();
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => default;
		/// <summary>
		/// Stores nothing, so a later Get...Field still gives a default or a new handle.
		/// </summary>
		public static void SetField<T> (IntPtr jobject, IntPtr jfieldID, T val) { }
		public static void SetStaticField<T> (IntPtr jclass, IntPtr jfieldID, T val) { }

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => Value (array_ptr) as Array;
		public static IntPtr NewArray<T> (T [] array) => NewHandleFor (array);
		/// <summary>
		/// Copies nothing, so dest keeps its contents; Mono.Android fills it from the Java array.
		/// </summary>
		public static void CopyArray<T> (IntPtr src, T [] dest) { }
		public static void CopyArray<T> (T [] src, IntPtr dest) { }
	}

	public static class JavaList {
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.FromHandle<IList, ArrayList> (handle);
		public static IntPtr ToLocalJniHandle (IList items) => JNIEnv.NewHandleFor (items);
	}

	public static class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.FromHandle<IList<T>, List<T>> (handle);
		public static IntPtr ToLocalJniHandle (IList<T> items) => JNIEnv.NewHandleFor (items);
	}

	public static class JavaDictionary {
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.FromHandle<IDictionary, Hashtable> (handle);
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => JNIEnv.NewHandleFor (dictionary);
	}

	public static class JavaDictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.FromHandle<IDictionary<K, V>, Dictionary<K, V>> (handle);
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JNIEnv.NewHandleFor (dictionary);
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw=true)]
	public class JavaSet : Java.Lang.Object {
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public static class JavaSet<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.FromHandle<ICollection<T>, HashSet<T>> (handle);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JNIEnv.NewHandleFor (items);
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	// The app's ids are the constants of its Resource class: nothing to update.
	public static class ResourceIdManager {
		public static void UpdateIdValues () { }
	}

	// Names the app's Resource class, through which Android.Content.Res.Resources maps ids to names.
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute {
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}
}
