/*
 * Handler that, for NEW_MESSAGE, reloads the delivered BmobMsg by conversation id and time. Only
 * when its sender is ChatActivity's current target does it append the message to the static chat
 * adapter, scroll to the last row and clear that target's unread count. It relies on
 * ChatActivity's static fields already being set.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.OS;

using CN.Bmob.IM.Bean;
using Android.Util;
using CN.Bmob.IM;
using CN.Bmob.IM.DB;

namespace braritix
{	
	public class MainHandler:Handler
	{
		public static int NEW_MESSAGE = 1;

		public override void HandleMessage (Message msg)
		{
			if (msg.What==NEW_MESSAGE) {
				
				Log.Debug("推送","HandleMessage");
				
				BmobMsg bmobMsg = (BmobMsg)msg.Obj;
				//将新发送过来的消息插入
				var belongId = bmobMsg.BelongId;
				var tempMsg = BmobChatManager.GetInstance(ChatActivity.c).GetMessage(bmobMsg.ConversationId,bmobMsg.MsgTime);
				if(!belongId.Equals(ChatActivity.targetId)){//如果不是当前正在聊天对象的消息，不处理
					return;
				}
				ChatActivity.mAdapter.Add(tempMsg);
				//定位
				ChatActivity.mListView.SetSelection(ChatActivity.mAdapter.Count - 1);
				BmobDB.Create(ChatActivity.c).ResetUnread(ChatActivity.targetId);

				Log.Debug("推送","HandleMessage2");
			}
		}
		
	}
}
