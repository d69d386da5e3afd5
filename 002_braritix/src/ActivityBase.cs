/*
 * Activity base that runs checkLogin on every create and resume, where it obtains the
 * BmobUserManager instance. It also offers hideSoftInputView to close the keyboard for the focused
 * view.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V4.View;
using CN.Bmob.IM;
using CN.Bmob.IM.Config;
using CN.Bmob.IM.Inteface;
using CN.Bmob.IM.Bean;
using CN.Bmob.IM.DB;
using CN.Bmob;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Util;
using Android.Text;
namespace braritix
{
	[Activity (Label = "ActivityBase")]			
	public  class ActivityBase :BaseActivity
	{
		protected override void OnCreate(Bundle bundle)
		{

			base.OnCreate (bundle);
			checkLogin();
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			checkLogin();
		}
		public void checkLogin()
		{
			BmobUserManager userManager = BmobUserManager.GetInstance (this);
		}

		public void hideSoftInputView()
		{
			InputMethodManager manager = ((InputMethodManager)GetSystemService(Context.InputMethodService));
			// The keyboard is left alone when the window's soft input mode is already
			// always-hidden.
			if (Window.Attributes.SoftInputMode != SoftInput.StateAlwaysHidden) {
				// Without a focused view there is no window token to hide the keyboard from.
				if (CurrentFocus != null){
					manager.HideSoftInputFromWindow(CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);	
				}
			}
		}
	}
}
