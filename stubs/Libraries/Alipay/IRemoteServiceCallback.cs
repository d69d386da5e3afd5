// Stand-in of Alipay's com.alipay.android.app.IRemoteServiceCallback (AIDL interface, Com.Alipay.Android.App): lets the payment service open a screen in the caller's app.
using System;
using Android.OS;

namespace Com.Alipay.Android.App
{
	public interface IRemoteServiceCallback
	{
		void StartActivity (string packageName, string className, int iCallingPid, Bundle bundle);
	}
}
