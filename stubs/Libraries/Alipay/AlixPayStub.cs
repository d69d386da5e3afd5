// Stand-in of Alipay's IAlixPay.Stub (Com.Alipay.Android.App): turns the payment service's binder into an IAlixPay.
using System;
using Android.OS;

namespace Com.Alipay.Android.App
{
	public abstract class AlixPayStub : Java.Lang.Object
	{
		protected AlixPayStub () { }

		/// <summary>The payment service's binder (AlixPayService's) is its IAlixPay; null for none.</summary>
		public static IAlixPay AsInterface (IBinder obj) => obj as IAlixPay;
	}
}
