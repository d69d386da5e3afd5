// Stand-in of the chat demo's Java class com.bmob.im.demo.util.TimeUtil: times (milliseconds since 1970, local time) to text in a date pattern and back, and a chat message's time ("HH:mm" today, else "MM-dd HH:mm", as the app's own TimeUtil.getChatTime)
using System;
using System.Globalization;

namespace com.bmob.im.demo.util
{
	public class TimeUtil
	{
		static DateTime Local (long millis) => DateTimeOffset.FromUnixTimeMilliseconds (millis).LocalDateTime;

		public static string longToString (long millis, string pattern) => Local (millis).ToString (pattern, CultureInfo.InvariantCulture);

		/// <summary>The time a text in the pattern says, or 0 when it doesn't fit the pattern.</summary>
		public static long stringToLong (string text, string pattern) =>
			DateTime.TryParseExact (text, pattern, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var t) ? new DateTimeOffset (t).ToUnixTimeMilliseconds () : 0;

		public static string getChatTime (long millis)
		{
			var t = Local (millis);
			return t.ToString (t.Date == DateTime.Today ? "HH:mm" : "MM-dd HH:mm", CultureInfo.InvariantCulture);
		}
	}
}
