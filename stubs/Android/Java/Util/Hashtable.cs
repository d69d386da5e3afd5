// Stand-in of java.util.Hashtable: a synchronized map of Java objects.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public class Hashtable : Java.Lang.Object, Java.Lang.ICloneable, Java.IO.ISerializable
	{
		readonly Dictionary<Java.Lang.Object, Java.Lang.Object> map = new Dictionary<Java.Lang.Object, Java.Lang.Object> ();

		public Hashtable () { }
		protected Hashtable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Size () { lock (map) return map.Count; }
		public virtual bool IsEmpty { get { lock (map) return map.Count == 0; } }
		/// <summary>
		/// Java's Hashtable throws NullPointerException for a null key in containsKey, get and
		/// remove; this stub returns false or null instead.
		/// </summary>
		public virtual bool ContainsKey (Java.Lang.Object key) { lock (map) return key != null && map.ContainsKey (key); }
		public virtual Java.Lang.Object Get (Java.Lang.Object key) { lock (map) return key != null && map.TryGetValue (key, out var v) ? v : null; }

		public virtual Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value)
		{
			if (key == null || value == null)
				throw new Java.Lang.NullPointerException ();
			lock (map) {
				map.TryGetValue (key, out var old);
				map [key] = value;
				return old;
			}
		}

		public virtual Java.Lang.Object Remove (Java.Lang.Object key)
		{
			lock (map) {
				if (key == null || !map.TryGetValue (key, out var old))
					return null;
				map.Remove (key);
				return old;
			}
		}

		public virtual void Clear () { lock (map) map.Clear (); }
	}
}
