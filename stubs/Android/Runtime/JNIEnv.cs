// Stand-in of Mono.Android's JNIEnv: every call goes through the handle table and dispatch of
// JNIBridge (no Java VM here). Local and global references are the same handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		/// <summary>
		/// Always zero in this stub, whereas in Mono.Android this property gives the calling
		/// thread's JNIEnv pointer, which is never zero.
		/// </summary>
		public static IntPtr Handle => IntPtr.Zero;

		static IntPtr HandleOf (object r) => r is IntPtr p ? p : JNIBridge.ToHandle (r);
		static T Prim<T> (object r) => r == null ? default (T) : r is T t ? t : (T) Convert.ChangeType (r is char c ? (int) c : r, typeof (T));

		// --- classes and members ---
		public static IntPtr FindClass (string classname) => JNIBridge.ToHandle (JNIBridge.FindClass (classname));
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}
		public static IntPtr FindClass (Type type) => FindClass (GetJniName (type));
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JNIBridge.MemberId (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JNIBridge.MemberId (kls, name, signature, true);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => JNIBridge.MemberId (kls, name, signature, false);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JNIBridge.MemberId (kls, name, signature, true);
		public static IntPtr GetObjectClass (IntPtr jobject) => JNIBridge.ClassOf (jobject);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && JNIBridge.IsInstanceOf (obj, (JniClass) JNIBridge.ToJava (clazz));
		public static string GetClassNameFromInstance (IntPtr jobject) => JNIBridge.ToJava (GetObjectClass (jobject)).ToString ();

		/// <summary>The JNI name of a managed type: its [Register] name, else one made from its full name.</summary>
		public static string GetJniName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					return reg.Name;
				if (t == type)
					return "md5/" + type.FullName.Replace ('.', '/').Replace ('+', '$');
			}
			return "java/lang/Object";
		}

		// --- references ---
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		/// <summary>
		/// Frees nothing in this stub, so the handle stays usable afterwards. In Mono.Android,
		/// deleting the reference makes the handle invalid.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static IntPtr NewLocalRef (IntPtr jobject) => jobject;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteWeakGlobalRef (IntPtr jobject) { }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr ToJniHandle (IJavaObject value) => ToLocalJniHandle (value);

		// --- instances ---
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
			=> JNIBridge.NewObject (((JniMember) JNIBridge.ToJava (constructorId)).Class, ((JniMember) JNIBridge.ToJava (constructorId)).Signature, constructorParameters);
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
			=> JNIBridge.NewObject (type, jniCtorSignature, constructorParameters);
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
			=> JNIBridge.NewObject (JNIBridge.FindClass (jniClassName), jniCtorSignature, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		/// <summary>
		/// Unlike JNI's AllocObject, which allocates an object without running any constructor,
		/// this stub builds the object through its parameterless "()V" constructor.
		/// </summary>
		public static IntPtr AllocObject (Type type) => JNIBridge.NewObject (type, "()V", new JValue [0]);

		// --- strings ---
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JNIBridge.ToHandle (text);
		/// <summary>
		/// The transfer argument is ignored in this stub, so no reference is released. Mono.Android
		/// deletes the reference when it is given TransferLocalRef or TransferGlobalRef.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JNIBridge.ToJava (value);

		// --- arrays ---
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : JNIBridge.ToHandle (array.Select (v => JavaConvert.ToJava (v)).ToArray ());
		public static IntPtr NewArray (string [] array) => array == null ? IntPtr.Zero : JNIBridge.ToHandle ((string []) array.Clone ());
		public static IntPtr NewArray (int [] array) => array == null ? IntPtr.Zero : JNIBridge.ToHandle ((int []) array.Clone ());
		public static IntPtr NewArray (byte [] array) => array == null ? IntPtr.Zero : JNIBridge.ToHandle ((byte []) array.Clone ());
		public static T [] GetArray<T> (IntPtr array_ptr)
		{
			var a = JNIBridge.ToJava (array_ptr) as IEnumerable;
			return a == null ? null : a.Cast<object> ().Select (v => (T) JavaConvert.FromJava (v, typeof (T))).ToArray ();
		}
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var a = JNIBridge.ToJava (array_ptr) as IEnumerable;
			if (a == null)
				return null;
			var items = a.Cast<object> ().ToList ();
			var r = Array.CreateInstance (element_type ?? typeof (object), items.Count);
			for (int i = 0; i < items.Count; i++)
				r.SetValue (JavaConvert.FromJava (items [i], element_type ?? typeof (object)), i);
			return r;
		}
		/// <summary>
		/// The element_types argument is ignored, so every element comes back through the
		/// conversion for object, not for its listed type.
		/// </summary>
		public static object [] GetObjectArray (IntPtr array_ptr, Type [] element_types) => GetArray<object> (array_ptr);
		public static int GetArrayLength (IntPtr array_ptr) => (JNIBridge.ToJava (array_ptr) as Array)?.Length ?? 0;
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var a = JNIBridge.ToJava (src) as IList;
			for (int i = 0; a != null && i < dest.Length && i < a.Count; i++)
				dest [i] = (T) JavaConvert.FromJava (a [i], typeof (T));
		}
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var a = JNIBridge.ToJava (dest) as IList;
			for (int i = 0; a != null && i < src.Length && i < a.Count; i++)
				a [i] = JavaConvert.ToJava (src [i]);
		}
		public static void CopyArray (IntPtr src, string [] dest) => CopyArray<string> (src, dest);
		public static void CopyArray (string [] src, IntPtr dest) => CopyArray<string> (src, dest);
		public static void CopyArray (IntPtr src, int [] dest) => CopyArray<int> (src, dest);
		public static void CopyArray (int [] src, IntPtr dest) => CopyArray<int> (src, dest);
		public static void CopyArray (IntPtr src, byte [] dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (byte [] src, IntPtr dest) => CopyArray<byte> (src, dest);

		// --- calls and fields ---
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { JNIBridge.Call (jobject, jmethod, parms, false); }
		/// <summary>
		/// The jclass argument is ignored. Only the true flag passed to JNIBridge.Call marks the
		/// call as nonvirtual, whereas JNI runs the implementation found in jclass.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { JNIBridge.Call (jobject, jmethod, parms, true); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { JNIBridge.CallStatic (jclass, jmethod, parms); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return HandleOf (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return HandleOf (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return HandleOf (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return Prim<bool> (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<bool> (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<bool> (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return Prim<sbyte> (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<sbyte> (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<sbyte> (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return Prim<char> (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<char> (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<char> (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return Prim<short> (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<short> (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<short> (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return Prim<int> (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<int> (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<int> (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return Prim<long> (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<long> (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<long> (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return Prim<float> (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<float> (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<float> (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { return Prim<double> (JNIBridge.Call (jobject, jmethod, parms, false)); }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<double> (JNIBridge.Call (jobject, jmethod, parms, true)); }
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { return Prim<double> (JNIBridge.CallStatic (jclass, jmethod, parms)); }
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => Prim<bool> (JNIBridge.GetField (jobject, jfieldID));
		/// <summary>
		/// The jclass argument is ignored and zero is passed in its place, so the field ID alone
		/// decides which static field is read. In JNI, static field reads and writes go through the
		/// given class.
		/// </summary>
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => Prim<bool> (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) => Prim<sbyte> (JNIBridge.GetField (jobject, jfieldID));
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) => Prim<sbyte> (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) => Prim<char> (JNIBridge.GetField (jobject, jfieldID));
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) => Prim<char> (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) => Prim<short> (JNIBridge.GetField (jobject, jfieldID));
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) => Prim<short> (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => Prim<int> (JNIBridge.GetField (jobject, jfieldID));
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => Prim<int> (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => Prim<long> (JNIBridge.GetField (jobject, jfieldID));
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) => Prim<long> (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => Prim<float> (JNIBridge.GetField (jobject, jfieldID));
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) => Prim<float> (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => Prim<double> (JNIBridge.GetField (jobject, jfieldID));
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) => Prim<double> (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => HandleOf (JNIBridge.GetField (jobject, jfieldID));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => HandleOf (JNIBridge.GetField (IntPtr.Zero, jfieldID));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => JNIBridge.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => JNIBridge.SetField (IntPtr.Zero, jfieldID, val);
	}

	/// <summary>Converts between the Java side's objects and the managed types that bindings ask for.</summary>
	public static class JavaConvert
	{
		public static object ToJava (object value) => value is IJavaObject jo ? JNIBridge.ToJava (jo.Handle) : value;

		public static object FromJava (object java, Type type)
		{
			// An object of the Java side asked for as any object is its bound managed type, as Java.Lang.Object.
			if (java == null || type.IsInstanceOfType (java) && !(type == typeof (object) && JNIBridge.IsJavaSide (java)))
				return java;
			// A list or map made managed-side (a JavaDictionary<K, V> in a JavaList<IDictionary<K, V>>) comes back as itself.
			var peer = JNIBridge.PeerOf (java);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			if (type.IsPrimitive || type == typeof (string))
				return Convert.ChangeType (java, type);
			if (typeof (IJavaObject).IsAssignableFrom (type) || type == typeof (object))
				return Java.Lang.Object.GetObject (JNIBridge.ToHandle (java), JniHandleOwnership.DoNotTransfer, type == typeof (object) ? typeof (Java.Lang.Object) : type);
			return java;
		}
	}
}
