/*
 * Shared activity base that, in OnCreate, fetches the Bmob user and chat manager instances into
 * public fields and records the screen size in pixels. It then offers toast, log and header bar
 * helpers. It also acts as the header's left-button listener, so the back button built by
 * initTopBarForBoth reaches onClick. Subclasses must call base.OnCreate before using the managers
 * or the screen fields.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V4.View;
using Android.Text;
using Android.Util;
using CN.Bmob.IM;
using CN.Bmob.IM.Config;
using CN.Bmob.IM.Inteface;
using CN.Bmob.IM.Bean;
using CN.Bmob.IM.DB;
using CN.Bmob.IM.Util;
using CN.Bmob;
using Com.Umeng.Analytics;
using Android.Graphics;

namespace braritix
{
	[Activity(Label = "BaseActivity")]			
	public class BaseActivity : FragmentActivity,HeaderLayout.onLeftImageButtonClickListener
	{
		public BmobUserManager userManager;
		public BmobChatManager manager;

		protected HeaderLayout mHeaderLayout;

		protected int mScreenWidth, mScreenHeight;//屏幕宽高

		private Toast mToast;

		/// <summary>
		/// Called by the header when this activity is registered as its left-button listener in
		/// initTopBarForBoth.
		/// </summary>
		public void onClick(){
			Finish ();
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			userManager = BmobUserManager.GetInstance(this);
			manager = BmobChatManager.GetInstance (this);

			DisplayMetrics metrics = new DisplayMetrics ();
			WindowManager.DefaultDisplay.GetMetrics (metrics);
			mScreenWidth = metrics.WidthPixels;
			mScreenHeight = metrics.HeightPixels;		
		}

		/// <summary>
		/// Empty or null text is ignored. One Toast is reused, so rapid calls replace the shown
		/// text instead of queueing several toasts.
		/// </summary>
		public void ShowToast(string text){
			if(!TextUtils.IsEmpty(text)){
				// Posting to the UI thread lets these helpers be called from background callbacks.
				RunOnUiThread(()=>{
					if (mToast == null) {
						mToast = Toast.MakeText (this, text, ToastLength.Short);
					} else {
						mToast.SetText (text);
					}
					mToast.Show ();
				});
			}

		}
		
		public void ShowToast(int resId){
			RunOnUiThread(()=>{
				if (mToast == null) {
					mToast = Toast.MakeText (this, resId, ToastLength.Short);
				} else {
					mToast.SetText (resId);
				}
				mToast.Show ();
			});
		}
		public void ShowLog(string msg){

			BmobLog.I (msg);
		}

		public void initTopBarForOnlyTitle(string titleName){
			// The content view must already contain common_actionbar, or the lookup yields null
			// and init throws.
			mHeaderLayout = (HeaderLayout)FindViewById (Resource.Id.common_actionbar);
			mHeaderLayout.init(HeaderLayout.HeaderStyle.DEFAULT_TITLE);
			mHeaderLayout.setDefaultTitle( new Java.Lang.String(titleName));
		}		
		/**
	     * 初始化标题栏内容
	     * @param titleName
	     * @param rightDrawableId
	     * @param text
	     * @param listener
	     * @return void
	     */
		public void initTopBarForBoth(string titleName, int rightDrawableId,Java.Lang.String text,HeaderLayout.onRightImageButtonClickListener listener){
			mHeaderLayout = (HeaderLayout)FindViewById (Resource.Id.common_actionbar);
			mHeaderLayout.init(HeaderLayout.HeaderStyle.TITLE_DOUBLE_IMAGEBUTTON);
			mHeaderLayout.setTitleAndLeftImageButton(
				new Java.Lang.String(titleName), 
				Resource.Drawable.base_action_bar_back_bg_selector, 
				(braritix.HeaderLayout.onLeftImageButtonClickListener)this);
			// Both setters receive the same title, and the right button gets the caller's
			// drawable, text and listener.
			mHeaderLayout.setTitleAndRightButton(
				new Java.Lang.String(titleName), 
				rightDrawableId, 
				text, 
				listener);
		}
	}
}
