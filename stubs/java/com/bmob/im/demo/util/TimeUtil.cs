// Stand-in of the chat demo's Java class com.bmob.im.demo.util.TimeUtil: a message's time as the chat shows it
using System;

namespace com.bmob.im.demo.util
{
	public class TimeUtil
	{
		/// <summary>Milliseconds since 1970, in local time: "今天 HH:mm", "昨天 HH:mm", else "MM月dd日 HH:mm".</summary>
		public static string getChatTime (long timesamp)
		{
			var time = DateTimeOffset.FromUnixTimeMilliseconds (timesamp).LocalDateTime;
			var days = (DateTime.Today - time.Date).Days;
			return days == 0 ? "今天 " + time.ToString ("HH:mm") : days == 1 ? "昨天 " + time.ToString ("HH:mm") : time.ToString ("MM月dd日 HH:mm");
		}
	}
}
