/*
 * Registration screen: one button asks the server for a verification code for the entered phone
 * number, another submits number, code and password, and a link opens the rules page. Both
 * requests share one static progress dialog and return through callbacks that parse the reply as
 * LoginData, where code 0 means success.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Android.Text;
using Android.Graphics.Drawables;
using Java.Security;
using Java.IO;
using Xamarin.Media;
using PEngine.Network;
using Newtonsoft.Json;
namespace braritix
{
	[Activity (Label = "RegisterPage",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]			
	public class RegisterPage : Activity 
	{
		/// <summary>
		/// At most one dialog is shown: each click dismisses the previous one before showing a new
		/// one, and the callbacks dismiss it when the reply arrives.
		/// </summary>
		public static ProgressDialog dialog;
		protected override void OnResume()
		{
			base.OnResume();
			// Page start and resume here are paired with page end and pause in OnPause for the
			// analytics agent.
			Com.Umeng.Analytics.MobclickAgent.OnPageStart("RegisterPage");
			Com.Umeng.Analytics.MobclickAgent.OnResume(this);
		}
		protected override void OnPause()
		{
			base.OnPause();
			Com.Umeng.Analytics.MobclickAgent.OnPageEnd("RegisterPage");
			Com.Umeng.Analytics.MobclickAgent.OnPause(this);
		}
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Register);
			Button btnCode = FindViewById<Button>(Resource.Id.btnCode);
			Button btnsubmit = FindViewById<Button>(Resource.Id.btnsubmit);
			TextView txtAccount = FindViewById<TextView>(Resource.Id.txtAccount);
			TextView txtCode = FindViewById<TextView>(Resource.Id.txtCode);
			TextView txtPassword = FindViewById<TextView>(Resource.Id.txtPassword);
			TextView txtRule = FindViewById<TextView>(Resource.Id.txtRule);
			btnCode.Click += delegate {
				if (dialog!=null)
				{
					dialog.Dismiss();
					dialog=null;
				}
				dialog=ProgressDialog.Show(this,null,"请求中...");
				// Each field is escaped with Uri.EscapeDataString so characters such as & or
				// spaces cannot break the query string.
				HttpRequest.AsyncGet("http://api.solmerex.com.cn/Register.ashx?phonenumber="+Uri.EscapeDataString(txtAccount.Text),finish_code, true, null);
			
			};
			btnsubmit.Click += delegate {
				if (dialog!=null)
				{
					dialog.Dismiss();
					dialog=null;
				}
			dialog=ProgressDialog.Show(this,null,"请求中...");
			HttpRequest.AsyncGet("http://api.solmerex.com.cn/RegisterCheck.ashx?phonenumber="+Uri.EscapeDataString(txtAccount.Text)+"&code="+Uri.EscapeDataString(txtCode.Text)+"&password="+Uri.EscapeDataString(txtPassword.Text),finish, true, null);	

			};
			txtRule.Click += delegate
			{
				ReadContextPage.pageItem = new FindPageListDetail();
				ReadContextPage.pageItem.logintype = "rule";
				Intent intent = new Intent(this, typeof(ReadContextPage));
				StartActivityForResult(intent,0);
			};
		}
		public void finish_code(HttpResponse asynResult)
		{
			using(asynResult)
			{
				dialog.Dismiss();
				var listData = JsonConvert.DeserializeObject<LoginData>(asynResult.ToString());
				// Only a non-zero code is reported, with the server's message; a successful
				// request gives no visible feedback besides the closed dialog.
				if (!listData.code.Equals("0"))
				{

					RunOnUiThread(() => {
						Toast.MakeText (this, listData.Msg, ToastLength.Short).Show ();
					});
				}
			}
		}
		public void finish(HttpResponse asynResult)
		{
			using(asynResult)
			{
				dialog.Dismiss();
				var listData = JsonConvert.DeserializeObject<LoginData>(asynResult.ToString());
				if (listData.code.Equals("0"))
				{
					
					// Finish and the Toast are posted through RunOnUiThread so they run on the UI
					// thread whatever thread delivers the reply.
					RunOnUiThread(() => {
						Finish();
					});
				}
				else{
					RunOnUiThread(() => {
						Toast.MakeText (this, listData.Msg, ToastLength.Short).Show ();
					});
				}
			}
		}

		void nr(){
			Finish();
		}
	}
}
