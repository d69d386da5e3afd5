// Stand-in of Android's android.app.LocalActivityManager: runs activities embedded in a parent activity
// (a TabHost's intent tabs): each is made once per id, moved along with the manager's state by the
// Dispatch* calls, and its window becomes the tab's content.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/LocalActivityManager", DoNotGenerateAcw = true)]
	public class LocalActivityManager : Java.Lang.Object
	{
		readonly Activity parent;
		readonly bool singleMode;
		readonly List<KeyValuePair<string, Activity>> activities = new List<KeyValuePair<string, Activity>> ();
		Activity.LifeState state = Activity.LifeState.Initialized;
		Activity resumed;

		public LocalActivityManager (Activity parent, bool singleMode)
		{
			this.parent = parent;
			this.singleMode = singleMode;
		}
		protected LocalActivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Activity CurrentActivity { get; private set; }

		public Activity GetActivity (string id) => activities.FirstOrDefault (p => p.Key == id).Value;

		/// <summary>The activity of the id: made (create, start; resumed when the manager is) the first time, else the one made then.</summary>
		public Window StartActivity (string id, Intent intent)
		{
			// An id that is already in use gives back its activity whatever the new intent says.
			// Android instead finishes and restarts that activity when the intent differs, or
			// hands the intent to OnNewIntent under FLAG_ACTIVITY_SINGLE_TOP.
			var a = GetActivity (id);
			if (a == null) {
				var type = intent.ComponentType;
				if (type == null)
					throw new ActivityNotFoundException ("No activity for " + intent);
				a = (Activity) Activator.CreateInstance (type, true);
				a.Attach (parent.Application ?? Host.App, intent, parent, id);
				activities.Add (new KeyValuePair<string, Activity> (id, a));
				Host.Print ($"start: {type.FullName} (tab {id})");
				a.PerformCreate (null);
				a.PerformStart ();
			}
			if (singleMode && resumed != null && resumed != a && resumed.State == Activity.LifeState.Resumed)
				resumed.PerformPause ();
			if (state == Activity.LifeState.Resumed && a.State != Activity.LifeState.Resumed)
				a.PerformResume ();
			if (singleMode)
				resumed = a;
			CurrentActivity = a;
			return a.Window;
		}

		IEnumerable<Activity> Managed => singleMode ? (resumed == null ? new Activity [0] : new [] { resumed }) : activities.Select (p => p.Value).ToList ();

		/// <summary>
		/// The saved state is ignored here, unlike Android, which keeps it to restore the
		/// activities it starts later.
		/// </summary>
		public void DispatchCreate (Bundle state) => this.state = Activity.LifeState.Created;

		public void DispatchResume ()
		{
			state = Activity.LifeState.Resumed;
			foreach (var a in Managed)
				if (a.State != Activity.LifeState.Resumed && a.State != Activity.LifeState.Destroyed)
					a.PerformResume ();
		}

		public void DispatchPause (bool finishing)
		{
			state = Activity.LifeState.Started;
			foreach (var a in Managed)
				if (a.State == Activity.LifeState.Resumed)
					a.PerformPause ();
		}

		public void DispatchStop ()
		{
			state = Activity.LifeState.Created;
			foreach (var a in activities.Select (p => p.Value).ToList ()) {
				if (a.State == Activity.LifeState.Resumed)
					a.PerformPause ();
				if (a.State == Activity.LifeState.Paused || a.State == Activity.LifeState.Started)
					a.PerformStop ();
			}
		}

		public void DispatchDestroy (bool finishing)
		{
			foreach (var a in activities.Select (p => p.Value).ToList ())
				if (a.State != Activity.LifeState.Destroyed)
					a.PerformDestroy ();
			activities.Clear ();
			CurrentActivity = resumed = null;
		}
	}
}
