// Stand-in of the Android support library's android.support.v4.app.Fragment: a part of an activity's screen with its own lifecycle,
// run by the FragmentActivity's FragmentManager.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal enum LifeState { Initializing, Created, ActivityCreated, Started, Resumed }
		internal LifeState State;
		internal ViewGroup Container;
		internal int ContainerId;
		internal FragmentManagerImpl Manager;

		public FragmentActivity Activity { get; internal set; }
		public Android.Views.View View { get; internal set; }
		public Bundle Arguments { get; set; }
		public string Tag { get; internal set; }
		internal bool IsDetached;
		public bool RetainInstance { get; set; }
		public bool UserVisibleHint { get; set; } = true;
		public FragmentManager FragmentManager => Manager;
		public Resources Resources => Activity?.Resources ?? throw new Java.Lang.IllegalStateException ($"Fragment {this} not attached to Activity");

		/// <summary>
		/// Ignores the flag; Android records it and refreshes the options menu when the fragment
		/// has a menu.
		/// </summary>
		public virtual void SetMenuVisibility (bool menuVisible) { }

		public string GetString (int resId) => Resources.GetString (resId);

		public void StartActivity (Intent intent)
		{
			if (Activity == null)
				throw new Java.Lang.IllegalStateException ($"Fragment {this} not attached to Activity");
			Activity.StartActivity (intent);
		}

		public void StartActivityForResult (Intent intent, int requestCode)
		{
			if (Activity == null)
				throw new Java.Lang.IllegalStateException ($"Fragment {this} not attached to Activity");
			Activity.StartActivityFromFragment (this, intent, requestCode);
		}

		// ---- lifecycle ----

		public virtual void OnAttach (Android.App.Activity activity) { }
		/// <summary>
		/// The lifecycle bodies are empty and nothing checks that an override calls its base
		/// method; Android throws SuperNotCalledException when one of these overrides skips it.
		/// </summary>
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnViewCreated (Android.Views.View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnSaveInstanceState (Bundle outState) { }
		public virtual void OnActivityResult (int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data) { }
	}
}
