// Stand-in of Android's android.app.Activity: one screen of the app. The stand-in host (Host.cs) runs its
// lifecycle on an activity stack; its window holds the views that SetContentView inflates.
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextThemeWrapper
	{
		internal enum LifeState { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }

		Window window;
		bool trackingBack;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal LifeState State { get; private set; }
		/// <summary>The activity that started this one for a result (its OnActivityResult gets it), and the request code (-1: none).</summary>
		internal Activity Caller { get; set; }
		internal int RequestCode { get; set; } = -1;
		internal Result ResultCode { get; private set; } = Result.Canceled;
		internal Intent ResultData { get; private set; }

		/// <summary>Made by the host (or a LocalActivityManager) as Android attaches a new activity.</summary>
		internal void Attach (Application app, Intent intent, Activity parent, string id)
		{
			AttachBase (app);
			Application = app;
			Intent = intent;
			Parent = parent;
		}

		public Application Application { get; private set; }
		public virtual Intent Intent { get; set; }
		public Activity Parent { get; private set; }
		public bool IsFinishing { get; private set; }

		public virtual Window Window => window ?? (window = new Window (this));
		public virtual IWindowManager WindowManager => WindowManagerImpl.Instance;
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public virtual View CurrentFocus => Host.VisibleViews (Window.DecorView).FirstOrDefault (v => v.IsFocused);

		// --- lifecycle (the host calls these by name, as the runtime calls them from Java) ---

		[Register ("onCreate", "(Landroid/os/Bundle;)V", "")]
		protected virtual void OnCreate (Bundle savedInstanceState) { }
		[Register ("onStart", "()V", "")]
		protected virtual void OnStart () { }
		[Register ("onRestart", "()V", "")]
		protected virtual void OnRestart () { }
		[Register ("onResume", "()V", "")]
		protected virtual void OnResume () { }
		[Register ("onPause", "()V", "")]
		protected virtual void OnPause () { }
		[Register ("onStop", "()V", "")]
		protected virtual void OnStop () { }
		[Register ("onDestroy", "()V", "")]
		protected virtual void OnDestroy () { }
		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "")]
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		[Register ("onNewIntent", "(Landroid/content/Intent;)V", "")]
		protected virtual void OnNewIntent (Intent intent) { }
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "")]
		protected virtual void OnSaveInstanceState (Bundle outState) { }

		void Perform (LifeState state, string callback, params object [] args)
		{
			State = state;
			try {
				Host.Call (this, callback, args);
			} catch (Exception e) {
				Host.Crash (e);
			}
		}

		internal void PerformCreate (Bundle state) => Perform (LifeState.Created, "OnCreate", state);
		internal void PerformStart () => Perform (LifeState.Started, "OnStart");
		internal void PerformRestart () => Perform (LifeState.Stopped, "OnRestart");
		internal void PerformResume () => Perform (LifeState.Resumed, "OnResume");
		internal void PerformPause () => Perform (LifeState.Paused, "OnPause");
		internal void PerformStop () => Perform (LifeState.Stopped, "OnStop");
		internal void PerformDestroy () => Perform (LifeState.Destroyed, "OnDestroy");

		// --- keys ---

		/// <summary>Back starts tracking on key down; its key up then calls OnBackPressed.</summary>
		[Register ("onKeyDown", "(ILandroid/view/KeyEvent;)Z", "")]
		public virtual bool OnKeyDown ([GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			if (keyCode != Keycode.Back)
				return false;
			trackingBack = true;
			return true;
		}

		[Register ("onKeyUp", "(ILandroid/view/KeyEvent;)Z", "")]
		public virtual bool OnKeyUp ([GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			if (keyCode != Keycode.Back || !trackingBack)
				return false;
			trackingBack = false;
			Host.Call (this, "OnBackPressed");
			return true;
		}

		[Register ("onBackPressed", "()V", "")]
		public virtual void OnBackPressed () => Finish ();

		/// <summary>A key from the host: to OnKeyDown or OnKeyUp; true when the activity took it.</summary>
		internal bool DispatchKey (KeyEvent e)
		{
			if (e.Action == KeyEventActions.Down)
				trackingBack = false;
			var r = Host.Call (this, e.Action == KeyEventActions.Down ? "OnKeyDown" : "OnKeyUp", e.KeyCode, e);
			return r is bool b && b;
		}

		// --- the window ---

		public virtual void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);
		public virtual void SetContentView (View view) => Window.SetContentView (view);

		public virtual View FindViewById (int id) => Window.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public Android.Database.ICursor ManagedQuery (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
			=> ContentResolver.Query (uri, projection, selection, selectionArgs, sortOrder);

		public void RunOnUiThread (Action action) => Host.RunOnUi (action);
		public void RunOnUiThread (Java.Lang.IRunnable action) => Host.RunOnUi (action.Run);

		// --- other activities ---

		/// <summary>Starts the activity of the intent after the current UI work, as Android does.</summary>
		public override void StartActivity (Intent intent) => StartActivityForResult (intent, -1);

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			var caller = this;
			Host.Post (() => Host.StartActivity (caller, intent, requestCode));
		}
		public void StartActivityForResult (Type activityType, int requestCode) => StartActivityForResult (new Intent (this, activityType), requestCode);

		public void SetResult ([GeneratedEnum] Result resultCode) => SetResult (resultCode, null);
		public void SetResult ([GeneratedEnum] Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		/// <summary>Ends the activity after the current UI work; an activity in a tab finishes its parent, as Android does.</summary>
		public virtual void Finish ()
		{
			if (Parent != null) {
				Parent.Finish ();
				return;
			}
			if (IsFinishing)
				return;
			IsFinishing = true;
			Host.Post (() => Host.Finished (this));
		}
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
