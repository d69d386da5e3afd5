/*
 * Shows the signed-in user's personal page: a header with avatar, nickname and balance, with two
 * buttons, above a sticky-header list whose rows are either a fixed menu, favorites or friends.
 * OnCreate builds the header and the default menu rows, then hands the static list
 * personmsg_listview_item to PersonPageMsgListViewAdapter. When a tab in the sticky header is
 * tapped, the adapter replaces that list's contents and sets searchType to match. OnItemClick
 * reads searchType to decide what a tap means: it opens ReadContextPage with a FindPageListDetail
 * passed through a static field, or fetches a friend's profile whose callback opens ChatActivity.
 * SubmitClicked clears the stored login and resets both this page and the side menu.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Newtonsoft.Json;
 

using PEngine.Network;
using com.refractored.components.stickylistheaders;
using com.refractored.components.stickylistheaders.Interfaces;


namespace braritix
{
    [Activity(Label = "PersonPageMsg")]			
    public class PersonPageMsg : Activity,Android.Widget.AbsListView.IOnScrollListener,Android.Widget.AdapterView.IOnItemClickListener,IOnHeaderListClickListener
    {
		/// <summary>
		/// Static, assigned in OnCreate; OnScroll and OnScrollStateChanged pass scroll events on to
		/// it.
		/// </summary>
		public static com.refractored.components.stickylistheaders.StickyListHeadersListView lv;
		public static PersonPageMsgListViewAdapter personmsg_listview_Adapter;
		/// <summary>
		/// Shared by reference with the adapter, whose tab handlers clear and refill this same
		/// list, so OnItemClick indexing it with position-1 always sees the rows of the current
		/// mode.
		/// </summary>
		public static List<PersonMsgPageItem> personmsg_listview_item;

		public static List<PersonMsgPageItem> fav_listview_item;
		
		/// <summary>
		/// Most recently created instance, assigned at the start of OnCreate.
		/// </summary>
		public static PersonPageMsg c;
		private AlertDialog ad;
		/// <summary>
		/// Current list mode: "1" is the fixed menu, "2" friends, "3" favorites; the adapter's
		/// callbacks change it in the same UI-thread step that replaces the rows.
		/// </summary>
		public static string searchType = "1";
		/// <summary>
		/// Refreshes the header and side-menu profile from PersonPage.userdata each time the page
		/// comes back to the foreground, for example after ReadContextPage returns; any exception,
		/// such as a null userdata, is ignored.
		/// </summary>
		protected override void OnResume()
        {
            try
            {
                base.OnResume();

                SetProfile(PersonPage.userdata.ScreenName, PersonPage.userdata.Photo,PersonPage.userdata.Money);
            }
            catch { }
        }
		/// <summary>
		/// Inflated in OnCreate and kept static; SetProfile looks up its views, so before OnCreate
		/// has run that lookup throws and the exception is swallowed.
		/// </summary>
		private static View HeaderView;
		
		// 确认对话框相关
		private void CancelClicked(object sender, DialogClickEventArgs args)
        {
            // Only hides the dialog; the login state is left as it was.
            ad.Hide();
        }
        private void SubmitClicked(object sender, DialogClickEventArgs args)
        {
            // Logout sequence: overwrite the saved login with empty strings, mark MainActivity as
            // logged out, reload PersonPage, drop HTTP cookies, then sign out through the chat
            // library's user manager.
            ad.Hide();
			UserInfo obj = LoginInfo.GetLoginInfo(this);
			obj.username="";
			obj.password="";
			LoginInfo.saveLoginInfo(this,"","","","","","");
			MainActivity.isLogin = false;
			PersonPage.c.initPage = false;
			PersonPage.c.reLoad(false);
			
			// 退出登录
			PEngine.Network.HttpRequest.removeCookies(this);
			CN.Bmob.IM.BmobUserManager userManager = CN.Bmob.IM.BmobUserManager.GetInstance((Android.Content.Context)this);
        	userManager.Logout();
			
			// Resets the side menu to the empty avatar and the login prompt; a failure here is
			// swallowed because the logout steps above have already run.
			try
			{
				ImageCircleView2 image = MainActivity.sm.FindViewById<ImageCircleView2>(Resource.Id.main_menu_person_img);
				TextView name = MainActivity.sm.FindViewById<TextView>(Resource.Id.main_menu_person_txt_name);
				image.SetImageResource(Resource.Drawable.empty);
				name.Text = "立即登陆";
				MainActivity.sm.Invalidate();
			}
    		catch{}
		}

		// 设置用户头像和昵称
		public void SetProfile(string name,string img,string money)
		{
			
			// Posted to the UI thread because views may only be changed there; exceptions inside
			// are swallowed.
			this.RunOnUiThread(() =>{
				try
				{
					ImageCircleView2 image = (ImageCircleView2)HeaderView.FindViewById(Resource.Id.imageButton1);					
					// The same resized-image URL (width 200) feeds the header avatar, with icon as
					// placeholder, and the side-menu avatar, with empty as placeholder.
					String urls = "http://api.solmerex.com.cn/GetImage.ashx?url="+img+"&width=200";
					Koush.UrlImageViewHelper.SetUrlDrawable((ImageView)image,urls,Resource.Drawable.icon);
				
					// 显示昵称
					TextView txt1 = (TextView)HeaderView.FindViewById(Resource.Id.TextView_username);
					TextView txt2 = (TextView)HeaderView.FindViewById(Resource.Id.personmsg_listview_header_money);
					txt1.Text=name;
					// The balance is shown as given with the " i币" suffix, e.g. "120" becomes "120
					// i币".
					txt2.Text=money+" i币";
					ImageCircleView2 image2 = MainActivity.sm.FindViewById<ImageCircleView2>(Resource.Id.main_menu_person_img);
					TextView name2 = MainActivity.sm.FindViewById<TextView>(Resource.Id.main_menu_person_txt_name);
					
					String urls2 = "http://api.solmerex.com.cn/GetImage.ashx?url="+img+"&width=200";
					Koush.UrlImageViewHelper.SetUrlDrawable((ImageView)image2,urls2,Resource.Drawable.empty);
					name2.Text = name;
					MainActivity.sm.Invalidate();
				}
				catch{}	
				
			});
			
			
		}
		// OnCreate方法
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            
            // Stored before any views are built.
            c = this;
            // Create your application here
            SetContentView(Resource.Layout.PersonPageMsgLayout);
			
			lv = (StickyListHeadersListView)FindViewById(Resource.Id.yes_listview);
			
			// Inflated without a parent; its buttons are wired up before lv.AddHeaderView attaches
			// it.
			HeaderView = LayoutInflater.Inflate(Resource.Layout.personmsglistviewheaderview, null);
			Button btn = (Button)HeaderView.FindViewById(Resource.Id.logout);
			
			// The button with id logout opens ReadContextPage in "person" mode; ReadContextPage
			// takes its input from the static pageItem, which must be set before the activity
			// starts.
			btn.Click +=  (object sender, EventArgs e) => {
					FindPageListDetail obj = new FindPageListDetail();
					obj.logintype = "person";
					Intent intent = new Intent(this,typeof(ReadContextPage));		
					ReadContextPage.pageItem = obj;		
					this.StartActivityForResult(intent,0);
				};
				
			Button btn2 = (Button)HeaderView.FindViewById(Resource.Id.exit);
			
			// The exit button's confirmation dialog is built on PersonPage.c's context rather than
			// on this activity.
			btn2.Click +=  (object sender, EventArgs e) => {
				
					AlertDialog.Builder builder = new AlertDialog.Builder(PersonPage.c,3);
            		builder.SetTitle("提示");
            		builder.SetMessage("确定退出当前账号吗？");
            		// The positive slot carries the "取消" label and calls CancelClicked, while the
            		// negative slot carries "确定" and calls SubmitClicked, so logging out runs from
            		// the negative button.
            		builder.SetPositiveButton("取消", CancelClicked);
            		builder.SetNegativeButton("确定", SubmitClicked);
            		builder.Create();
            		// Kept in ad so that both click handlers can hide the dialog that was shown.
            		ad=builder.Show();
				};
			


			// Adding the header makes it list position 0, so data rows start at position 1 in
			// OnItemClick.
			lv.AddHeaderView(HeaderView);
			
			// 设置头像、昵称
			ImageCircleView2 image = (ImageCircleView2)HeaderView.FindViewById(Resource.Id.imageButton1);

			try
			{
				// Profile details are filled in only when UserID is non-empty; a null or empty
				// UserID shows the default icon, and an exception such as a null userdata is
				// swallowed.
				if(PersonPage.userdata.UserID!=null)
				{
					if(!PersonPage.userdata.UserID.Equals(""))
					{
						String urls = "http://api.solmerex.com.cn/GetImage.ashx?url="+PersonPage.userdata.Photo+"&width=200";
						Koush.UrlImageViewHelper.SetUrlDrawable((ImageView)image,urls,Resource.Drawable.icon);
					
						// 显示昵称
						TextView txt1 = (TextView)HeaderView.FindViewById(Resource.Id.TextView_username);
						TextView txt2 = (TextView)HeaderView.FindViewById(Resource.Id.personmsg_listview_header_money);
						txt1.Text=PersonPage.userdata.ScreenName;
						txt2.Text=PersonPage.userdata.Money+" i币";
					}
					else
					{
						image.SetImageResource(Resource.Drawable.icon);
					}
				}
				else
				{
					image.SetImageResource(Resource.Drawable.icon);
				}
			}
			catch
			{}
			personmsg_listview_item = new List<PersonMsgPageItem>();
			// 默认展示左侧菜单
			
			int len = 5;
			// Five menu rows by default, six for channel admins; the sixth (index 5) carries the
			// shop page path as its data. The adapter's menu tab rebuilds the list the same way.
			if(PersonPage.isChannelAdmin)
			{
				len =6;
			}
			for(int i=0;i<len;i++)
			{
				PersonMsgPageItem item = new PersonMsgPageItem();
				item.type ="msg";
				
				// 判断条目为店铺管理
				if(i==5)
				{
					item.data="shop/index.html";
				}
				else
				{
					item.data="";
				}
				personmsg_listview_item.Add(item);
			}		
			
			// 设置PersonPageMsg Adatper
			personmsg_listview_Adapter = new PersonPageMsgListViewAdapter(this,personmsg_listview_item);

			lv.Adapter=personmsg_listview_Adapter;
			
			lv.VerticalScrollBarEnabled=false;
			
			// This activity handles both row taps and sticky-header taps itself.
			lv.OnItemClickListener = this;
			
			lv.OnHeaderListClickListener =this;

		}

		// 滚动条改变
		public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
		{
			// The adapter's busy flag is set while flinging and cleared, with a redraw, once the
			// list is idle or being dragged by touch.
			switch (scrollState)
			{
				case ScrollState.Fling:
					// 锁定程序
					personmsg_listview_Adapter.setFlagBusy(true); 
				break;
				case ScrollState.Idle:
					// 释放程序
					personmsg_listview_Adapter.setFlagBusy(false);
					// 刷新屏幕
					personmsg_listview_Adapter.NotifyDataSetChanged();
				break;
				case ScrollState.TouchScroll:
					// 释放程序
					personmsg_listview_Adapter.setFlagBusy(false);
					// 刷新屏幕
					personmsg_listview_Adapter.NotifyDataSetChanged();
				break;
			}
			// The state is then passed on to lv itself, as OnScroll does for scroll positions.
			lv.OnScrollStateChanged(view,scrollState);
		}
		
			// 滚动条
		public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			lv.OnScroll (view,firstVisibleItem,visibleItemCount,totalItemCount);
		}
		
		// 设置ListView的高度
		public void setListViewHeightBasedOnChildren(Android.Widget.ListView listView) {  
       	// Sizes listView so that every row shows at once: each row is built and measured, the
       	// heights are summed, and one divider is added between each pair of rows. Example: three
       	// rows of 100 px with 2 px dividers give 300 + 2 × 2 = 304 px.
       	Android.Widget.IListAdapter listAdapter = listView.Adapter;   
       	// Without an adapter there is nothing to measure, so the layout is left unchanged.
       	if (listAdapter == null) {
            // pre-condition  
          	return;  
      	 }  
  
       	int totalHeight = 0;  
       	for (int i = 0; i < listAdapter.Count; i++)
		{  
       		Android.Views.View listItem = listAdapter.GetView(i, null, listView);  
       		// Measure(0, 0) passes unspecified measure specs, so each row reports its natural
       		// size.
       		listItem.Measure(0, 0); // 计算子项View的宽高  
        	totalHeight += listItem.MeasuredHeight; // 统计所有子项的总高度  
       	}

     	Android.Views.ViewGroup.LayoutParams  sParams = listView.LayoutParameters;

        sParams.Height = totalHeight + (listView.DividerHeight * (listAdapter.Count - 1));
		// The cast requires the list's layout params to support margins; the fixed margins are
		// written into the same object that is assigned back below.
		Android.Views.ViewGroup.MarginLayoutParams s = (Android.Views.ViewGroup.MarginLayoutParams)sParams;
		s.SetMargins(10,210,10,10);
       	listView.LayoutParameters = sParams;

			}
		
		
		// 响应点击
		public void OnItemClick(AdapterView parent,View view,int position,long id)
		{
			// In menu mode the header is position 0, so position k+1 is menu row k: 1 opens
			// "myMsg", 2 "appointment", 3 "order", 4 does nothing, 5 "shop", and 6 (the admin-only
			// row) "mychannel".
			if(searchType.Equals("1"))
			{
				if(position==6)
				{		
					FindPageListDetail obj = new FindPageListDetail();
					obj.logintype = "mychannel";		
					Intent intent = new Intent(this,typeof(ReadContextPage));		
					ReadContextPage.pageItem = obj;
					this.StartActivityForResult(intent,0);
				}
				if(position==1)
				{	// 我的话题
					FindPageListDetail obj = new FindPageListDetail();
					obj.logintype = "myMsg";		
					Intent intent = new Intent(this,typeof(ReadContextPage));		
					ReadContextPage.pageItem = obj;
					this.StartActivityForResult(intent,0);
				}
				else if(position==2)
				{	// 我的预约
					FindPageListDetail obj = new FindPageListDetail();
					obj.logintype = "appointment";	
					Intent intent = new Intent(this,typeof(ReadContextPage));		
					ReadContextPage.pageItem = obj;
					this.StartActivityForResult(intent,0);
				}
			
				else if(position==3)
				{// 我的订单
					FindPageListDetail obj = new FindPageListDetail();
					obj.logintype = "order";	
					Intent intent = new Intent(this,typeof(ReadContextPage));		
					ReadContextPage.pageItem = obj;
					this.StartActivityForResult(intent,0);
				}
				else if(position==4)
				{// 系统消息
				}
				else if(position==5)
				{// 我的i贝
				
					FindPageListDetail obj = new FindPageListDetail();
					obj.logintype = "shop";	
					Intent intent = new Intent(this,typeof(ReadContextPage));		
					ReadContextPage.pageItem = obj;
					this.StartActivityForResult(intent,0);
				}
			}
			else if(searchType.Equals("3"))
			{
				// Favorites mode: position 0 is the header, so the favorite at items[position-1]
				// is opened by its url in ReadContextPage.
				if(position!=0)
				{
					FindPageListDetail obj = new FindPageListDetail();
					obj.logintype = "url";	
					
					obj.objectId = ((FavData)personmsg_listview_item[position-1].data).url;
					Intent intent = new Intent(this,typeof(ReadContextPage));		
					ReadContextPage.pageItem = obj;
					this.StartActivityForResult(intent,0);
				
				}
			}
			else if(searchType.Equals("2"))
			{
				if(position!=0)
				{
					// Friends mode: fetches the tapped friend's profile by UserID; liaotian
					// receives the reply and opens the chat.
					HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetAnotherUserInfo.ashx?userId="+((FavData)personmsg_listview_item[position-1].data).UserID,liaotian,true);
					
				}
				
			}
		}

		// 获取好友数据 回调
		public void liaotian(HttpResponse response)
		{
			
			// Only a code of "0" opens the chat; the response stream is released at the end either
			// way.
			LoginData responseData = JsonConvert.DeserializeObject<LoginData>(response.ToString());
			if(responseData.code.Equals("0"))
			{
				// 设置目标id
				CN.Bmob.IM.Bean.BmobRecent recent  = new CN.Bmob.IM.Bean.BmobRecent();
				// The chat target is built from the returned profile, and its unread count is
				// reset before ChatActivity opens.
				recent.Targetid = responseData.data.objectId;
				// 设置目标NICK
				recent.Nick = responseData.data.ScreenName;
				recent.UserName = responseData.data.ScreenName;
				String urls = "http://api.solmerex.com.cn/GetUserFace.ashx?id="+responseData.data.UserID+"&width=100";
				recent.Avatar=urls;
				CN.Bmob.IM.DB.BmobDB.Create(this).ResetUnread(recent.Targetid);
				
				// ChatActivity takes its target through a static field, so the field is set before
				// the activity starts; the nickname and user name arrive URL-encoded and are
				// decoded here, while recent keeps the raw values.
				ChatActivity.targetUser = new CN.Bmob.IM.Bean.BmobChatUser();
				ChatActivity.targetUser.Avatar = recent.Avatar;
            	ChatActivity.targetUser.Nick = WebUtility.UrlDecode(recent.Nick);
            	ChatActivity.targetUser.Username = WebUtility.UrlDecode(recent.UserName);
            	ChatActivity.targetUser.ObjectId = recent.Targetid;
				
				Intent intent = new Intent(this,typeof(ChatActivity));
				this.StartActivity(intent);
				
			}
			response.Data.Dispose();
			response.Data.Close();
			
		}
		
		// 点击头部回调
		public void OnHeaderClick(StickyListHeadersListView listView, View header, int itemPosition, long headerId, bool currentlySticky) {
			// Shows the tapped header's id (always 1 from the adapter) and scrolls back to the
			// top; from Honeycomb on, SmoothScrollToPositionFromTop is used with offset
			// -PaddingTop, and older releases use SmoothScrollToPosition.
			Toast.MakeText(this,"header "+ headerId, ToastLength.Short).Show();
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Honeycomb)
			{
                lv.SmoothScrollToPositionFromTop(0, -lv.PaddingTop);
            }
			else
			{
                lv.SmoothScrollToPosition(0);
            }
        }


    	
	}
}
