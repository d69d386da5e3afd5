// Stand-in of the Android support library's android.support.v4.app.FragmentActivity: an activity that runs fragments
// (its SupportFragmentManager), moving them through its own lifecycle.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity
	{
		FragmentManagerImpl fragments;
		Fragment resultFragment;
		int resultRequestCode = -1;

		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentManager SupportFragmentManager => Fragments;
		FragmentManagerImpl Fragments => fragments ?? (fragments = new FragmentManagerImpl (this));

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Fragments.DispatchState (Fragment.LifeState.Created);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			Fragments.DispatchState (Fragment.LifeState.ActivityCreated);
			Fragments.DispatchState (Fragment.LifeState.Started);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			Fragments.DispatchState (Fragment.LifeState.Resumed);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			Fragments.DispatchState (Fragment.LifeState.Started);
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			Fragments.DispatchState (Fragment.LifeState.ActivityCreated);
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			Fragments.DispatchDestroy ();
		}

		protected override void OnSaveInstanceState (Bundle outState)
		{
			base.OnSaveInstanceState (outState);
			Fragments.DispatchSaveInstanceState (outState);
		}

		internal void StartActivityFromFragment (Fragment fragment, Intent intent, int requestCode)
		{
			resultFragment = requestCode >= 0 ? fragment : null;
			resultRequestCode = requestCode;
			// Passes requestCode on unchanged and remembers only the latest fragment; Android
			// throws IllegalArgumentException for a code that does not fit the lower 16 bits, and
			// packs the fragment's index into the upper bits.
			StartActivityForResult (intent, requestCode);
		}

		/// <summary>A result for a request a fragment made goes to that fragment.</summary>
		protected override void OnActivityResult (int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			var f = resultFragment;
			if (f != null && requestCode == resultRequestCode) {
				resultFragment = null;
				f.OnActivityResult (requestCode, resultCode, data);
			}
		}
	}
}
