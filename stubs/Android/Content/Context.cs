// Stand-in of Android's android.content.Context: the base of activities, services and applications.
// Its services come from the stand-in host (Android.App.Host): preferences in files under ANDROID_DATA,
// resources and assets from the app's output folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity";
		public const string AudioService = "audio";
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context ApplicationContext => (Context) Android.App.Host.App ?? this;
		public virtual string PackageName => Android.App.Host.AppAssembly?.GetName ().Name ?? "app";
		public virtual Resources Resources => Resources.ForContext (this);
		public virtual AssetManager Assets => AssetManager.Instance;
		public virtual PackageManager PackageManager => PackageManager.Instance;
		public virtual ContentResolver ContentResolver => ContentResolver.Instance;

		public virtual void SetTheme (int resid) { }

		public virtual string GetString (int resId) => Resources.GetString (resId);
		public string GetString (int resId, params Java.Lang.Object [] formatArgs) => Resources.GetString (resId, formatArgs);

		// --- preferences and files ---

		static readonly Dictionary<string, SharedPreferences> prefs = new Dictionary<string, SharedPreferences> ();

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			lock (prefs) {
				if (!prefs.TryGetValue (name, out var p))
					prefs [name] = p = new SharedPreferences (Path.Combine (Android.App.Host.DataDir, "shared_prefs", name + ".json"));
				return p;
			}
		}

		static Java.IO.File Folder (params string [] parts)
		{
			var path = Path.Combine (Android.App.Host.DataDir, Path.Combine (parts));
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public virtual Java.IO.File CacheDir => Folder ("cache");
		public virtual Java.IO.File FilesDir => Folder ("files");
		public virtual Java.IO.File GetDir (string name, FileCreationMode mode) => Folder ("app_" + name);
		public virtual bool DeleteDatabase (string name)
		{
			var path = Path.Combine (Android.App.Host.DataDir, "databases", name);
			if (!System.IO.File.Exists (path))
				return false;
			System.IO.File.Delete (path);
			return true;
		}

		// --- system services ---

		static readonly Dictionary<string, string> serviceTypes = new Dictionary<string, string> {
			{ ActivityService, "Android.App.ActivityManager" },
			{ AudioService, "Android.Media.AudioManager" },
			{ ConnectivityService, "Android.Net.ConnectivityManager" },
			{ InputMethodService, "Android.Views.InputMethods.InputMethodManager" },
		};
		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();

		/// <summary>A system service: one stand-in object per name, made by its type's parameterless or Context constructor.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (services) {
				if (services.TryGetValue (name, out var s))
					return s;
				if (!serviceTypes.TryGetValue (name, out var typeName))
					return null;
				var t = typeof (Context).Assembly.GetType (typeName);
				if (t == null || t.IsAbstract)
					return null;
				object made = null;
				var withContext = t.GetConstructor (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof (Context) }, null);
				if (withContext != null)
					made = withContext.Invoke (new object [] { ApplicationContext });
				else if (t.GetConstructor (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null) != null)
					made = Activator.CreateInstance (t, true);
				services [name] = s = made as Java.Lang.Object;
				return s;
			}
		}

		// --- activities, broadcasts, services ---

		/// <summary>Starts the activity of the intent after the current UI work, as Android does.</summary>
		public virtual void StartActivity (Intent intent) => Android.App.Host.Post (() => Android.App.Host.StartActivity (null, intent, -1));
		public void StartActivity (Type type) => StartActivity (new Intent (this, type));

		static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>> ();

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			if (receiver != null)
				lock (receivers)
					receivers.Add (new KeyValuePair<BroadcastReceiver, IntentFilter> (receiver, filter));
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers)
				receivers.RemoveAll (p => p.Key == receiver);
		}

		/// <summary>
		/// Delivers the intent, on the UI thread, to the registered receivers whose filter has its action and to
		/// the app's manifest receivers ([BroadcastReceiver] with an [IntentFilter] of the action, a new one each
		/// time), highest priority first, until one aborts it.
		/// </summary>
		public virtual void SendBroadcast (Intent intent)
		{
			List<KeyValuePair<BroadcastReceiver, IntentFilter>> to;
			lock (receivers)
				to = receivers.FindAll (p => p.Value != null && p.Value.Matches (intent));
			to.Sort ((a, b) => b.Value.Priority.CompareTo (a.Value.Priority));
			Android.App.Host.Post (() => {
				foreach (var t in BroadcastReceiverAttribute.Receivers (intent.Action))
					to.Add (new KeyValuePair<BroadcastReceiver, IntentFilter> ((BroadcastReceiver) Activator.CreateInstance (t), new IntentFilter (intent.Action)));
				foreach (var p in to) {
					p.Key.Aborted = false;
					p.Key.OnReceive (this, intent);
					if (p.Key.Aborted)
						break;
				}
			});
		}

		/// <summary>Binds the [Service] whose [IntentFilter] takes the intent's action: the binder of its OnBind reaches
		/// conn on the UI thread. With no such service, binding fails.</summary>
		public virtual bool BindService (Intent service, IServiceConnection conn, Bind flags)
		{
			var type = Android.App.Service.ForAction (service?.Action);
			if (type == null)
				return false;
			var binder = ((Android.App.Service) Activator.CreateInstance (type)).OnBind (service);
			var name = type.GetCustomAttribute<Android.App.ServiceAttribute> ().Name;
			var component = new ComponentName (name.Substring (0, Math.Max (0, name.LastIndexOf ('.'))), name);
			Android.App.Host.Post (() => conn.OnServiceConnected (component, binder));
			return true;
		}
		public virtual void UnbindService (IServiceConnection conn) { }

		// --- styled attributes ---

		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs, int defStyleAttr, int defStyleRes) => new TypedArray (set, attrs);
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	internal sealed class ContextInvoker : Context
	{
		public ContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Flags]
	public enum FileCreationMode
	{
		Private = 0,
	}

	[Flags]
	public enum Bind
	{
		AutoCreate = 1,
	}
}
