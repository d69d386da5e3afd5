// Stand-in of the Baidu location SDK's com.baidu.location.BDLocation (Xamarin binding Com.Baidu.Location): one position fix.
using System;
using Android.Runtime;

namespace Com.Baidu.Location
{
	[Register ("com/baidu/location/BDLocation", DoNotGenerateAcw = true)]
	public class BDLocation : Java.Lang.Object
	{
		public BDLocation () { }
		protected BDLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual double Latitude { get; set; }
		public virtual double Longitude { get; set; }
	}
}
