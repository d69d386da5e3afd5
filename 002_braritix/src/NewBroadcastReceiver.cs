/*
 * Receiver for new-message broadcasts carrying fromId, msgId and msgTime extras. It follows the
 * same lookup, target check, append, scroll and unread reset as MainHandler, then aborts the
 * broadcast.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.OS;

using CN.Bmob.IM.Bean;
using Android.Util;
using CN.Bmob.IM.DB;
using CN.Bmob.IM;

namespace braritix
{
	/**
     * 新消息广播接收者
     */
	public class NewBroadcastReceiver : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent) {
			var fromId = intent.GetStringExtra ("fromId");
			var bmobMsgId = intent.GetStringExtra ("msgId");

			var msgTime = intent.GetStringExtra ("msgTime");

			Log.Debug ("推送消息", "推送消息");
			var tempMsg = BmobChatManager.GetInstance (ChatActivity.c).GetMessage(bmobMsgId,msgTime);
			// Messages from other senders return before the abort, so the broadcast still reaches
			// other receivers.
			if(!fromId.Equals(ChatActivity.targetId)){
				//如果不是当前正在聊天对象的消息，不处理
				return;
			}
			//往消息记录里面插入数据
			ChatActivity.mAdapter.Add(tempMsg);
			//定位
			ChatActivity.mListView.SetSelection(ChatActivity.mAdapter.Count - 1);
	
			//设置已读
			BmobDB.Create(ChatActivity.c).ResetUnread(ChatActivity.targetId.ToString());


			//取消当前的广播，以免造成重复收到，需要同时设置其IntentFilter的优先级比接收其他组件发出来的广播要高
			InvokeAbortBroadcast();
		}			
	}
}
