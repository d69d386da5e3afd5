// Stand-in of Android's android.content.SharedPreferences and its Editor: named values kept in a file
// (<ANDROID_DATA>/shared_prefs/<name>.json), so they are remembered from one run to the next.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Newtonsoft.Json;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public interface ISharedPreferences : IJavaObject
	{
		[Register ("edit", "()Landroid/content/SharedPreferences$Editor;", "")]
		ISharedPreferencesEditor Edit ();

		[Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		string GetString (string key, string defValue);
	}

	[Register ("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
	public interface ISharedPreferencesEditor : IJavaObject
	{
		[Register ("apply", "()V", "")]
		void Apply ();

		[Register ("commit", "()Z", "")]
		bool Commit ();

		[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/SharedPreferences$Editor;", "")]
		ISharedPreferencesEditor PutString (string key, string value);
	}

	[Register ("android/content/SharedPreferences", DoNotGenerateAcw = true)]
	internal sealed class ISharedPreferencesInvoker : Java.Lang.Object, ISharedPreferences
	{
		public ISharedPreferencesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		object Call (string name, string sig, params object [] args) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), name, sig, args);
		public ISharedPreferencesEditor Edit ()
			=> (ISharedPreferencesEditor) JavaConvert.FromJava (Call ("edit", "()Landroid/content/SharedPreferences$Editor;"), typeof (ISharedPreferencesEditor));
		public string GetString (string key, string defValue) => (string) Call ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", key, defValue);
	}

	[Register ("android/content/SharedPreferences$Editor", DoNotGenerateAcw = true)]
	internal sealed class ISharedPreferencesEditorInvoker : Java.Lang.Object, ISharedPreferencesEditor
	{
		public ISharedPreferencesEditorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		object Call (string name, string sig, params object [] args) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), name, sig, args);
		public void Apply () => Call ("apply", "()V");
		public bool Commit () => Convert.ToBoolean (Call ("commit", "()Z"));
		public ISharedPreferencesEditor PutString (string key, string value)
			=> (ISharedPreferencesEditor) JavaConvert.FromJava (Call ("putString", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/SharedPreferences$Editor;", key, value), typeof (ISharedPreferencesEditor));
	}

	/// <summary>One preferences file: read once, written through on every Commit/Apply.</summary>
	internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		readonly string path;
		readonly Dictionary<string, object> values;

		public SharedPreferences (string path)
		{
			this.path = path;
			values = new Dictionary<string, object> ();
			if (System.IO.File.Exists (path)) {
				try {
					values = JsonConvert.DeserializeObject<Dictionary<string, object>> (System.IO.File.ReadAllText (path)) ?? values;
				} catch (JsonException) { }
			}
		}

		public ISharedPreferencesEditor Edit () => new Editor (this);

		public string GetString (string key, string defValue)
		{
			// A stored value that is not a string comes back through ToString here, where Android
			// throws ClassCastException.
			lock (values)
				return values.TryGetValue (key, out var v) && v != null ? v.ToString () : defValue;
		}

		void Save (Dictionary<string, object> changes, bool clear)
		{
			lock (values) {
				if (clear)
					values.Clear ();
				foreach (var c in changes)
					if (c.Value == null)
						values.Remove (c.Key);
					else
						values [c.Key] = c.Value;
				Directory.CreateDirectory (Path.GetDirectoryName (path));
				var tmp = path + ".tmp";
				System.IO.File.WriteAllText (tmp, JsonConvert.SerializeObject (values, Formatting.Indented));
				System.IO.File.Move (tmp, path, true);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();

			public Editor (SharedPreferences prefs) { this.prefs = prefs; }

			public ISharedPreferencesEditor PutString (string key, string value) { changes [key] = value; return this; }
			/// <summary>
			/// Commit returns true or throws from the file write here; Android returns false when
			/// the write fails.
			/// </summary>
			public bool Commit () { prefs.Save (changes, false); changes.Clear (); return true; }
			/// <summary>
			/// Apply writes the file before it returns here, unlike Android, which updates memory
			/// at once and writes the disk in the background.
			/// </summary>
			public void Apply () => Commit ();
		}
	}
}
