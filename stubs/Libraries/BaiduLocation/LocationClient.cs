// Stand-in of the Baidu location SDK's com.baidu.location.LocationClient (Xamarin binding Com.Baidu.Location): when started, it gives its listeners one fix of this city (Zhuzhou, 27.83 N 113.15 E) on the UI thread.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Com.Baidu.Location
{
	[Register ("com/baidu/location/LocationClient", DoNotGenerateAcw = true)]
	public class LocationClient : Java.Lang.Object
	{
		public const double CityLatitude = 27.83;
		public const double CityLongitude = 113.15;

		readonly List<IBDLocationListener> listeners = new List<IBDLocationListener> ();
		int starts;

		public LocationClient (Context context) { Context = context; }
		protected LocationClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }

		public virtual LocationClientOption LocOption { get; set; }

		public virtual bool IsStarted { get; private set; }

		public virtual void RegisterLocationListener (IBDLocationListener listener)
		{
			lock (listeners)
				if (listener != null && !listeners.Contains (listener))
					listeners.Add (listener);
		}

		// The fix comes a moment after the start, from the UI queue, as the SDK's does: after the
		// work already queued there (a real fix takes longer than the first layout, whose callbacks
		// are queued); a Stop before then cancels it.
		public virtual void Start ()
		{
			int start;
			lock (listeners) {
				IsStarted = true;
				start = ++starts;
			}
			Android.App.Host.Post (() => Android.App.Host.Post (() => {
				IBDLocationListener[] targets;
				lock (listeners) {
					if (!IsStarted || start != starts)
						return;
					targets = listeners.ToArray ();
				}
				foreach (var l in targets)
					l.OnReceiveLocation (new BDLocation { Latitude = CityLatitude, Longitude = CityLongitude });
			}));
		}

		public virtual void Stop ()
		{
			lock (listeners)
				IsStarted = false;
		}
	}
}
