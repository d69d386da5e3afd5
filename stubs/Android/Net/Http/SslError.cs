// Stand-in of Android's android.net.http.SslError: what was wrong with a page's certificate.
using System;
using Android.Runtime;

namespace Android.Net.Http
{
	[Register ("android/net/http/SslError", DoNotGenerateAcw = true)]
	public class SslError : Java.Lang.Object
	{
		/// <summary>
		/// Android's SslError also carries the certificate; this stub keeps none.
		/// </summary>
		public SslError (SslErrorType error, string url) { PrimaryError = error; Url = url; }
		protected SslError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual SslErrorType PrimaryError { get; }
		public virtual string Url { get; }
	}

	public enum SslErrorType
	{
		Notyetvalid = 0,
		Expired = 1,
		Idmismatch = 2,
		Untrusted = 3,
		DateInvalid = 4,
		Invalid = 5,
	}
}
