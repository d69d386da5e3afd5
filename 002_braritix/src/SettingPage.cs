/*
 * Settings screen with back navigation, cache clearing, an About page and a feedback page.
 * Clearing the cache calls UrlImageViewHelper.Cleanup, drops the WebView databases, deletes two
 * cache folders recursively, clears the WebView cache and then shows a toast. The About row first
 * sets the static ReadContextPage.pageItem and then starts that page. The background follows the
 * stored light or dark setting.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Util;
using Koush;
using System.IO;
using Com.Umeng.Analytics;

namespace braritix
{
	[Activity (Label = "SettingPage", ScreenOrientation = ScreenOrientation.Portrait)]			
	public class SettingPage : Activity
	{
	    /// <summary>
	    /// Appended to CacheDir's absolute path to form the folder that gets deleted.
	    /// </summary>
	    private String APP_CACAHE_DIRNAME = "/webcache";
		private View layout1;
		protected override void OnResume()
		{
			base.OnResume();
			MobclickAgent.OnPageStart("SettingPage"); 
			MobclickAgent.OnResume(this);
		}
		
		protected override void OnPause()
		{
			base.OnPause();
			MobclickAgent.OnPageEnd ("SettingPage");
			MobclickAgent.OnPause(this);
		}
		
		// back button
		public override bool OnKeyUp ([GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			// The Back key is always consumed here, so the base class never handles it.
			if (keyCode == Keycode.Back) {
				if (e.Action == KeyEventActions.Up) {
					Finish();
				}
				return true;
			}
			return base.OnKeyUp (keyCode, e);
		}

		/// <summary>
		/// Deletes depth-first: a directory is emptied and then deleted itself, because File.Delete
		/// fails on a directory that still has contents. For a plain file, the final Delete runs
		/// after it has already been removed.
		/// </summary>
		public void deleteFile(Java.IO.File file) {
			if (file.Exists()) { 
				if (file.IsFile) { 
					file.Delete();
				}else if (file.IsDirectory) { 
					Java.IO.File[] files = file.ListFiles();
					for (int i = 0; i < files.Length; i++){
						this.deleteFile(files[i]);
					}
				}
				file.Delete();
			}
		}
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			layout1 = LayoutInflater.From(this).Inflate(Resource.Layout.Setting, null);
			this.SetContentView(layout1);
			
			//返回
			Button back = FindViewById<Button>(Resource.Id.back);
			back.Click += delegate {
			  Finish();
			};
			
			// The play_news row is the one that clears the cache.
			RelativeLayout a = FindViewById<RelativeLayout>(Resource.Id.play_news);
			//引入提示
			RelativeLayout a1 = FindViewById<RelativeLayout>(Resource.Id.introduce);
			//关于我们
			RelativeLayout a2 = FindViewById<RelativeLayout>(Resource.Id.about_us);
			//意见反馈
			RelativeLayout feedback = FindViewById<RelativeLayout>(Resource.Id.feedback);

			a.Click += delegate {
				RunOnUiThread(() => {
	              //这里清理缓存的图片
					UrlImageViewHelper.Cleanup(this);
					// Errors from deleting the WebView databases are ignored, so the folder
					// cleanup still runs.
					try{
						//清除webview的数据库缓存
						this.DeleteDatabase("webview.db");
						this.DeleteDatabase("webviewCache.db");
					}catch{}
			
					//清除缓存图片的文件夹
					Java.IO.File cache = new Java.IO.File(CacheDir.AbsolutePath + APP_CACAHE_DIRNAME);
					//清除webview的临时browser/files
					Java.IO.File files1 = new Java.IO.File(CacheDir.AbsolutePath + "/webviewCache");
					if (files1.Exists()) {
						this.deleteFile(files1);
					}
					
					if(cache.Exists()){
						this.deleteFile(cache);
					}
					
					// A temporary WebView is created only to call ClearCache(true), which clears
					// the shared WebView cache including its files on disk.
					WebView web = new WebView(this);
					web.ClearCache(true);
					web = null;
					
					Toast.MakeText(this, "清理成功!", ToastLength.Short).Show();
				});
			};

			a2.Click += delegate {
				//关于
				ReadContextPage.pageItem = new FindPageListDetail();
				// ReadContextPage reads the static pageItem, so it must be set before the activity
				// is started.
				ReadContextPage.pageItem.logintype = "about";
				Intent i2 = new Intent(this,typeof(ReadContextPage));
				this.StartActivityForResult(i2, 0);
			};
			
			feedback.Click += delegate {
				Intent i3 = new Intent(this,typeof(feedback));
	    		this.StartActivityForResult(i3, 0);
			};
			this.applyTheme ();
		}

		private void applyTheme ()
		{
			// A light setting of "0" gives the light background; any other value gives the dark
			// one.
			if (LoginInfo.GetLight (this).Equals("0")) {
				layout1.SetBackgroundColor (Color.ParseColor ("#fefaf9"));
			} else {
				layout1.SetBackgroundColor (Color.ParseColor ("#1f2024"));
			}
		}
	}
}
