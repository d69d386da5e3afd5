// Stand-in of Alipay's com.alipay.android.app.IAlixPay (the payment service's AIDL interface, Com.Alipay.Android.App): pay an order, with a callback for the screens it opens.
using System;

namespace Com.Alipay.Android.App
{
	public interface IAlixPay
	{
		// The service's answer, "resultStatus={...};memo={...};result={...}".
		string Pay (string strOrderInfo);
		void RegisterCallback (IRemoteServiceCallback callback);
		void UnregisterCallback (IRemoteServiceCallback callback);
	}
}
