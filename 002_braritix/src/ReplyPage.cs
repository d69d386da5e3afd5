// The comment page opened from an article (ReadContextPage), written from its callers: what is commented on, and by whom
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using Newtonsoft.Json;
using PEngine.Network;

namespace braritix
{
	[Activity (Label = "ReplyPage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ReplyPage : Activity
	{
		/// <summary>
		/// The commented item, its type and the user, set by the caller before it starts this page.
		/// </summary>
		public static string contextid;
		public static string typeid;
		public static string UserId;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ReplyPage);
			FindViewById<Button> (Resource.Id.readContextPage_back).Click += delegate { Finish (); };
			FindViewById<Button> (Resource.Id.sendBtn).Click += OnSendClick;
			TextView title = FindViewById<TextView> (Resource.Id.template_main_title);
			title.Text = "发表评论";
			// A comment on another user's comment names that user.
			if (UserId != null && !UserId.Equals ("0"))
			{
				HttpRequest.AsyncGet ("http://api.solmerex.com.cn/GetAnotherUserInfo.ashx?userId=" + UserId, delegate (HttpResponse response) {
					LoginData user = JsonConvert.DeserializeObject<LoginData> (response.ToString ());
					response.Data.Dispose ();
					if (user.code.Equals ("0"))
						RunOnUiThread (delegate { title.Text = "回复 " + user.data.ScreenName; });
				});
			}
		}

		private void OnSendClick (object sender, EventArgs e)
		{
			EditText content = FindViewById<EditText> (Resource.Id.r_post_content);
			if (content.Text.Equals (""))
			{
				Toast.MakeText (this, "请填写所有信息", ToastLength.Short).Show ();
				return;
			}
			Dictionary<string, object> args = new Dictionary<string, object> ();
			args.Add ("context", content.Text);
			args.Add ("id", contextid);
			args.Add ("typeid", typeid);
			args.Add ("userId", UserId);
			HttpRequest.AsyncPost ("http://api.solmerex.com.cn/AddComment.ashx", args, finish_post, null);
		}

		public void finish_post (HttpResponse asynResult)
		{
			LoginData result = JsonConvert.DeserializeObject<LoginData> (asynResult.ToString ());
			asynResult.Data.Dispose ();
			RunOnUiThread (delegate {
				if (result.code.Equals ("0"))
				{
					Toast.MakeText (this, "发表成功", ToastLength.Short).Show ();
					SetResult (Result.Ok);
					Finish ();
				}
				else
					Toast.MakeText (this, result.Msg, ToastLength.Short).Show ();
			});
		}
	}
}
