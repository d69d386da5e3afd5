/*
 * Starts an activity named by package and class on behalf of a remote service, passing the
 * caller's process id in the extras.
 */
using Com.Alipay.Android.App;
using Android.Content;
using Android.App;
using Android.OS;

namespace braritix
{
	internal class MyCallback : RemoteServiceCallbackStub
	{
		public Activity mActivity { get; set; }
		public override void StartActivity (string packageName, string className, int iCallingPid, Bundle bundle)
		{
			Intent intent = new Intent (Intent.ActionMain, null);
			// A null bundle is replaced so the process id can still be added.
			if (bundle == null) {
				bundle = new Bundle ();
			} 
			bundle.PutInt ("CallingPid", iCallingPid);
			intent.PutExtras (bundle);
			intent.SetClassName (packageName, className);
			mActivity.StartActivity (intent);
		}
	}
}
