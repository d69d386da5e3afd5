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

		/// <summary>The wifi, or null while the host's `network off` has the device without a network.</summary>
		public virtual NetworkInfo ActiveNetworkInfo => Android.App.Host.NetworkOn ? new NetworkInfo (ConnectivityType.Wifi) : null;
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
