// Stand-in of the Baidu location SDK's com.baidu.location.BDLocationListener (Xamarin binding Com.Baidu.Location): what a LocationClient calls with each fix.
using System;
using Android.Runtime;

namespace Com.Baidu.Location
{
	[Register ("com/baidu/location/BDLocationListener", "", "")]
	public interface IBDLocationListener : IJavaObject
	{
		void OnReceiveLocation (BDLocation location);
	}
}
