// Stand-in of Alipay's IAlixPay.Stub (Com.Alipay.Android.App): turns the payment service's binder into an IAlixPay; the stand-in service answers every order as cancelled by the user (unpaid).
using System;
using Android.OS;

namespace Com.Alipay.Android.App
{
	public abstract class AlixPayStub : Java.Lang.Object
	{
		// Alipay's result code for "the user cancelled".
		public const string ResultCancelled = "resultStatus={6001};memo={用户中途取消};result={}";

		protected AlixPayStub () { }

		public static IAlixPay AsInterface (IBinder obj)
		{
			if (obj == null)
				return null;
			return obj as IAlixPay ?? new CancelledPay ();
		}

		sealed class CancelledPay : IAlixPay
		{
			public string Pay (string strOrderInfo) => ResultCancelled;
			public void RegisterCallback (IRemoteServiceCallback callback) { }
			public void UnregisterCallback (IRemoteServiceCallback callback) { }
		}
	}
}
