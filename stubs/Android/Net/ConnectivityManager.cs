// Stand-in of Android's android.net.ConnectivityManager and NetworkInfo: the stand-in device is always on Wi-Fi.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public class ConnectivityManager : Java.Lang.Object
	{
		ConnectivityManager () { }
		protected ConnectivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo (ConnectivityType.Wifi);
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo (ConnectivityType type) { Type = type; }
		protected NetworkInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual ConnectivityType Type { get; }
		public virtual bool IsAvailable => true;
		public virtual bool IsConnected => true;
		public virtual bool IsConnectedOrConnecting => true;
	}

	public enum ConnectivityType
	{
		Mobile = 0,
		Wifi = 1,
	}
}
