/*
 * Password-reset screen that works in two steps over HTTP. The code button sends the phone number
 * so the server issues a verification code. The submit button sends the number, the code and the
 * new password. Both buttons share one static progress dialog and hand a callback to
 * HttpRequest.AsyncGet. Each callback closes the dialog, parses the JSON reply as LoginData and
 * treats code "0" as success.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Runtime;
using Android.Graphics;
using Android.Widget;
using Android.Database;
using Android.Provider;
using Java.IO;
using PEngine.Network;
using Com.Umeng.Analytics;

namespace braritix
{
	[Activity (Label = "ForgetPage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ForgetPage : Activity
	{
		/// <summary>
		/// Static, so it is shared by every ForgetPage instance; each click closes any dialog still
		/// showing before opening a new one, so only one is on screen.
		/// </summary>
		public static ProgressDialog dialog;	
		protected override void OnResume()
		{
			base.OnResume();
			MobclickAgent.OnPageStart("ForgetPage"); 
			MobclickAgent.OnResume(this);
		}
		
		protected override void OnPause()
		{
			base.OnPause();
			MobclickAgent.OnPageEnd ("ForgetPage");
			MobclickAgent.OnPause(this);
		}
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Forget);
			
			Button btnCode = (Button)FindViewById(Resource.Id.btnCode);
			Button btnPost = (Button)FindViewById(Resource.Id.btnPost);
			TextView txtAccount = (TextView)FindViewById(Resource.Id.txtAccount);
			TextView txtCode = (TextView)FindViewById(Resource.Id.txtCode);
			TextView txtPassword = (TextView)FindViewById(Resource.Id.txtPassword);
			
			btnCode.Click += delegate {

				if(ForgetPage.dialog!=null){
					ForgetPage.dialog.Dismiss();
					ForgetPage.dialog=null;
				}
				ForgetPage.dialog = ProgressDialog.Show(this,null,"请求中...");
				
				// Escaping the phone number keeps characters such as '+' or '&' from breaking the
				// query string.
				HttpRequest.AsyncGet("http://api.solmerex.com.cn/ForgetPassword.ashx?PhoneNumber="+Uri.EscapeDataString(txtAccount.Text), finish_code, true);
			};
			
			btnPost.Click += delegate {

				if(ForgetPage.dialog!=null){
					ForgetPage.dialog.Dismiss();
					ForgetPage.dialog=null;
				}
				ForgetPage.dialog = ProgressDialog.Show(this,null,"请求中...");
				
				// All three fields are escaped separately; for example, a password "a&b" is sent
				// as "a%26b".
				HttpRequest.AsyncGet("http://api.solmerex.com.cn/ForgetPasswordCheck.ashx?PhoneNumber="+Uri.EscapeDataString(txtAccount.Text)+"&code="+Uri.EscapeDataString(txtCode.Text)+"&password="+Uri.EscapeDataString(txtPassword.Text), finish, true);
			};
		}

		/// <summary>
		/// On success nothing visible happens except the dialog closing; any other code shows the
		/// server's Msg as a toast.
		/// </summary>
		public void finish_code(HttpResponse response){
			
			ForgetPage.dialog.Dismiss();
			LoginData listData = Newtonsoft.Json.JsonConvert.DeserializeObject<LoginData>(
			 	response.ToString());
			if(!listData.code.Equals("0"))
			{
				RunOnUiThread(() => {
					Toast.MakeText(this, listData.Msg, ToastLength.Short).Show();		
				});
			}
			response.Data.Dispose();
			response.Data.Close();
		}

		public void finish(HttpResponse response){
			
			ForgetPage.dialog.Dismiss();
			LoginData listData = Newtonsoft.Json.JsonConvert.DeserializeObject<LoginData>(
			 	response.ToString());
			// Code "0" closes this activity and returns to the caller; any other code leaves the
			// form open and shows the server message.
			if(listData.code.Equals("0"))
			{
				RunOnUiThread(() => {
					Finish();
				});
			}else{
				RunOnUiThread(() => {
					Toast.MakeText(this, listData.Msg, ToastLength.Short).Show();		
				});
			}
			// The response stream is released only after the body has been parsed.
			response.Data.Dispose();
			response.Data.Close();
		}
	}
}
