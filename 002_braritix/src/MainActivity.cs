/*
 * Runs the launcher screen: a sliding side menu over a TabHost whose eight tabs each host a child
 * activity, plus an intro pager of five views that appears only until a stored version marker
 * matches. OnCreate sets everything up in a fixed order: Bmob services, then the layout, the
 * sliding menu, the tab host with its LocalActivityManager, the intro or main view, the tabs, the
 * side menu list and the theme. OnTabChanged then decides, on every tab switch, whether the user
 * may stay on a tab and whether the side menu can be swiped open. Side menu clicks only select
 * tabs by tag, so the tag strings given to CreateTab, OnTabChanged and the menu handler must
 * agree. Static fields expose this instance, the tab host, the menu and the menu adapter to other
 * pages.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using System.IO;
using Android.Text;
using Android.Text.Style;
using Android.Locations;

using Com.Umeng.Analytics;

using CN.Bmob.IM;
using CN.Bmob.V3;
using CN.Bmob.IM.Bean;
using CN.Bmob.IM.Config;
using Android.Content.PM;
using QRCoder;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.InputMethods;


namespace braritix
{
	using System;
	using Com.Slidingmenu.Lib;
	using Com.Slidingmenu.Lib.App;

	/// <summary>
	/// Launcher entry point, locked to portrait; the splash theme only covers startup, since
	/// OnCreate switches to another theme before base.OnCreate.
	/// </summary>
	[Activity (Label = "i株洲",Theme="@style/Theme.Splash", MainLauncher = true,ScreenOrientation = ScreenOrientation.Portrait)]

	public class MainActivity : SlidingActivity, TabHost.IOnTabChangeListener,OnViewChangeListener {
		/// <summary>
		/// Passed to both Bmob.Initialize and BmobChat Init in OnCreate, so both services use the
		/// same application id.
		/// </summary>
		const string APPID = "YOUR_BMOB_APP_ID";
		public static bool nowChat = false;
		public static string screenName = "";
		public static string userId = "";
		public static bool mIsShow = false;
		/// <summary>
		/// Read by OnTabChanged; while it is false, every tab switch is sent back to "find".
		/// Nothing in this class sets it.
		/// </summary>
		public static bool isLogin = false;
		/// <summary>
		/// Static handle to the tab host, assigned in OnCreate, so that other pages can switch tabs
		/// by tag.
		/// </summary>
		public static TabHost tabMain;
		/// <summary>
		/// Set to this at the start of OnCreate's layout work, giving other classes access to the
		/// running activity.
		/// </summary>
		public static MainActivity c;
		/// <summary>
		/// Hosts the tab child activities; it is created in OnCreate, and OnResume and OnPause
		/// forward lifecycle events to it, so they must not run before OnCreate.
		/// </summary>
		private LocalActivityManager mlam;
		/// <summary>
		/// The sliding menu from the base SlidingActivity; OnTabChanged and the intro code change
		/// its touch mode and width.
		/// </summary>
		public static SlidingMenu sm;
		/// <summary>
		/// The last tab accepted while logged in; it is never updated when a switch is redirected
		/// to "find".
		/// </summary>
		public static string tabId;
		/// <summary>
		/// Static so applyTheme, and other pages, can make the side menu redraw after a theme
		/// change.
		/// </summary>
		public static SliderMenuAdapter sldermenu_listview_Adapter;
		private List<SliderMenuPageItem> sldermenu_listview_item;
		/// <summary>
		/// Root view inflated from main_layout; used as the content view, as the target of theme
		/// background colours and as the lookup root for intro views.
		/// </summary>
		private View layout1;

		/// <summary>
		/// The five intro page views, in pager order: f1 is main_tab_find, f2 interest, f3 service,
		/// f4 person and f5 near. OnViewChange frees and reloads their background bitmaps.
		/// </summary>
		private View f1;
		private View f2;
		private View f3;
		private View f4;
		private View f5;

		/// <summary>
		/// Every step, including base.OnResume, sits in a try with an empty catch, so an analytics
		/// or child-dispatch failure is silently dropped.
		/// </summary>
		protected override void OnResume()
		{
			try
			{
				base.OnResume();
				MobclickAgent.OnPageStart("MainActivity");
				MobclickAgent.OnResume(this);
				// Resumes the child activity of the current tab; mlam must already exist from
				// OnCreate.
				mlam.DispatchResume();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only logs; no state is saved or released when the activity stops.
		/// </summary>
		protected override void OnStop()
		{
			base.OnStop();
			Log.Debug("进入后台", "进入后台");
		}




		protected override void OnDestroy()
		{
			// Once the base cleanup has run, the whole process is ended, so static fields and
			// everything else in the process go with it.
			base.OnDestroy();

			Process.KillProcess(Process.MyPid());
		}

		/// <summary>
		/// Mirrors OnResume: analytics page end, then pausing the tab children; any exception is
		/// ignored.
		/// </summary>
		protected override void OnPause()
		{
			try
			{
				base.OnPause();
				MobclickAgent.OnPageEnd("MainActivity");
				MobclickAgent.OnPause(this);
				// IsFinishing tells the child activities whether this pause is part of finishing
				// the activity.
				mlam.DispatchPause(IsFinishing);
			}
			catch
			{
			}
		}


		/// <summary>
		/// Called by the TabHost on every tab change. It enforces the login rule, records the tab,
		/// reports it to analytics and reconfigures the side menu for the new tab.
		/// </summary>
		public void OnTabChanged(string tabId)
		{
			
			try
			{
				try
				{
					// Closes the service page's popup, if one is open, before leaving a tab, so it
					// does not stay over another tab. Errors are ignored.
					if (ServicePage.popupWindow != null)
					{
						ServicePage.popupWindow.Dismiss();
						ServicePage.popupWindow = null;
					}
				}
				catch { }
				if (!isLogin)
				{
					// Forces the first tab while logged out. The change back to "find" calls this
					// method again with tabId "find".
					tabMain.SetCurrentTabByTag("find");
				}
				else
				{
					MainActivity.tabId = tabId;
					MobclickAgent.OnEvent(this, tabId);


					// These five tabs may show the side menu; "near", "hd", "news" and "mychannel"
					// have hidden indicators and can only be reached from the menu list.
					if (tabId.Equals("find") || tabId.Equals("near") || tabId.Equals("hd") || tabId.Equals("news") || tabId.Equals("mychannel"))
					{
						if (tabId.Equals("news"))
						{
							// The raw values match the SlidingMenu library constants: 2 is
							// TouchmodeNone, so news disables swipe-to-open, and 1 is
							// TouchmodeFullscreen.
							sm.TouchModeAbove = 2;
						}
						else
						{
							sm.TouchModeAbove = 1;
						}
						// Menu width is 62.5% of the display width; for example, a 1080 px wide
						// screen gives (int)675.0 = 675 px.
						sm.SetBehindWidth((int)(0.625 * WindowManager.DefaultDisplay.Width));
					}
					else
					{
						if (tabId.Equals("person"))
						{
							try
							{
								// Refreshes the profile view on the person tab from PersonPage's
								// cached user data; an exception, for example when the data is not
								// loaded yet, is ignored.
								PersonPageMsg.c.SetProfile(PersonPage.userdata.ScreenName, PersonPage.userdata.Photo, PersonPage.userdata.Money);
							}
							catch { }
						}
						// The interest, service and person tabs disable swiping and set the menu
						// width to 0, so the menu cannot be shown there.
						sm.TouchModeAbove = 2;
						sm.SetBehindWidth(0);
					}
					// Applies the new behind width right away.
					sm.RequestLayout();
				}
			}
			catch
			{
				
			}
		}

		/// <summary>
		/// Called by the intro pager with the page index, 0 to 4. Page n shows view f(n+1); that
		/// view's bitmap is kept, its neighbours f(n) and f(n+2) are reloaded from raw resources,
		/// and all other intro bitmaps are recycled. Any other position does nothing.
		/// </summary>
		public void OnViewChange(int position)
		{
			if (position == 0)
			{
				//释放图片内存begin
				BitmapDrawable bd = (BitmapDrawable)(f3.Background);
				// Each block of this form detaches the drawable's callback and recycles its bitmap
				// unless the bitmap is already recycled. The blocks repeat for each view being
				// freed.
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null; 
					}
				}
				bd = (BitmapDrawable)(f4.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f5.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				// A view that is about to get a new image is detached first, with a null
				// background, so it never keeps a recycled bitmap.
				bd = (BitmapDrawable)(f2.Background);//释放原来图片
				f2.SetBackgroundDrawable(null);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				// Clears the backgrounds of the views whose bitmaps were just recycled, so they
				// are not drawn again.
				f3.SetBackgroundResource(0);
				f4.SetBackgroundResource(0);
				f5.SetBackgroundResource(0);
				//释放图片内存end

				//处理这个页2个控件
				Android.Content.Res.Resources r = Resources;
				// Page 0 shows f1, so only its right neighbour f2 is reloaded.
				System.IO.Stream isTime = r.OpenRawResource(Resource.Drawable.icon_tab_find_focus);
				BitmapDrawable fd = new BitmapDrawable(isTime);
				f2.SetBackgroundDrawable(fd);
				// A garbage collection is requested after every swap, to reclaim the dropped
				// bitmaps sooner.
				System.GC.Collect();
			}
			else if (position == 1)
			{

				//释放图片内存begin
				BitmapDrawable bd = (BitmapDrawable)(f4.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f5.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f1.Background);//释放原来图片
				f1.SetBackgroundDrawable(null);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f3.Background);
				f3.SetBackgroundDrawable(null);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}

				// These lookups return the same views as f4 and f5, which were recycled above.
				layout1.FindViewById(Resource.Id.main_tab_person).SetBackgroundResource(0);
				layout1.FindViewById(Resource.Id.main_tab_near).SetBackgroundResource(0);
				//释放图片内存end

				//处理这个页2个控件
				Android.Content.Res.Resources r = Resources;
				// Page 1 shows f2; its neighbours f1 and f3 get fresh bitmaps.
				System.IO.Stream isTime = r.OpenRawResource(Resource.Drawable.startpage_1);
				BitmapDrawable fd = new BitmapDrawable(isTime);
				f1.SetBackgroundDrawable(fd);

				isTime = r.OpenRawResource(Resource.Drawable.bottom_btn_priceousbounds1_2);
				fd = new BitmapDrawable(isTime);
				f3.SetBackgroundDrawable(fd);
				System.GC.Collect();


			}
			else if (position == 2)
			{

				//释放图片内存begin
				BitmapDrawable bd = (BitmapDrawable)(f1.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f5.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f2.Background);//释放原来图片
				f2.SetBackgroundDrawable(null);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f4.Background);
				f4.SetBackgroundDrawable(null);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}

				// These are f1 and f5, whose bitmaps were recycled above.
				layout1.FindViewById(Resource.Id.main_tab_find).SetBackgroundResource(0);
				layout1.FindViewById(Resource.Id.main_tab_near).SetBackgroundResource(0);
				//释放图片内存end

				//处理这个页2个控件
				Android.Content.Res.Resources r = Resources;
				// Page 2 shows f3, so f2 and f4 are reloaded.
				System.IO.Stream isTime = r.OpenRawResource(Resource.Drawable.icon_tab_find_focus);
				BitmapDrawable fd = new BitmapDrawable(isTime);
				f2.SetBackgroundDrawable(fd);

				isTime = r.OpenRawResource(Resource.Drawable.startpage_4);
				fd = new BitmapDrawable(isTime);
				f4.SetBackgroundDrawable(fd);
				System.GC.Collect();
			}
			else if (position == 3)
			{
				//释放图片内存begin
				BitmapDrawable bd = (BitmapDrawable)(f1.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f2.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f3.Background);//释放原来图片
				f3.SetBackgroundDrawable(null);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f5.Background);
				f5.SetBackgroundDrawable(null);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}

				f1.SetBackgroundResource(0);
				f2.SetBackgroundResource(0);
				//释放图片内存end

				//处理这个页2个控件
				Android.Content.Res.Resources r = Resources;
				// Page 3 shows f4, so f3 and f5 are reloaded.
				System.IO.Stream isTime = r.OpenRawResource(Resource.Drawable.bottom_btn_priceousbounds1_2);
				BitmapDrawable fd = new BitmapDrawable(isTime);
				f3.SetBackgroundDrawable(fd);

				isTime = r.OpenRawResource(Resource.Drawable.bottom_btn_userygpasrgvs_2);
				fd = new BitmapDrawable(isTime);
				f5.SetBackgroundDrawable(fd);
				System.GC.Collect();
			}
			else if (position == 4)
			{
				//释放图片内存begin
				BitmapDrawable bd = (BitmapDrawable)(f1.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f2.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f3.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f4.Background);//释放原来图片
				f4.SetBackgroundDrawable(null);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}

				f1.SetBackgroundResource(0);
				f2.SetBackgroundResource(0);
				f3.SetBackgroundResource(0);
				//释放图片内存end

				Android.Content.Res.Resources r = Resources;
				// Page 4 is the last page and shows f5, so only its left neighbour f4 is reloaded.
				System.IO.Stream isTime = r.OpenRawResource(Resource.Drawable.startpage_4);
				BitmapDrawable fd = new BitmapDrawable(isTime);
				f4.SetBackgroundDrawable(fd);
				System.GC.Collect();
			}
		}

		/// <summary>
		/// The order matters: the theme must be set before base.OnCreate, Bmob must be initialised
		/// before its installation and chat calls, and the tab host needs mlam before any tab is
		/// added.
		/// </summary>
		public override void OnCreate(Bundle bundle)
		{
			this.SetTheme(Resource.Style.Theme_Sherlock_Light_DarkActionBar);
			base.OnCreate(bundle);

			Bmob.Initialize(this, APPID);
			BmobInstallation.GetCurrentInstallation(this).Save();

			//首先必须调用init()方法来进行初始化工作
			BmobChat.GetInstance(this).Init(APPID);
			System.GC.Collect();



			c = this;
			// Inflated into a field, not set directly, so the intro views can be found before
			// SetContentView.
			layout1 = LayoutInflater.From(this).Inflate(Resource.Layout.main_layout, null);
			f1 = layout1.FindViewById(Resource.Id.main_tab_find);
			f2 = layout1.FindViewById(Resource.Id.main_tab_interest);
			f3 = layout1.FindViewById(Resource.Id.main_tab_service);
			f4 = layout1.FindViewById(Resource.Id.main_tab_person);
			f5 = layout1.FindViewById(Resource.Id.main_tab_near);
			System.GC.Collect();

			// The intro pager reports page changes to OnViewChange.
			var t = layout1.FindViewById(Resource.Id.scrollLayout) as FScrollLayout;
			t.SetOnViewChangeListener(this);
			SetContentView(layout1);
			System.GC.Collect();

			MobclickAgent.UpdateOnlineConfig(ApplicationContext);
			MobclickAgent.SetDebugMode(false);

			SetBehindContentView(Resource.Layout.menu_frame);
			sm = base.SlidingMenu;
			// Swipe-to-open starts enabled; the intro branch below turns it off again until the
			// intro is closed.
			sm.TouchModeAbove = SlidingMenu.TouchmodeFullscreen;
			TabHost tb = (TabHost)FindViewById(Resource.Id.tabhost);
			tabMain = tb;
			// Setup() is called before Setup(mlam); the second call links the tab host to the
			// activity manager, which tabs whose content is an Intent require.
			tb.Setup();





			mlam = new LocalActivityManager(this, false);
			mlam.DispatchCreate(bundle);
			tb.Setup(mlam);
			// When the stored version is not "2.18", the intro pager stays visible. Otherwise the
			// intro is skipped and its bitmaps are freed at once.
			if (!LoginInfo.GetVersion(this).Equals("2.18"))
			{
				sm.TouchModeAbove = SlidingMenu.TouchmodeNone;


				Button lay0 = (Button)FindViewById(Resource.Id.scrollLayout).FindViewById(Resource.Id.tuijian_show);
				// Closing the intro re-enables swiping, swaps the pager for the main layout and
				// frees all five intro bitmaps, because the pager is not shown again in this
				// session.
				lay0.Click += delegate
				{
					sm.TouchModeAbove = SlidingMenu.TouchmodeFullscreen;
					FindViewById(Resource.Id.scrollLayout).Visibility = ViewStates.Gone;
					FindViewById(Resource.Id.RelativeLayout1).Visibility = ViewStates.Visible;


					//释放图片内存begin
					BitmapDrawable bd = (BitmapDrawable)(f1.Background);
					if (bd != null)
					{
						bd.SetCallback(null);
						Bitmap bm = bd.Bitmap;
						if (bm != null && !bm.IsRecycled)
						{
							bm.Recycle();
							bm = null;
						}
					}
					bd = (BitmapDrawable)(f2.Background);
					if (bd != null)
					{
						bd.SetCallback(null);
						Bitmap bm = bd.Bitmap;
						if (bm != null && !bm.IsRecycled)
						{
							bm.Recycle();
							bm = null;
						}
					}
					bd = (BitmapDrawable)(f3.Background);
					if (bd != null)
					{
						bd.SetCallback(null);
						Bitmap bm = bd.Bitmap;
						if (bm != null && !bm.IsRecycled)
						{
							bm.Recycle();
							bm = null;
						}
					}
					bd = (BitmapDrawable)(f4.Background);
					if (bd != null)
					{
						bd.SetCallback(null);
						Bitmap bm = bd.Bitmap;
						if (bm != null && !bm.IsRecycled)
						{
							bm.Recycle();
							bm = null;
						}
					}
					bd = (BitmapDrawable)(f5.Background);
					if (bd != null)
					{
						bd.SetCallback(null);
						Bitmap bm = bd.Bitmap;
						if (bm != null && !bm.IsRecycled)
						{
							bm.Recycle();
							bm = null;
						}
					}

					f1.SetBackgroundResource(0);
					f2.SetBackgroundResource(0);
					f3.SetBackgroundResource(0);
					f4.SetBackgroundResource(0);
					f5.SetBackgroundResource(0);
					//释放图片内存end
					System.GC.Collect();

				};
				// The bundled HTML templates are unpacked to the app's private "html" folder only
				// on the intro path, with overwrite set to true.
				string strPath = FilesDir.AbsolutePath +"/html";
				Zip.ExtractZipPlugin.UnZip(this, "template.zip", strPath, true);
			}
			else
			{
				// The intro is skipped, so every intro bitmap is freed before the main layout is
				// shown.
				FindViewById(Resource.Id.scrollLayout).Visibility = ViewStates.Gone;
				//释放图片内存begin
				BitmapDrawable bd = (BitmapDrawable)(f1.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f2.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f3.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f4.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}
				bd = (BitmapDrawable)(f5.Background);
				if (bd != null)
				{
					bd.SetCallback(null);
					Bitmap bm = bd.Bitmap;
					if (bm != null && !bm.IsRecycled)
					{
						bm.Recycle();
						bm = null;
					}
				}

				f1.SetBackgroundResource(0);
				f2.SetBackgroundResource(0);
				f3.SetBackgroundResource(0);
				f4.SetBackgroundResource(0);
				f5.SetBackgroundResource(0);
				//释放图片内存end
				System.GC.Collect();
				FindViewById(Resource.Id.RelativeLayout1).Visibility = ViewStates.Visible;
			}

			// Stores the marker that the check above compares against; both branches reach this
			// line, so the intro is meant to appear only until this value has been saved.
			LoginInfo.saveVersion(this, "2.18");
			//首页
			CreateTab(typeof(FindPage), "find", "", Resource.Drawable._tabBarHomeImage, true);
			//圈子
			CreateTab(typeof(InterestMsg), "interest", "", Resource.Drawable._tabBarQuanzi, true);
			//服务
			CreateTab(typeof(ServicePage), "service", "", Resource.Drawable._tabService, true);
			//我
			CreateTab(typeof(PersonPage), "person", "", Resource.Drawable._tabBarMsgImage, true);
			//附近商家
			CreateTab(typeof(MainNearPage), "near", "", Resource.Drawable.meicon, false);
			//官方活动
			CreateTab(typeof(MainHD), "hd", "", Resource.Drawable.meicon, false);
			//新闻
			CreateTab(typeof(NewsListPage), "news", "", Resource.Drawable.meicon, false);
			//我的关注
			CreateTab(typeof(MyChannelPage), "mychannel", "", Resource.Drawable.meicon, false);
			
			// Registered after all tabs exist, so the tab selection made while the tabs are being
			// added does not reach OnTabChanged.
			tb.SetOnTabChangedListener(this);

			//sldermenu
			SliderMenuPageItem sldermenu_listview_item1 = new SliderMenuPageItem();
			// The click handler matches on these exact texts, so renaming an item here also
			// requires changing sldermenu_listview_ItemClick.
			sldermenu_listview_item1.text = "全部";
			sldermenu_listview_item1.img = Resource.Drawable.slider_icon_all;
			SliderMenuPageItem sldermenu_listview_item2 = new SliderMenuPageItem();
			sldermenu_listview_item2.text = "新闻";
			sldermenu_listview_item2.img = Resource.Drawable.slider_icon_news;
			SliderMenuPageItem sldermenu_listview_item3 = new SliderMenuPageItem();
			sldermenu_listview_item3.text = "附近商家";
			sldermenu_listview_item3.img = Resource.Drawable.slider_icon_located;
			SliderMenuPageItem sldermenu_listview_item4 = new SliderMenuPageItem();
			sldermenu_listview_item4.text = "我的关注";
			sldermenu_listview_item4.img = Resource.Drawable.slider_icon_follow;
			SliderMenuPageItem sldermenu_listview_item5 = new SliderMenuPageItem();
			sldermenu_listview_item5.text = "官方活动";
			sldermenu_listview_item5.img = Resource.Drawable.slider_icon_party;
			sldermenu_listview_item = new List<SliderMenuPageItem>();
			sldermenu_listview_item.Add(sldermenu_listview_item1);
			sldermenu_listview_item.Add(sldermenu_listview_item2);
			sldermenu_listview_item.Add(sldermenu_listview_item3);
			sldermenu_listview_item.Add(sldermenu_listview_item4);
			sldermenu_listview_item.Add(sldermenu_listview_item5);
			sldermenu_listview_Adapter = new SliderMenuAdapter(this, sldermenu_listview_item);
			ListView sldermenu_listview = (ListView)FindViewById(Resource.Id.sldermenu_list);
			sldermenu_listview.Adapter = sldermenu_listview_Adapter;
			sldermenu_listview.VerticalScrollBarEnabled = false;
			// Attached after the adapter is set; each click selects a tab by tag and closes the
			// menu.
			sldermenu_listview.ItemClick += sldermenu_listview_ItemClick;


			//end




			ImageCircleView2 mypic_sm = (ImageCircleView2)sm.FindViewById(Resource.Id.main_menu_person_img);
			TextView mypic_sm_txt = (TextView)sm.FindViewById(Resource.Id.main_menu_person_txt_name);
			// The avatar and the name text have separate handlers: the avatar also opens
			// PersonPage2 when logged in, while the name only handles the logged-out case.
			mypic_sm.Click += mypic_sm_Click;
			mypic_sm_txt.Click += mypic_sm_txt_Click;




			TextView setting_txt = (TextView)sm.FindViewById(Resource.Id.main_menu_txt1);
			Button btnsetting = (Button)sm.FindViewById(Resource.Id.surebt2);
			// The settings text and the button beside it both open SettingPage.
			setting_txt.Click += delegate
			{
				Intent intent = new Intent(this, typeof(SettingPage));
				this.StartActivityForResult(intent, 0);
			};
			btnsetting.Click += delegate
			{
				Intent intent = new Intent(this, typeof(SettingPage));
				this.StartActivityForResult(intent, 0);
			};
			TextView night_txt = (TextView)sm.FindViewById(Resource.Id.main_menu_txt3);
			Button btnmenu = (Button)sm.FindViewById(Resource.Id.cancelbt31);
			// The text and the button both toggle day and night mode.
			night_txt.Click += delegate
			{
				changeLight();
			};
			btnmenu.Click += delegate
			{
				changeLight();
			};
			// Applies the stored theme once at startup; it relies on sm, tabMain and layout1 being
			// set above.
			applyTheme();

		}

		/// <summary>
		/// A user counts as logged out when the stored username or password is an empty string. A
		/// logged-out user gets LoginPage; otherwise PersonPage2 opens.
		/// </summary>
		private void mypic_sm_Click(object sender, EventArgs e)
		{

			UserInfo ui = LoginInfo.GetLoginInfo(this);

			if (ui.username.Equals("") || ui.password.Equals(""))
			{
				Action a = () =>
				{

					Intent intent = new Intent(this, typeof(LoginPage));
					this.StartActivityForResult(intent, 0);
				};
				RunOnUiThread(a);

			}
			else
			{
				Intent intent = new Intent(this, typeof(PersonPage2));
				this.StartActivityForResult(intent, 0);
			}
		}

		/// <summary>
		/// Only reacts when logged out, by opening LoginPage; a logged-in tap does nothing.
		/// </summary>
		private void mypic_sm_txt_Click(object sender, EventArgs e)
		{

			UserInfo ui = LoginInfo.GetLoginInfo(this);

			if (ui.username.Equals("") || ui.password.Equals(""))
			{
				Action a = () =>
				{
					Intent intent = new Intent(this, typeof(LoginPage));
					this.StartActivityForResult(intent, 0);
				};
				RunOnUiThread(a);

			}
		}

		/// <summary>
		/// Reads the light setting: "0" selects light colours, and the toggle is labelled to offer
		/// night mode; any other value selects dark colours with a day label.
		/// </summary>
		private void applyTheme()
		{
			// setting and main_menu_txt3 are the same view, so it gets both the label and the text
			// colour.
			TextView setting = (TextView)sm.FindViewById(Resource.Id.main_menu_txt3);
			Button img = (Button)sm.FindViewById(Resource.Id.cancelbt31);
			TextView mypic_sm_txt = (TextView)sm.FindViewById(Resource.Id.main_menu_person_txt_name);
			TextView main_menu_txt3 = (TextView)sm.FindViewById(Resource.Id.main_menu_txt3);
			TextView main_menu_txt1 = (TextView)sm.FindViewById(Resource.Id.main_menu_txt1);
			if (LoginInfo.GetLight(this).Equals("0"))
			{
				setting.Text = "夜间";
				img.SetBackgroundResource(Resource.Drawable._xD_unlogin_nightview);
				sm.SetBackgroundColor(Color.ParseColor("#fefaf9"));
				mypic_sm_txt.SetTextColor(Color.ParseColor("#000000"));
				main_menu_txt3.SetTextColor(Color.ParseColor("#000000"));
				main_menu_txt1.SetTextColor(Color.ParseColor("#000000"));
				tabMain.SetBackgroundColor(Color.ParseColor("#fdfdfd"));
				layout1.SetBackgroundColor(Color.ParseColor("#fefaf9"));
			}
			else
			{
				setting.Text = "白天";
				img.SetBackgroundResource(Resource.Drawable._xD_unlogin_dayview);
				sm.SetBackgroundColor(Color.ParseColor("#1f2024"));
				mypic_sm_txt.SetTextColor(Color.ParseColor("#ffffff"));
				main_menu_txt3.SetTextColor(Color.ParseColor("#ffffff"));
				main_menu_txt1.SetTextColor(Color.ParseColor("#ffffff"));
				tabMain.SetBackgroundColor(Color.ParseColor("#292726"));
				layout1.SetBackgroundColor(Color.ParseColor("#1f2024"));
			}
			// Both list adapters are notified so their rows are redrawn after the colour change.
			FindPage.main_listview_Adapter.NotifyDataSetChanged();
			sldermenu_listview_Adapter.NotifyDataSetChanged();
		}

		/// <summary>
		/// Flips the stored setting between "0" and "1"; any value other than "0" becomes "0". It
		/// then re-applies the theme at once.
		/// </summary>
		private void changeLight()
		{
			if (LoginInfo.GetLight(this).Equals("0"))
			{
				LoginInfo.saveLight(this, "1");
			}
			else
			{
				LoginInfo.saveLight(this, "0");
			}
			applyTheme();
		}

		/// <summary>
		/// Adds one tab whose content is the given activity, started through mlam. With show false,
		/// the indicator is hidden, so the tab is reachable only by SetCurrentTabByTag.
		/// </summary>
		void CreateTab(Type activityType, string tag, string label, int drawableId, bool show)
		{

			var intent = new Intent(this, activityType);
			// NewTask is added to each tab's intent.
			intent.AddFlags(ActivityFlags.NewTask);

			var tabHost = (TabHost)FindViewById(Resource.Id.tabhost);

			var tabSpec = tabHost.NewTabSpec(tag);
			Android.Graphics.Drawables.Drawable tabIcon = Resources.GetDrawable(drawableId);
			View indicator = LayoutInflater.From(this).Inflate(Resource.Layout.indicator_tab_icon, null);
			TextView text = (TextView)indicator.FindViewById(Resource.Id.tabText);
			text.SetText(label, null);
			ImageView icon = (ImageView)indicator.FindViewById(Resource.Id.tabIcon);
			icon.SetImageDrawable(tabIcon);
			tabSpec.SetIndicator(indicator);
			// The tab is still added when hidden, so that its tag exists for selection from the
			// side menu.
			if (!show)
				indicator.Visibility = ViewStates.Gone;
			tabSpec.SetContent(intent);
			tabHost.AddTab(tabSpec);
		}

		/// <summary>
		/// Finds the clicked item by its text. "全部" shows the tab bar again and returns to "find";
		/// the other choices hide the tab bar, because their tabs have no visible indicator. Each
		/// successful choice closes the menu.
		/// </summary>
		private void sldermenu_listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			ListView sldermenu_listview = (ListView)FindViewById(Resource.Id.sldermenu_list);
			SliderMenuPageItem o = (SliderMenuPageItem)sldermenu_listview.GetItemAtPosition(e.Position);
			if (o.text.Equals("全部"))
			{
				tabMain.TabWidget.Visibility = ViewStates.Visible;
				tabMain.SetCurrentTabByTag("find");
				sm.Toggle();
			}
			else if (o.text.Equals("附近商家"))
			{
				tabMain.TabWidget.Visibility = ViewStates.Gone;
				tabMain.SetCurrentTabByTag("near");
				sm.Toggle();
			}
			else if (o.text.Equals("官方活动"))
			{
				tabMain.TabWidget.Visibility = ViewStates.Gone;
				tabMain.SetCurrentTabByTag("hd");
				sm.Toggle();
			}
			else if (o.text.Equals("新闻"))
			{
				tabMain.TabWidget.Visibility = ViewStates.Gone;
				tabMain.SetCurrentTabByTag("news");
				sm.Toggle();
			}
			else if (o.text.Equals("我的关注"))
			{
				Action a = null;
				UserInfo ui = LoginInfo.GetLoginInfo(this);

				// "我的关注" needs a stored username and password; without them, LoginPage opens and
				// the menu stays open.
				if (ui.username.Equals("") || ui.password.Equals(""))
				{
					a = () =>
					{

						Intent intent = new Intent(this, typeof(LoginPage));
						this.StartActivityForResult(intent, 0);
					};
					RunOnUiThread(a);

				}
				else
				{
					tabMain.TabWidget.Visibility = ViewStates.Gone;
					tabMain.SetCurrentTabByTag("mychannel");
					sm.Toggle();
				}
			}
		}
	}
}
