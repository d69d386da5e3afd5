// Stand-in of Mono.Android's JavaList, JavaCollection, JavaDictionary and JavaArray: managed views
// of a Java-side list or map (a System.Collections IList/IDictionary), items converted both ways.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		internal readonly IList list;

		public JavaList () : this (new List<object> ()) { }
		public JavaList (IEnumerable items) : this (new List<object> ()) { foreach (var i in items) Add (i); }
		JavaList (IList java) : base (JNIBridge.ToHandle (java), JniHandleOwnership.DoNotTransfer) { list = java; }
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { list = (IList) JNIBridge.ToJava (handle); }

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIBridge.PeerOf (handle) as JavaList ?? new JavaList ((IList) JNIBridge.ToJava (handle));
		public static IntPtr ToLocalJniHandle (IList items) => JavaListOf (items);

		internal static IntPtr JavaListOf (IEnumerable items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject jo)
				return jo.Handle;
			var java = new List<object> ();
			foreach (var i in items)
				java.Add (JavaConvert.ToJava (i));
			return JNIBridge.ToHandle (java);
		}

		public object this [int index] { get => JavaConvert.FromJava (list [index], typeof (object)); set => list [index] = JavaConvert.ToJava (value); }
		public int Count => list.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => list;
		public int Add (object item) => list.Add (JavaConvert.ToJava (item));
		public void Clear () => list.Clear ();
		public bool Contains (object item) => list.Contains (JavaConvert.ToJava (item));
		public int IndexOf (object item) => list.IndexOf (JavaConvert.ToJava (item));
		public void Insert (int index, object item) => list.Insert (index, JavaConvert.ToJava (item));
		public void Remove (object item) => list.Remove (JavaConvert.ToJava (item));
		public void RemoveAt (int index) => list.RemoveAt (index);
		public void CopyTo (Array array, int index) { foreach (var i in this) array.SetValue (i, index++); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < list.Count; i++) yield return this [i]; }

		// java.util.List's names
		public object Get (int location) => this [location];
		public int Size () => Count;
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () : base (JNIBridge.ToHandle (new List<object> ()), JniHandleOwnership.DoNotTransfer) { }
		public JavaList (IEnumerable<T> items) : this () { foreach (var i in items) Add (i); }
		protected JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIBridge.PeerOf (handle) as JavaList<T> ?? new JavaList<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaListOf (items);

		public new T this [int index] { get => (T) JavaConvert.FromJava (list [index], typeof (T)); set => list [index] = JavaConvert.ToJava (value); }
		public new T Get (int location) => this [location];
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item) { int i = IndexOf (item); if (i < 0) return false; RemoveAt (i); return true; }
		public void CopyTo (T [] array, int index) { foreach (var i in this) array [index++] = i; }
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	public class JavaCollection : JavaList
	{
		public static new ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList.FromJniHandle (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection items) => JavaListOf (items);
	}

	/// <summary>
	/// This stub has only the two static conversions, where Mono.Android's JavaCollection&lt;T&gt;
	/// is itself an ICollection&lt;T&gt; over a Java collection.
	/// </summary>
	public class JavaCollection<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaList.JavaListOf (items);
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		internal readonly IDictionary map;

		public JavaDictionary () : this (new Dictionary<object, object> ()) { }
		protected JavaDictionary (IDictionary java) : base (JNIBridge.ToHandle (java), JniHandleOwnership.DoNotTransfer) { map = java; }

		public static JavaDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIBridge.PeerOf (handle) as JavaDictionary ?? new JavaDictionary ((IDictionary) JNIBridge.ToJava (handle));
		public static IntPtr ToLocalJniHandle (IDictionary items) => JavaMapOf (items);

		internal static IntPtr JavaMapOf (IEnumerable pairs)
		{
			if (pairs == null)
				return IntPtr.Zero;
			if (pairs is IJavaObject jo)
				return jo.Handle;
			var java = new Dictionary<object, object> ();
			foreach (var p in pairs) {
				dynamic d = p;
				object k = p is DictionaryEntry de ? de.Key : d.Key, v = p is DictionaryEntry de2 ? de2.Value : d.Value;
				java [JavaConvert.ToJava (k)] = JavaConvert.ToJava (v);
			}
			return JNIBridge.ToHandle (java);
		}

		public object this [object key] { get => JavaConvert.FromJava (map [JavaConvert.ToJava (key)], typeof (object)); set => map [JavaConvert.ToJava (key)] = JavaConvert.ToJava (value); }
		public ICollection Keys => map.Keys.Cast<object> ().Select (k => JavaConvert.FromJava (k, typeof (object))).ToList ();
		public ICollection Values => map.Values.Cast<object> ().Select (k => JavaConvert.FromJava (k, typeof (object))).ToList ();
		public int Count => map.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => map;
		public void Add (object key, object value) => this [key] = value;
		public void Clear () => map.Clear ();
		public bool Contains (object key) => map.Contains (JavaConvert.ToJava (key));
		public void Remove (object key) => map.Remove (JavaConvert.ToJava (key));
		public void CopyTo (Array array, int index) { foreach (DictionaryEntry e in this) array.SetValue (e, index++); }
		public IDictionaryEnumerator GetEnumerator () => Keys.Cast<object> ().ToDictionary (k => k, k => this [k]).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary () { }
		JavaDictionary (IDictionary java) : base (java) { }

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JNIBridge.PeerOf (handle) as JavaDictionary<K, V> ?? new JavaDictionary<K, V> ((IDictionary) JNIBridge.ToJava (handle));
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => JavaMapOf (items);

		public V this [K key] { get => (V) JavaConvert.FromJava (map [JavaConvert.ToJava (key)], typeof (V)); set => map [JavaConvert.ToJava (key)] = JavaConvert.ToJava (value); }
		public new ICollection<K> Keys => map.Keys.Cast<object> ().Select (k => (K) JavaConvert.FromJava (k, typeof (K))).ToList ();
		public new ICollection<V> Values => map.Values.Cast<object> ().Select (k => (V) JavaConvert.FromJava (k, typeof (V))).ToList ();
		public void Add (K key, V value) => this [key] = value;
		public void Add (KeyValuePair<K, V> item) => this [item.Key] = item.Value;
		public bool ContainsKey (K key) => map.Contains (JavaConvert.ToJava (key));
		public bool Contains (KeyValuePair<K, V> item) => ContainsKey (item.Key);
		public bool Remove (K key) { bool had = ContainsKey (key); map.Remove (JavaConvert.ToJava (key)); return had; }
		public bool Remove (KeyValuePair<K, V> item) => Remove (item.Key);
		public bool TryGetValue (K key, out V value) { bool had = ContainsKey (key); value = had ? this [key] : default (V); return had; }
		public void CopyTo (KeyValuePair<K, V> [] array, int index) { foreach (var p in this) array [index++] = p; }
		public new IEnumerator<KeyValuePair<K, V>> GetEnumerator () { foreach (var k in Keys) yield return new KeyValuePair<K, V> (k, this [k]); }
	}

	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.GetArray<T> (handle);
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}
}
