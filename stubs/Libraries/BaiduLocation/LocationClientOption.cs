// Stand-in of the Baidu location SDK's com.baidu.location.LocationClientOption (Xamarin binding Com.Baidu.Location): the settings a LocationClient keeps.
using System;
using Android.Runtime;

namespace Com.Baidu.Location
{
	[Register ("com/baidu/location/LocationClientOption", DoNotGenerateAcw = true)]
	public class LocationClientOption : Java.Lang.Object
	{
		public LocationClientOption () { }
		protected LocationClientOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual LocationMode Mode { get; private set; } = LocationMode.HightAccuracy;
		// Coordinate system of the fixes, e.g. "bd09ll".
		public virtual string CoorType { get; set; }
		// Milliseconds between fixes.
		public virtual int ScanSpan { get; set; }
		public virtual bool IsNeedAddress { get; private set; }

		public virtual void SetLocationMode (LocationMode mode)
		{
			Mode = mode;
		}

		public virtual void SetIsNeedAddress (bool isNeed)
		{
			IsNeedAddress = isNeed;
		}

		// The Java enum LocationClientOption.LocationMode (the SDK spells it "Hight_Accuracy").
		[Register ("com/baidu/location/LocationClientOption$LocationMode", DoNotGenerateAcw = true)]
		public sealed class LocationMode : Java.Lang.Object
		{
			LocationMode (string name) { Name = name; }

			public static LocationMode HightAccuracy { get; } = new LocationMode ("Hight_Accuracy");

			public string Name { get; }

			public override string ToString () => Name;
		}
	}
}
