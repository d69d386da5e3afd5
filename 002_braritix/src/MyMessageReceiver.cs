/*
 * Handles push broadcasts whose JSON payload in the msg extra is a typed notice, an offline signal
 * or a chat message. Typed notices of type 1 or 2 prepare ReadContextPage's static pageItem and
 * post a notification that opens it. Chat messages for the logged-in user go to the chat manager,
 * which reports back through OnSuccess and OnFailure on this same instance. Such messages then
 * produce a notification, open ChatActivity directly, or switch its target, depending on whether
 * the app is in front and a chat is open. Listeners in the static ehList receive message, offline
 * and network-change events.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Net;
using Java.IO;
using Android.Text;
using Android.Util;

using CN.Bmob.IM;
using CN.Bmob.IM.Bean;
using CN.Bmob.IM.DB;
using CN.Bmob.IM.Util;
using Org.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace braritix
{
	[BroadcastReceiver]
	[IntentFilter (new [] { "cn.bmob.push.action.MESSAGE" })]
	public class MyMessageReceiver : BroadcastReceiver , CN.Bmob.IM.Inteface.IOnReceiveListener
	{

		// Shared by every receiver instance; network-change, offline and message events fan out to
		// each entry in list order.
		public static List<CN.Bmob.IM.Inteface.IEventListener> ehList = new List<CN.Bmob.IM.Inteface.IEventListener>();
		public static int NOTIFY_ID = 0;
		// Counts messages that arrived for the current user while no listener was registered; only
		// OnSuccess increments it.
		public static int mNewNum = 0;
		private BmobUserManager userManager;

		// Recipient id of the latest chat message addressed to the current user; OnSuccess
		// compares it with the current user to decide whether to count.
		public static String toId;

		private BmobChatUser currentUser;

		public override void OnReceive(Context context, Intent intent)
		{
			// The extra is the raw JSON payload; PushConstants.ExtraPushMessageString names the
			// same msg key, so the log line below prints the same text.
			string tag = intent.GetStringExtra("msg");

			Android.Util.Log.Debug ("资讯客户端","客户端收到推送内容："+intent.GetStringExtra(PushConstants.ExtraPushMessageString));


			userManager = BmobUserManager.GetInstance (context);
			currentUser = userManager.CurrentUser;
			// Without a network the payload is dropped and every listener is told the network is
			// down, since flag is false here.
			bool flag=CommonUtils.isNetworkAvailable (context);
			if (flag) {
				parseMessage (context, tag);
			} else {
				for (int i = 0; i < ehList.Count; i++) {
					ehList [i].OnNetChange (flag);
				}
			}	



		}
		/**
            * 显示Notification，提示用户
            * @param context
            * @param msg
            */
		public void showMsgNotify2(Context context, string msg)
		{
			// Posts a notification with sound and vibration that brings MainActivity back as a
			// single top instance, passing msg twice together with a fixed ticker line.
			int icon = Resource.Drawable.Icon;
			String trueMsg = msg;
			String ticker =  "您有新的消息" ;

            Intent notifyIntent = new Intent(context, typeof(MainActivity));
			notifyIntent.AddFlags(ActivityFlags.SingleTop);
            bool IsNotifyVoice = true;
            bool IsNotifyVibrate = true;
			BmobNotifyManager.GetInstance (context).ShowNotifyWithExtras (IsNotifyVoice, IsNotifyVibrate, icon,trueMsg.ToString(), ticker, trueMsg.ToString(), notifyIntent);
        }
		// Looks only at the single most recent task: true when its top activity belongs to another
		// package, false when it belongs to this app or no task is returned.
		public static Boolean isApplicationBroughtToBackground(Context context)
		{
			ActivityManager am = (ActivityManager)context.GetSystemService(Context.ActivityService);
			IList<ActivityManager.RunningTaskInfo> tasks = am.GetRunningTasks(1);
			if (tasks.Count > 0)
			{
				ComponentName topActivity = tasks[0].TopActivity;
				if (!topActivity.PackageName.Equals(context.PackageName))
				{
					return true;
				}
			}
			return false;
		}
		// The first process whose name equals the package decides the answer from its importance;
		// if none matches, the app is reported as not in the background.
		public static Boolean isBackground(Context context)
		{
			ActivityManager myActivityManager = (ActivityManager) context.GetSystemService(Context.ActivityService);
			IList<ActivityManager.RunningAppProcessInfo> appProcesses = myActivityManager.RunningAppProcesses;
			foreach(ActivityManager.RunningAppProcessInfo appProcess in appProcesses){
				if(appProcess.ProcessName.Equals(context.PackageName)){
					if(appProcess.Importance == Android.App.Importance.Background){
						return true;
					}else{
						return false;
					}
				}
			}
			return false;
		}
		private void parseMessage(Context context, string json)
		{
			try
			{
				JSONObject msgJson=new JSONObject(json);
				Android.Util.Log.Debug ("type","进入推送");
				var jsonobj = JsonConvert.DeserializeObject<JObject>(json);
                // Any payload with a type field is a typed notice and stops here whatever its
                // value; only 1 and 2 post a notification.
                if (jsonobj["type"] != null)
                {
                    var type = jsonobj["type"].ToString();
                    Android.Util.Log.Debug("type",type);
                    if (type.Equals("1"))
                    {
                        Android.Util.Log.Debug("推送接口", "nowChat catch");

                        int icon = Resource.Drawable.Icon;
                        string trueMsg = jsonobj["alert"].ToString();
                        string ticker = "您有新的消息";
                        Intent notifyIntent = new Intent(context, typeof(ReadContextPage));
                        // NewTask is needed because the activity is started from the receiver's
                        // context rather than from an activity.
                        notifyIntent.AddFlags(ActivityFlags.NewTask);
                        // ReadContextPage.pageItem is a static also set by other screens, such as
                        // RegisterPage's rule link, so the last writer wins.
                        ReadContextPage.pageItem = new FindPageListDetail();
                        ReadContextPage.pageItem.templateId = "1";
                        ReadContextPage.pageItem.title = jsonobj["url"].ToString();
                        ReadContextPage.pageItem.logintype = "actives_push";
                        bool IsNotifyVoice = true;
                        bool IsNotifyVibrate = true;
                        BmobNotifyManager.GetInstance(context).ShowNotifyWithExtras(IsNotifyVoice, IsNotifyVibrate, icon, trueMsg.ToString(), ticker, trueMsg.ToString(), notifyIntent);
                    }
					else if(type.Equals("2")){//pushcollect
						Android.Util.Log.Debug("推送接口", "nowChat catch");

						int icon = Resource.Drawable.Icon;
						string trueMsg = jsonobj["alert"].ToString();
						string ticker = "您有新的消息";
						// The url field is split on the vertical bar and only the first part is
						// used, so 123|x gives objectId 123.
						var objId=jsonobj["url"].ToString().Split('|');
						Intent notifyIntent = new Intent(context, typeof(ReadContextPage));
						notifyIntent.AddFlags(ActivityFlags.NewTask);
						ReadContextPage.pageItem = new FindPageListDetail();
						ReadContextPage.pageItem.logintype = "disclose";
						ReadContextPage.pageItem.objectId = objId[0];
						ReadContextPage.pageItem.templateId = "baoliao";
						bool IsNotifyVoice = true;
						bool IsNotifyVibrate = true;
						BmobNotifyManager.GetInstance(context).ShowNotifyWithExtras(IsNotifyVoice, IsNotifyVibrate, icon, trueMsg.ToString(), ticker, trueMsg.ToString(), notifyIntent);
					}
					
                    return;
                }
				
				string tag=BmobJsonUtil.GetString(msgJson,"tag");
				// Offline events reach listeners only while a user is logged in.
				if(tag.Equals("offline"))
				{
					if((currentUser!=null)&&ehList.Count>0){
						foreach (CN.Bmob.IM.Inteface.IEventListener ehlist in ehList) {
							ehlist.OnOffline ();
						}
					}
				}else
				{
					var jsonobj2 = JsonConvert.DeserializeObject<JObject>(json);
					string targetId=BmobJsonUtil.GetString(msgJson,"fId");
					string myId=BmobJsonUtil.GetString(msgJson,"tId");
					string myName=BmobJsonUtil.GetString(msgJson,"ft");
					string likeinfo=jsonobj2["aps"]["alert"].ToString();
					// A chat message is processed only when it has a sender id, the sender is not
					// on the recipient's black list, and the payload carries no tag.
					if(targetId!=null&&!BmobDB.Create(context,myId).IsBlackUser(targetId)&&TextUtils.IsEmpty(tag))
					{
						
						// Passing this makes the chat manager call back into OnSuccess or
						// OnFailure of this instance, which still holds currentUser from
						// OnReceive.
						BmobChatManager.GetInstance(context).CreateReceiveMsg(json, this);;

						if((currentUser!=null)&&currentUser.ObjectId.Equals(myId))
						{
							toId=myId;
							try
							{
								// App behind another package: post a notification whose intent
								// opens ChatActivity with the sender preset as targetUser; the
								// unread count is left unchanged.
								if(isApplicationBroughtToBackground(context))
								{
									Android.Util.Log.Debug("推送接口","nowChat catch");
									BmobRecent recentb=new BmobRecent();
									recentb.Targetid=jsonobj2["fId"].ToString();
									recentb.Nick=jsonobj2["fu"].ToString();
									recentb.UserName=jsonobj2["fu"].ToString();
									// The avatar URL is built from the sender's fuid with width
									// 100, and nick and username are URL-decoded when copied into
									// targetUser.
									var avatar2="http://api.solmerex.com.cn/GetUserFace.ashx?id="+jsonobj2["fuid"].ToString()+"&width=100";
									recentb.Avatar=avatar2;
									int icon = Resource.Drawable.Icon;
									string trueMsg = likeinfo;
									string ticker =  "您有新的消息" ;
									Intent notifyIntent = new Intent(context, typeof(ChatActivity));
									notifyIntent.AddFlags(ActivityFlags.NewTask);
									ChatActivity.targetUser=new BmobChatUser();
									ChatActivity.targetUser.Avatar=recentb.Avatar;
									ChatActivity.targetUser.Nick=System.Net.WebUtility.UrlDecode( recentb.Nick);
									ChatActivity.targetUser.Username=System.Net.WebUtility.UrlDecode( recentb.UserName);
									ChatActivity.targetUser.ObjectId=recentb.Targetid;
									bool IsNotifyVoice = true;
									bool IsNotifyVibrate = true;
									BmobNotifyManager.GetInstance (context).ShowNotifyWithExtras (IsNotifyVoice, IsNotifyVibrate, icon,trueMsg.ToString(), ticker, trueMsg.ToString(), notifyIntent);
								}
								else if(!MainActivity.nowChat)
								{
									Android.Util.Log.Debug("推送接口","nowChat false");
									Android.Util.Log.Debug("推送测试","1");
									BmobRecent recent=new BmobRecent();
									Android.Util.Log.Debug("推送测试","2");
									recent.Targetid=jsonobj2["fId"].ToString();
									Android.Util.Log.Debug("推送测试","3");
									recent.Nick=jsonobj2["fu"].ToString();
									recent.UserName=jsonobj2["fu"].ToString();
									var avatar="http://api.solmerex.com.cn/GetUserFace.ashx?id="+jsonobj2["fuid"].ToString()+"&width=100";
									recent.Avatar=avatar;
									Android.Util.Log.Debug("推送测试","4");
									BmobDB.Create (context).ResetUnread(recent.Targetid);
									Android.Util.Log.Debug("推送测试","5");
									ChatActivity.targetUser=new BmobChatUser();
									ChatActivity.targetUser.Avatar=recent.Avatar;
									ChatActivity.targetUser.Nick=System.Net.WebUtility.UrlDecode( recent.Nick);
									ChatActivity.targetUser.Username=System.Net.WebUtility.UrlDecode( recent.UserName);
									ChatActivity.targetUser.ObjectId=recent.Targetid;
									Android.Util.Log.Debug("推送测试","6");
									Intent notifyIntent = new Intent(context, typeof(ChatActivity));
									Android.Util.Log.Debug("推送测试","7");
									notifyIntent.AddFlags(ActivityFlags.NewTask);
									context.StartActivity(notifyIntent);
									Android.Util.Log.Debug("推送测试","8");
								}
								else
								{
									Android.Util.Log.Debug("推送接口","nowChat true");
									Android.Util.Log.Debug("推送测试","1");
									BmobRecent recent=new BmobRecent();
									Android.Util.Log.Debug("推送测试","2");
									recent.Targetid=jsonobj2["fId"].ToString();
									Android.Util.Log.Debug("推送测试","3");
									recent.Nick=jsonobj2["fu"].ToString();
									recent.UserName=jsonobj2["fu"].ToString();
									var avatar="http://api.solmerex.com.cn/GetUserFace.ashx?id="+jsonobj2["fuid"].ToString()+"&width=100";
									recent.Avatar=avatar;
									Android.Util.Log.Debug("推送测试","4");
									BmobDB.Create (context).ResetUnread(recent.Targetid);
									Android.Util.Log.Debug("推送测试","5");
									// A chat is already open: it is restarted only for a different
									// sender, while for the same sender only the unread count is
									// reset; targetUser must already be set here, since a null one
									// throws and the catch below drops the message.
									if(!ChatActivity.targetUser.ObjectId.Equals(recent.Targetid))
									{
										ChatActivity.targetUser=new BmobChatUser();
										ChatActivity.targetUser.Avatar=recent.Avatar;
										ChatActivity.targetUser.Nick=System.Net.WebUtility.UrlDecode( recent.Nick);
										ChatActivity.targetUser.Username=System.Net.WebUtility.UrlDecode( recent.UserName);
										ChatActivity.targetUser.ObjectId=recent.Targetid;
										Android.Util.Log.Debug("推送测试","6");
										Intent notifyIntent = new Intent(context, typeof(ChatActivity));
										Android.Util.Log.Debug("推送测试","7");
										notifyIntent.AddFlags(ActivityFlags.NewTask);
										context.StartActivity(notifyIntent);
										Android.Util.Log.Debug("推送测试","8");
									}
								}
							}catch{}
						}
					}
				}


			}
			catch
			{

			}

			
		}



		#region IOnReceiveLister
		public void OnFailure (int p0, string p1)
		{
			
		}

		public void OnSuccess (BmobMsg p0)
		{
			
			// With listeners registered, the message goes to each of them and is not counted;
			// otherwise it bumps mNewNum when the current user is the recipient recorded in toId.
			if(ehList.Count>0){
				for (int i = 0; i < ehList.Count; i++) {
					ehList[i].OnMessage(p0);
				}
                
			}else{
				

				if((currentUser!=null)&&currentUser.ObjectId.Equals(toId)){
					mNewNum++;
				}
			}
		}
		#endregion

		public void showMsgNotify(Context context, BmobMsg msg)
		{
		}
	}
}
