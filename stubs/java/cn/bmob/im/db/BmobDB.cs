// Stand-in of the chat SDK's Java class cn.bmob.im.db.BmobDB: one user's local message store, a file on the "sd card"
// (BmobChat/<user objectId>/chat.json) that lasts across restarts; it also keeps where this device's poll goes on from
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using cn.bmob.im.bean;

namespace cn.bmob.im.db
{
	public class BmobDB
	{
		/// <summary>Messages a page of queryMessages holds.</summary>
		const int PageSize = 10;

		static readonly object gate = new object ();
		readonly Android.Content.Context context;
		readonly string file;

		class Data
		{
			public long? cursor { get; set; }
			public List<BmobMsg> messages { get; set; } = new List<BmobMsg> ();
		}

		BmobDB (Android.Content.Context context, string userId)
		{
			this.context = context;
			file = Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "BmobChat", userId ?? "", "chat.json");
		}

		/// <summary>The store of the current chat user.</summary>
		public static BmobDB create (Android.Content.Context context) => create (context, BmobUserManager.getInstance (context).getCurrentUserObjectId ());

		public static BmobDB create (Android.Content.Context context, string userId) => new BmobDB (context, userId);

		T Use<T> (Func<Data, T> work, bool save = false)
		{
			lock (gate) {
				var data = File.Exists (file) ? JsonSerializer.Deserialize<Data> (File.ReadAllText (file)) : new Data ();
				var result = work (data);
				if (save) {
					Directory.CreateDirectory (Path.GetDirectoryName (file));
					File.WriteAllText (file, JsonSerializer.Serialize (data));
				}
				return result;
			}
		}

		static List<BmobMsg> Conversation (Data data, string targetId) =>
			data.messages.Where (m => m.belongId == targetId || m.toId == targetId).ToList ();

		public int queryChatTotalCount (string targetId) => Use (d => Conversation (d, targetId).Count);

		/// <summary>The newest (page + 1) pages of the conversation with the target, oldest first.</summary>
		public List<BmobMsg> queryMessages (string targetId, int page) => Use (d => {
			var all = Conversation (d, targetId);
			return all.Skip (Math.Max (0, all.Count - (page + 1) * PageSize)).ToList ();
		});

		/// <summary>Marks the target's messages read, and tells the target so (a "readed" push for each that was unread).</summary>
		public void resetUnread (string targetId)
		{
			var unread = Use (d => {
				var list = d.messages.Where (m => m.belongId == targetId && m.isReaded == 0).ToList ();
				list.ForEach (m => m.isReaded = 1);
				return list;
			}, true);
			if (unread.Count > 0)
				cn.bmob.v3.Bmob.Background (() => {
					foreach (var m in unread)
						BmobChatManager.Post (context, "/1/chat/send", new JsonObject { ["tag"] = "readed", ["toId"] = targetId, ["mId"] = m.conversationId, ["ft"] = m.msgTime });
				});
		}

		/// <summary>No blacklist is kept: nothing on the chat's path adds a user to one.</summary>
		public bool isBlackUser (string userId) => false;

		/// <summary>Adds the message, or replaces the stored one of the same conversation and time.</summary>
		internal void Save (BmobMsg msg) => Use (d => {
			var i = d.messages.FindIndex (m => m.conversationId == msg.conversationId && m.msgTime == msg.msgTime);
			if (i < 0)
				d.messages.Add (msg);
			else
				d.messages [i] = msg;
			return 0;
		}, true);

		internal BmobMsg Get (string conversationId, string msgTime) =>
			Use (d => d.messages.FirstOrDefault (m => m.conversationId == conversationId && m.msgTime == msgTime));

		/// <summary>The number of the last push this device has from the chat server, null before its first poll.</summary>
		internal long? Cursor {
			get => Use (d => d.cursor);
			set => Use (d => d.cursor = value, true);
		}
	}
}
