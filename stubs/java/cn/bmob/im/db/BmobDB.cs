// Stand-in of the chat SDK's Java class cn.bmob.im.db.BmobDB: the chat's local database on the device, here the unread count of each conversation
using System.Collections.Generic;

namespace cn.bmob.im.db
{
	public class BmobDB
	{
		static readonly BmobDB device = new BmobDB ();
		readonly Dictionary<string, int> unread = new Dictionary<string, int> ();

		public static BmobDB create (Android.Content.Context context) => device;

		/// <summary>The conversation with the target is read: its unread count is 0.</summary>
		public void resetUnread (string targetId)
		{
			lock (unread)
				unread [targetId ?? ""] = 0;
		}
	}
}
