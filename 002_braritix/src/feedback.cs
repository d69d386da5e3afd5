/*
 * Runs a feedback screen. The send button checks the content field, shows a progress dialog and
 * posts the content and contact text asynchronously. finish_post then closes the dialog, thanks
 * the user and ends the activity. Page start and end are reported to the analytics agent in
 * OnResume and OnPause, and the background colour follows a stored setting.
 */
using Android.Widget;
using System;
using Android.App;
using Android.Content;
using Android.OS;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Java.Lang;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Media;
using Android.Content.Res;
using Android.Views.Animations;
using CN.Bmob.V3;
using CN.Bmob.V3.Listener;
using PEngine.Network;
using Com.Umeng.Analytics;

namespace braritix
{
	/// <summary>
	/// Both callbacks are empty, so any save result is ignored.
	/// </summary>
	public class XSaveListener : SaveListener
	{
		public override void OnFailure (int code, string msg)
		{
		}

		public override void OnSuccess ()
		{
		}
	}

	[Activity (Label = "feedback")]			
	public class feedback : Activity
	{
		private AlertDialog ad;
		/// <summary>
		/// Static, so it is shared across instances; any earlier dialog is dismissed before a new
		/// one is shown.
		/// </summary>
		public static ProgressDialog dialog;
		private View layout1;

		protected override void OnResume ()
		{
			base.OnResume ();

			MobclickAgent.OnPageStart ("feedback"); //统计页面
			MobclickAgent.OnResume (this);
		}


		protected override void OnPause ()
		{
			base.OnPause ();

			MobclickAgent.OnPageEnd ("feedback"); // 保证 onPageEnd 在onPause 之前调用
			MobclickAgent.OnPause (this);//统计时长
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// The inflated root is kept in layout1 so applyTheme can recolour it.
			layout1 = LayoutInflater.From (this).Inflate (Resource.Layout.feedback, null);
			SetContentView (layout1);
			Button btn_back = (Button)FindViewById (Resource.Id.feedback_back);
			btn_back.Click += delegate {
				Finish ();
			};
			Button btn_send = (Button)FindViewById (Resource.Id.button3);
			btn_send.Click += delegate {
				EditText ed=(EditText)FindViewById (Resource.Id.editText1);
				EditText ed2=(EditText)FindViewById (Resource.Id.editText2);
				// Only the content field is required; the contact field may be left empty.
				if(ed.Text.Equals("")){
					RunOnUiThread(() =>
						{
							Toast.MakeText(this,"请填写所有信息", ToastLength.Short).Show();
						});
					return;
				}
				else{
					if(dialog!=null){
						dialog.Dismiss();
						dialog=null;
					}
					dialog = ProgressDialog.Show(this,null,"发送中...");
					Dictionary<string,object> map=new Dictionary<string, object>();
					map.Add("content",ed.Text);
					map.Add("contact",ed2.Text);
					// The form is sent as a map with the keys content and contact, and finish_post
					// receives the response.
					HttpRequest.AsyncPost ("http://api.solmerex.com.cn/Feedback.ashx", map, finish_post, null);
				}
			};
			applyTheme ();
		}

		public void finish_post(HttpResponse ret){
			// The response data is released before the progress dialog closes. The toast and
			// Finish run on the UI thread.
			ret.Data.Dispose ();
			ret.Data.Close ();
			dialog.Dismiss ();
			RunOnUiThread(() =>
				{
					Toast.MakeText(this,"感谢您的反馈", ToastLength.Short).Show();
					Finish ();
				});
		}

		private void oq()
		{
			Toast.MakeText(this,"请填写所有信息", ToastLength.Short).Show();
		}
		private void applyTheme(){
			// A stored value of "0" selects one background colour; any other value selects the
			// other.
			if (LoginInfo.GetLight (this).Equals ("0")) {
				layout1.SetBackgroundColor(Color.ParseColor("#fefaf9"));
			} else {
				layout1.SetBackgroundColor(Color.ParseColor("#1f2024"));
			}
		}
	}
}
