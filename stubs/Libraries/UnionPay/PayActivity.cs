// Stand-in of UnionPay's payment plugin screen (com.unionpay.uppay.PayActivity): no one pays here, so it answers at once with pay_result "cancel".
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Com.Unionpay
{
	public class PayActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Log.Info ("UPPay", "order " + Intent.GetStringExtra ("tn") + ": unpaid (cancel)");
			var data = new Intent ();
			data.PutExtra ("pay_result", "cancel");
			SetResult (Result.Canceled, data);
			Finish ();
		}
	}
}
