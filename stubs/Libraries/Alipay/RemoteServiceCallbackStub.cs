// Stand-in of Alipay's IRemoteServiceCallback.Stub (Com.Alipay.Android.App): the base the app's callback derives from.
using System;
using Android.OS;

namespace Com.Alipay.Android.App
{
	public abstract class RemoteServiceCallbackStub : Java.Lang.Object, IRemoteServiceCallback
	{
		protected RemoteServiceCallbackStub () { }

		public abstract void StartActivity (string packageName, string className, int iCallingPid, Bundle bundle);
	}
}
