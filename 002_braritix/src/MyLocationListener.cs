/*
 * Keeps the latest Baidu location fix in two static fields, 0 until the first callback.
 */
using System;

using Com.Baidu.Location;

namespace braritix
{
	public class MyLocationListener:Java.Lang.Object,IBDLocationListener
	{
		//纬度
		public static double lat=0;
	//经度
		public static double lng=0;
	public void OnReceiveLocation(BDLocation location) {
		lat=location.Latitude;
		lng=location.Longitude;
	}
}
}
