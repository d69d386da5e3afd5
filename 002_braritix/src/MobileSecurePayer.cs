/*
 * Provides RSA signing and verification with SHA1WithRSA over UTF-8 text, using base64-encoded
 * keys. pay binds a payment service by intent action and hands the work to a new thread. That
 * thread waits for the connection, calls Pay, unregisters and unbinds, and posts the result string
 * to the caller's Handler. mbPaying rejects overlapping payments, and MyServiceConnection passes
 * the bound interface to the waiting thread by pulsing a shared lock.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Android.OS;
using Android.Content;
using Com.Alipay.Android.App;
using Android.App;

namespace braritix
{
	public class MobileSecurePayer
	{
		MyServiceConnection mAlixPayConnection;
		public MobileSecurePayer()
		{
			mAlixPayConnection = new MyServiceConnection();
		}
		bool mbPaying;
		Activity mActivity;

		/// <summary>
		/// privateKey is base64 PKCS#8 DER; returns the base64 signature. Bad base64 throws
		/// FormatException.
		/// </summary>
		public static string Sign(string content, string privateKey)
		{
			string signatureAlgorithm = "SHA1WithRSA";
			string inputCharset = "utf-8";
			string encryptionAlgorithm = "RSA";

			Java.Security.Spec.PKCS8EncodedKeySpec priPKCS8;
			Java.Security.KeyFactory keyf;
			Java.Security.IPrivateKey priKey;
			priPKCS8 = new Java.Security.Spec.PKCS8EncodedKeySpec(System.Convert.FromBase64String(privateKey));
			keyf = Java.Security.KeyFactory.GetInstance(encryptionAlgorithm);
			priKey = keyf.GeneratePrivate(priPKCS8);
			Java.Security.Signature signature = Java.Security.Signature
					.GetInstance(signatureAlgorithm);
			signature.InitSign(priKey);
			System.Text.Encoding CharSet = System.Text.Encoding.GetEncoding(inputCharset);
			signature.Update(CharSet.GetBytes(content));
			byte[] signed = signature.Sign();
			return System.Convert.ToBase64String(signed);
		
		}
		/// <summary>
		/// publicKey is base64 X.509 SubjectPublicKeyInfo; sign is base64. Returns true only when
		/// the signature matches content.
		/// </summary>
		public static bool DoCheck(string content, string sign, string publicKey)
		{
			string signatureAlgorithm = "SHA1WithRSA";
			string inputCharset = "utf-8";
			string encryptionAlgorithm = "RSA";

			Java.Security.KeyFactory keyFactory = Java.Security.KeyFactory.GetInstance(encryptionAlgorithm);
			byte[] encodedKey = System.Convert.FromBase64String(publicKey);
			Java.Security.IPublicKey pubKey = keyFactory.GeneratePublic(new Java.Security.Spec.X509EncodedKeySpec(encodedKey));

			Java.Security.Signature signature = Java.Security.Signature
					.GetInstance(signatureAlgorithm);
			System.Text.Encoding CharSet = System.Text.Encoding.GetEncoding(inputCharset);
			signature.InitVerify(pubKey);
			signature.Update(CharSet.GetBytes(content));

			bool bverify = signature.Verify(System.Convert.FromBase64String(sign));
			return bverify;
			
		}

		public bool pay(string strOrderInfo, Handler callback, int myWhat, Activity activity)
		{
			// A call during a running payment returns false at once; the worker thread clears the
			// flag after Pay returns.
			if (mbPaying)
				return false;
			mbPaying = true;
			mActivity = activity;
			if (mAlixPayConnection.MAlixPay == null)
			{

				bool bound = mActivity.ApplicationContext.BindService(new Android.Content.Intent(
						"com.alipay.android.app.IAlixPay"), mAlixPayConnection,
						Bind.AutoCreate);
				// A failed bind resets the flag so a later call can retry.
				if (!bound)
				{
					mbPaying = false;
					return false;
				}
			}


			new System.Threading.Thread(() =>
			{
				// Checking and waiting under the same lock used by OnServiceConnected ensures a
				// connection arriving in between is not missed; Wait releases the lock until
				// PulseAll.
				lock (mAlixPayConnection.Locker)
				{
					if (mAlixPayConnection.MAlixPay == null)
					{
						System.Threading.Monitor.Wait(mAlixPayConnection.Locker);
					}
				}

				MyCallback mCallback = new MyCallback();
				mCallback.mActivity = mActivity;

				mAlixPayConnection.MAlixPay.RegisterCallback(mCallback);

				// Blocks this worker thread, not the caller, until the service returns its result.
				System.String strRet = mAlixPayConnection.MAlixPay.Pay(strOrderInfo);


				mbPaying = false;

				mAlixPayConnection.MAlixPay.UnregisterCallback(mCallback);


				// Unbinding and clearing the interface after each payment means the next pay binds
				// again.
				mActivity.ApplicationContext.UnbindService(mAlixPayConnection);
				mAlixPayConnection.MAlixPay = null;

				// The result reaches the Handler's thread, with What chosen by the caller to
				// identify the reply.
				Message msg = new Message();
				msg.What = myWhat;
				msg.Obj = strRet;
				callback.SendMessage(msg);
			}).Start();
			return true;
		}
	}

	class MyServiceConnection : Java.Lang.Object, Android.Content.IServiceConnection
	{
		public Com.Alipay.Android.App.IAlixPay MAlixPay { get; set; }


		/// <summary>
		/// Java Integer used only as the monitor object for Wait and PulseAll.
		/// </summary>
		public Java.Lang.Integer Locker = new Java.Lang.Integer(1);

		public void OnServiceConnected(ComponentName name, Android.OS.IBinder service)
		{
			lock (Locker)
			{
				MAlixPay = AlixPayStub.AsInterface(service);

				System.Threading.Monitor.PulseAll(Locker);
			}
		}

		public void OnServiceDisconnected(ComponentName name)
		{
			MAlixPay = null;


		}
	}
}
