// The app's time formatting for list rows, written from its callers (FindPage, InterestMsg, tip-offs, chat)
using System;
using System.Globalization;

namespace braritix
{
	public static class TimeUtil
	{
		/// <summary>
		/// A server time "yyyy-MM-dd HH:mm:ss" without year and seconds: "MM-dd HH:mm". Other text is returned as it is.
		/// </summary>
		public static string DelYearAndSec (string time)
		{
			DateTime t;
			return Parse (time, out t) ? t.ToString ("MM-dd HH:mm", CultureInfo.InvariantCulture) : time;
		}

		/// <summary>
		/// A server time as the time since then: "刚刚", "N分钟前", "N小时前", else as DelYearAndSec.
		/// </summary>
		public static string ChangeTime (string time)
		{
			DateTime t;
			if (!Parse (time, out t))
				return time;
			var ago = DateTime.Now - t;
			if (ago.TotalMinutes < 1)
				return "刚刚";
			if (ago.TotalHours < 1)
				return (int)ago.TotalMinutes + "分钟前";
			if (ago.TotalDays < 1)
				return (int)ago.TotalHours + "小时前";
			return DelYearAndSec (time);
		}

		/// <summary>
		/// A chat message's time (milliseconds since 1970): "HH:mm" today, else "MM-dd HH:mm".
		/// </summary>
		public static string getChatTime (long millis)
		{
			var t = DateTimeOffset.FromUnixTimeMilliseconds (millis).LocalDateTime;
			return t.ToString (t.Date == DateTime.Today ? "HH:mm" : "MM-dd HH:mm", CultureInfo.InvariantCulture);
		}

		static bool Parse (string time, out DateTime t)
		{
			return DateTime.TryParse (time, CultureInfo.InvariantCulture, DateTimeStyles.None, out t);
		}
	}
}
