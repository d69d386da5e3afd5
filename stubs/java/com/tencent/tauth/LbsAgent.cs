// Stand-in of the Tencent SDK's Java class com.tencent.tauth.LbsAgent: the stand-in device's location is the city's fix (Zhuzhou, 27.83 N 113.15 E, as the Baidu location stand-in gives); requestLocationUpdate answers with it at once, until removeUpdate
using Android.Runtime;

namespace com.tencent.tauth
{
	public class LbsAgent
	{
		public const double Latitude = 27.83, Longitude = 113.15;

		bool removed;

		/// <summary>The stand-in has no registration code to check: true.</summary>
		public bool verifyRegCode () => true;

		public void requestLocationUpdate (Android.Content.Context context, object listener)
		{
			removed = false;
			var fix = new Android.Locations.Location ("network") { Latitude = Latitude, Longitude = Longitude };
			if (!removed)
				JNIBridge.Invoke (listener, "onLocationUpdate", "(Landroid/location/Location;)V", fix);
		}

		public void removeUpdate () => removed = true;
	}
}
