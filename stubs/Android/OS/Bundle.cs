// Stand-in of Android's android.os.Bundle: a map of named values handed between components.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object, IParcelable
	{
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public Bundle () { }
		public Bundle (Bundle b) { if (b != null) PutAll (b); }
		public Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool ContainsKey (string key) { lock (map) return map.ContainsKey (key); }
		public void PutAll (Bundle bundle) { lock (map) foreach (var p in bundle.Copy ()) map [p.Key] = p.Value; }

		public void PutString (string key, string value) => Put (key, value);
		public string GetString (string key) => Get (key) as string;
		public void PutInt (string key, int value) => Put (key, value);
		public int GetInt (string key, int defaultValue) => Get (key) is int i ? i : defaultValue;

		/// <summary>
		/// A null key throws ArgumentNullException from the dictionary here; Android's Bundle
		/// accepts null keys.
		/// </summary>
		internal void Put (string key, object value) { lock (map) map [key] = value; }
		internal object Get (string key) { lock (map) return map.TryGetValue (key, out var v) ? v : null; }
		List<KeyValuePair<string, object>> Copy () { lock (map) return new List<KeyValuePair<string, object>> (map); }
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject
	{
	}

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	internal sealed class IParcelableInvoker : Java.Lang.Object, IParcelable
	{
		public IParcelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
