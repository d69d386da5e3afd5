// Stand-in of Java.Lang.Object and the few java.lang classes the bindings stand on: a managed object
// is its own Java peer; a bound wrapper holds the handle of a Java-side object (see JNIBridge).
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object ()
		{
			handle = JNIBridge.NewPeer (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);
		/// <summary>
		/// Mono.Android's JniIdentityHashCode is an int holding the Java identity hash code. This
		/// stub instead always returns the ownership value DoNotTransfer.
		/// </summary>
		public JniHandleOwnership JniIdentityHashCode => JniHandleOwnership.DoNotTransfer;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIBridge.SetPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Releases nothing in this stub, and the handle stays set. In Mono.Android, disposing
		/// releases the object's JNI reference.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		public Class Class => (Class) GetObject<Class> (JNIEnv.GetObjectClass (Handle), JniHandleOwnership.DoNotTransfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
			=> (T) GetObject (handle, transfer, typeof (T));

		/// <summary>The managed object for a handle: its peer, else a wrapper of the bound type, made once per handle.</summary>
		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = JNIBridge.PeerOf (handle);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			var java = JNIBridge.ToJava (handle);
			if (type.IsInstanceOfType (java))
				return java;
			if (java is string s && type.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (s);
			var wrapper = WrapperType (java, type);
			var ctor = wrapper.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new InvalidCastException ($"JNI: {wrapper.FullName} has no (IntPtr, JniHandleOwnership) constructor to wrap {JNIEnv.GetClassNameFromInstance (handle)}");
			var made = ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
			// A handle that already has a peer of a less derived type keeps it.
			if (peer != null)
				JNIBridge.SetPeer (handle, peer);
			return made;
		}

		static Type WrapperType (object java, Type type)
		{
			// A boxed primitive is a java.lang.Integer, Long or Boolean.
			if (java != null && java.GetType ().IsPrimitive) {
				var boxed = JNIBridge.BoundType (JNIBridge.JniNameOf (java));
				if (boxed != null && type.IsAssignableFrom (boxed))
					return boxed;
			}
			// The most derived bound type of the Java object's class that fits.
			for (var t = java?.GetType (); t != null && t != typeof (object); t = t.BaseType) {
				var bound = JNIBridge.BoundType (t.FullName.Replace ('+', '$').Replace ('.', '/'));
				if (bound != null && type.IsAssignableFrom (bound) && !bound.IsInterface && !bound.IsAbstract)
					return bound;
			}
			if (type.IsInterface || type.IsAbstract) {
				var invoker = JNIBridge.FindType (type.FullName + "Invoker")
					?? (type.IsGenericType ? null : type.Assembly.GetType (type.FullName + "Invoker"));
				if (invoker != null)
					return invoker;
				if (type.IsInterface && type.IsAssignableFrom (typeof (Java.Lang.Object)))
					return typeof (Java.Lang.Object);
				throw new InvalidCastException ($"JNI: no invoker for {type.FullName}");
			}
			return type;
		}

		/// <summary>
		/// Gives the managed type's full name. Mono.Android's Object.ToString returns the result of
		/// calling the Java object's toString().
		/// </summary>
		public override string ToString () => GetType ().FullName;
		public static implicit operator Object (string value) => value == null ? null : new Java.Lang.String (value);
		public static explicit operator string (Object value) => value?.ToString ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		readonly string value;
		public String (string value) : base (JNIBridge.ToHandle (value), JniHandleOwnership.DoNotTransfer) { this.value = value; }
		public override string ToString () => value;
		public override bool Equals (object obj) => obj is String s ? s.value == value : obj is string t && t == value;
		public override int GetHashCode () => value.GetHashCode ();
		public int Length () => value.Length;
	}

	public partial interface ICharSequence : IJavaObject
	{
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public string Name => ((JniClass) JNIBridge.ToJava (Handle)).ToString ();
		public string SimpleName => Name.Substring (Name.LastIndexOf ('.') + 1);
		public static Class FromType (Type type) => GetObject<Class> (JNIEnv.FindClass (type), JniHandleOwnership.DoNotTransfer);
		public static Class ForName (string name) => GetObject<Class> (JNIEnv.FindClass (name), JniHandleOwnership.DoNotTransfer);
		public override string ToString () => "class " + Name;

		/// <summary>A new object of the class's Java side (its parameterless constructor).</summary>
		public Object NewInstance ()
		{
			var c = (JniClass) JNIBridge.ToJava (Handle);
			if (c.JavaType == null)
				throw new RuntimeException ($"JNI: class {c.Name} has no Java side (newInstance)");
			return (Object) JavaConvert.FromJava (Activator.CreateInstance (c.JavaType), typeof (Object));
		}

		/// <summary>No Java side models its fields for reflection: this throws, as Java does for a missing field.</summary>
		public Java.Lang.Reflect.Field GetField (string name)
			=> throw new RuntimeException ($"JNI: no field {name} of class {Name} on the Java side");
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public virtual string Name () => JNIBridge.ToJava (Handle)?.ToString ();
		public virtual int Ordinal () => Convert.ToInt32 (JNIBridge.Invoke (JNIBridge.ToJava (Handle), "ordinal", "()I"));
		public override string ToString () => Name ();
	}

	public interface ICloneable : IJavaObject { }
	public interface IComparable : IJavaObject { int CompareTo (Object another); }
	public interface IRunnable : IJavaObject { void Run (); }
}

namespace Java.IO
{
	public interface ISerializable : Android.Runtime.IJavaObject { }
}
