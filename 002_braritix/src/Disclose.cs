/*
 * Hosts the disclosure screen with a back button, a button that opens the posting page, and a
 * three-tab ViewPager bound to its indicator. The posting button goes to the login page instead
 * when the stored user name or password is empty. OnCreate stores the instance in the static c,
 * which the list adapter uses for dialogs, toasts and screen width. Resume and pause report page
 * start and end to the analytics agent.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using Android.Support.V4.View;

namespace braritix
{
    [Activity (Label = "Disclose",ScreenOrientation = ScreenOrientation.Portrait, Theme="@style/StyledIndicators")]		
    public class Disclose : BaseSampleActivity {
		
		/// <summary>
		/// Tab titles; the length of this array sets the page count in GoogleMusicAdapter.
		/// </summary>
		public static string[] CONTENT = new string[] { "全部", "已处理", "我的爆料"};
		public static Disclose c;
		private View layout1;

		protected override void OnResume ()
		{
			base.OnResume ();
			Com.Umeng.Analytics.MobclickAgent.OnPageStart ("Disclose");
			Com.Umeng.Analytics.MobclickAgent.OnResume(this);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			Com.Umeng.Analytics.MobclickAgent.OnPageEnd ("Disclose");
			Com.Umeng.Analytics.MobclickAgent.OnPause(this);
		}

		protected override void OnCreate(Bundle bundle) {
			base.OnCreate(bundle);
			c = this;
			layout1 = LayoutInflater.From (this).Inflate (Resource.Layout.disclose, null);
			SetContentView (layout1);
			Button btn_to_me = FindViewById<Button>(Resource.Id.btn_to_me);
			btn_to_me.Click += ((a, b) => {
				this.hf();
			});
			
			
			Button btn_back = FindViewById<Button>(Resource.Id.btn_back);
			btn_back.Click += ((a, b) => {
				this.Finish();
			});
			// mAdapter, mPager and mIndicator are base-class fields; the indicator is bound after
			// the pager has its adapter.
			mAdapter = new GoogleMusicAdapter(SupportFragmentManager);
			/** Pager滚动条 */
			mPager = FindViewById<ViewPager>(Resource.Id.viewpager);
			mPager.Adapter = mAdapter;
			mIndicator = FindViewById<TabPageIndicator>(Resource.Id.indicator);
			mIndicator.SetViewPager(mPager);

			applyTheme (); //白天黑夜------------------------------------
		}

		private void applyTheme(){
			// The stored setting "0" selects the light background; any other value selects the
			// dark one.
			if(LoginInfo.GetLight(this).Equals("0")){
				layout1.SetBackgroundColor (Android.Graphics.Color.ParseColor ("#fefaf9"));
				
			}else{
				layout1.SetBackgroundColor (Android.Graphics.Color.ParseColor ("#1f2024"));
			}
		}

		private void hf(){
			UserInfo loginInfo = LoginInfo.GetLoginInfo (this);
			// Either field empty counts as logged out, so the login page opens instead of the
			// posting page.
			if (loginInfo.username.Equals("") || loginInfo.password.Equals("")) {
				RunOnUiThread(new Action(delegate {
                    Intent i = new Intent(this, typeof(LoginPage));
                    this.StartActivityForResult(i,0);
				}));
				return;
			}
			var intent = new Intent(this, typeof(PostDisclose));
			this.StartActivityForResult(intent,0);
		}
		
		private void hh(){
			Intent intent = new Intent(this, typeof(LoginPage));
        	this.StartActivityForResult(intent,0);
		}
		
	}
}
