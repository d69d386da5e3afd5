// Stand-in of the Tencent SDK's Java class com.tencent.stat.common.StatCommonHelper: an MD5 of a text, a date of a time, session ids counted from 1, and the stand-in device's network (always there)
using System;
using System.Linq;
using System.Threading;

namespace com.tencent.stat.common
{
	public class StatCommonHelper
	{
		static int session;

		public static string md5sum (string text) =>
			string.Concat (System.Security.Cryptography.MD5.HashData (System.Text.Encoding.UTF8.GetBytes (text ?? "")).Select (b => b.ToString ("x2")));

		/// <summary>The day of a time (milliseconds since 1970) as yyyyMMdd.</summary>
		public static string getDateFormat (long millis) => DateTimeOffset.FromUnixTimeMilliseconds (millis).ToLocalTime ().ToString ("yyyyMMdd");

		public static int getNextSessionID () => Interlocked.Increment (ref session);

		public static bool isNetworkAvailable (Android.Content.Context context) => true;
	}
}
