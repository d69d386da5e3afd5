// Stand-in of UnionPay's payment plugin entry com.unionpay.UPPayAssistEx (Com.Unionpay): starts the plugin's pay screen, which answers that the user cancelled (unpaid).
using System;
using Android.App;
using Android.Content;
using Android.Util;

namespace Com.Unionpay
{
	public class UPPayAssistEx : Java.Lang.Object
	{
		// The request code the plugin's screen answers to the caller's OnActivityResult with.
		public const int RequestCode = 10;

		// 0: the plugin's pay screen was started; -1 would mean the plugin is not installed.
		public static int StartPay (Activity activity, string spId, string sysProvider, string orderInfo, string mode)
		{
			var intent = new Intent (activity, typeof (PayActivity));
			intent.PutExtra ("tn", orderInfo);
			intent.PutExtra ("mode", mode);
			activity.StartActivityForResult (intent, RequestCode);
			return 0;
		}

		// The plugin would ask to be installed here; the stand-in only says so in the log.
		public static void InstallUPPayPlugin (Context context)
		{
			Log.Info ("UPPayAssistEx", "install the UnionPay payment plugin");
		}
	}
}
