// Stand-in of the chat SDK's Java class cn.bmob.im.bean.BmobMsg: a message bean (a BmobObject) that keeps its values;
// createTextSendMsg and createLocationSendMsg make a message of the current chat user to a target, not yet sent
using System;

namespace cn.bmob.im.bean
{
	public class BmobMsg : cn.bmob.v3.BmobObject
	{
		/// <summary>"sender objectId&amp;receiver objectId".</summary>
		public string conversationId { get; set; }
		public string content { get; set; }
		public string belongId { get; set; }
		public string belongAvatar { get; set; }
		public string toId { get; set; }
		/// <summary>Milliseconds since 1970, as text.</summary>
		public string msgTime { get; set; }
		public string extra { get; set; }
		/// <summary>BmobConfig.TYPE_*: 1 text, 2 image, 3 location, 4 voice.</summary>
		public int msgType { get; set; }
		/// <summary>BmobConfig.STATUS_SEND_*: 0 sending, 1 sent, 2 failed, 3 read by the receiver.</summary>
		public int status { get; set; }
		/// <summary>0 a received message not read yet, else 1.</summary>
		public int isReaded { get; set; }

		public string getConversationId () => conversationId;
		public string getContent () => content;
		public string getBelongId () => belongId;
		public string getBelongAvatar () => belongAvatar;
		public string getMsgTime () => msgTime;
		public string getExtra () => extra;
		public void setExtra (string extra) => this.extra = extra;
		public object getMsgType () => msgType;
		public object getStatus () => status;
		public void setStatus (object status) => this.status = Convert.ToInt32 (status);

		public static BmobMsg createTextSendMsg (Android.Content.Context context, string targetId, string content)
			=> Create (context, targetId, 1, content);

		/// <summary>Its content is "address&amp;latitude&amp;longitude".</summary>
		public static BmobMsg createLocationSendMsg (Android.Content.Context context, string targetId, string address, double latitude, double longitude)
			=> Create (context, targetId, 3, address + "&" + latitude + "&" + longitude);

		internal static BmobMsg Create (Android.Content.Context context, string targetId, int type, string content)
		{
			var me = BmobUserManager.getInstance (context).getCurrentUser ();
			return new BmobMsg {
				conversationId = me?.getObjectId () + "&" + targetId,
				belongId = me?.getObjectId (),
				belongAvatar = me?.getAvatar (),
				toId = targetId,
				msgType = type,
				content = content,
				msgTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ().ToString (),
				isReaded = 1,
			};
		}
	}
}
