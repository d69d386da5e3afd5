// Stand-in of the Alipay app's payment service on the stand-in device (package com.alipay.android.app, bound by the
// action com.alipay.android.app.IAlixPay): no one pays here, so every order is answered as cancelled by the user (unpaid).
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Com.Alipay.Android.App
{
	[Service (Name = "com.alipay.android.app.MspService", Exported = true)]
	[IntentFilter (new [] { "com.alipay.android.app.IAlixPay" })]
	public class AlixPayService : Service
	{
		// Alipay's answer when the user cancels: resultStatus 6001, and no signed result.
		public const string ResultCancelled = "resultStatus={6001};memo={用户中途取消};result={}";

		public override IBinder OnBind (Intent intent) => new CancelledPay ();

		sealed class CancelledPay : Java.Lang.Object, IBinder, IAlixPay
		{
			public string Pay (string strOrderInfo)
			{
				Log.Info ("AlixPay", "order " + strOrderInfo + ": unpaid (cancelled)");
				return ResultCancelled;
			}

			public void RegisterCallback (IRemoteServiceCallback callback) { }
			public void UnregisterCallback (IRemoteServiceCallback callback) { }
		}
	}
}
