/*
 * Runs the personal-center screen: a sticky-header list whose header view shows the current user's
 * photo, screen name and balance, followed by five menu rows, or six for a channel admin. OnCreate
 * builds the header and rows and keeps the activity, list, adapter and rows in static fields. A
 * row tap in menu mode sets a login type on the static ReadContextPage.pageItem and then starts
 * that page. When searchType is "2", a tap instead fetches another user's profile asynchronously,
 * and liaotian uses it to open ChatActivity. SetProfile and OnResume refresh both the header and
 * the main side menu from PersonPage.userdata, and SubmitClicked clears the stored login and logs
 * out.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Koush;
using Newtonsoft.Json;
using PEngine.Network;
using System;
using System.Collections.Generic;
using System.Net;
using System.Timers;
using System.Net.Http;
using CN.Bmob.IM;
using CN.Bmob.IM.Bean;
using CN.Bmob.IM.DB;
using CN.Bmob.V3;
using CN.Bmob.V3.Listener;
using com.refractored.components.stickylistheaders;
using com.refractored.components.stickylistheaders.Interfaces;

namespace braritix
{
    [Activity(Label = "PersonPageMsg")]
    public class PersonPageMsg2 : Activity, AbsListView.IOnScrollListener, AdapterView.IOnItemClickListener ,IOnHeaderListClickListener
    {
        /// <summary>
        /// Static so other classes can reach the list; it is set in OnCreate and stays null until
        /// this activity has been created once.
        /// </summary>
        public static  StickyListHeadersListView lv;
        public static PersonPageMsgListViewAdapter personmsg_listview_Adapter;

        /// <summary>
        /// Backing rows for the adapter; in OnItemClick a list position p maps to row p - 1,
        /// because the header view added in OnCreate occupies position 0.
        /// </summary>
        public static  List<PersonMsgPageItem> personmsg_listview_item;
        public static List<PersonMsgPageItem> fav_listview_item;

        /// <summary>
        /// Selects what a row tap does in OnItemClick: "1" runs menu actions, "2" opens a chat with
        /// the row's user and "3" opens the row's saved URL; any other value ignores taps.
        /// </summary>
        public static string searchType = "1";
        /// <summary>
        /// Header layout inflated in OnCreate; SetProfile reads its views, so a call made before
        /// OnCreate throws inside its try and is silently dropped.
        /// </summary>
        private static View HeaderView;
        /// <summary>
        /// Latest instance, assigned at the start of OnCreate.
        /// </summary>
        public static PersonPageMsg2 c;
        /// <summary>
        /// Both button handlers below hide this dialog before doing anything else.
        /// </summary>
        AlertDialog ad;
        private static EventHandler pd;

        /// <summary>
        /// Reapplies the profile each time the screen returns to the foreground, so changes made to
        /// PersonPage.userdata while away show up; any exception, for example from a null userdata,
        /// is swallowed.
        /// </summary>
        protected override void OnResume()
        {
            try
            {
                base.OnResume();

                SetProfile(PersonPage.userdata.ScreenName, PersonPage.userdata.Photo, PersonPage.userdata.Money);
        
            }
            catch
            { 
            
            }
        }

        /// <summary>
        /// Dismisses the dialog and leaves the login state unchanged.
        /// </summary>
        void CancelClicked(object sender, DialogClickEventArgs args)
        {
            ad.Hide();
        }

        /// <summary>
        /// Logs out: it saves empty strings as the stored login, marks the app as logged out,
        /// reloads PersonPage, removes HTTP cookies and logs out of the Bmob user manager, then
        /// resets the side menu to the placeholder icon and sign-in label.
        /// </summary>
        void SubmitClicked(object sender, DialogClickEventArgs args)
        {
            ad.Hide();
            UserInfo userInfo = LoginInfo.GetLoginInfo(this);
            userInfo.username = "";
            userInfo.password = "";
            LoginInfo.saveLoginInfo(this, "", "", "", "", "", "");
            MainActivity.isLogin = false;
            PersonPage.c.initPage = false;
            PersonPage.c.reLoad(false);
            HttpRequest.removeCookies(this);

            BmobUserManager userManager = BmobUserManager.GetInstance(this);
            userManager.Logout();

            // The side-menu reset is best effort: if MainActivity.sm or its views are missing, the
            // exception is swallowed and the logout above still stands.
            try
            {
                ImageCircleView2 my_icon = (ImageCircleView2)MainActivity.sm.FindViewById(Resource.Id.main_menu_person_img);
                TextView txt_username = (TextView)MainActivity.sm.FindViewById(Resource.Id.main_menu_person_txt_name);
                my_icon.SetImageResource(Resource.Drawable.noicon);
                txt_username.Text = "立即登陆";
                MainActivity.sm.Invalidate();
            }
            catch
            { 
            
            }

        }

        /// <summary>
        /// Posts the work to the UI thread, so it can be called from a network callback. The header
        /// and the side menu get the same width-200 image URL built from img; the third argument is
        /// the placeholder drawable, icon for the header and noicon for the menu.
        /// </summary>
        public void SetProfile(string name,string img,string money)
        {
            RunOnUiThread(() =>
                {
                    try
                    {
                        ImageCircleView2 my_icon = (ImageCircleView2)HeaderView.FindViewById(Resource.Id.my_icon);
                        string strUrl = "http://api.solmerex.com.cn/GetImage.ashx?url=" + img + "&width=200";
                        UrlImageViewHelper.SetUrlDrawable(my_icon, strUrl, Resource.Drawable.icon);
                        TextView txt_username = (TextView)HeaderView.FindViewById(Resource.Id.txt_username);
                        TextView txt_money = (TextView)HeaderView.FindViewById(Resource.Id.txt_money);
                        txt_username.Text = name;
                        // The balance is shown as the money string followed by a fixed currency
                        // suffix.
                        txt_money.Text = money + " i币";


                        ImageCircleView2 my_icon2 = (ImageCircleView2)MainActivity.sm.FindViewById(Resource.Id.main_menu_person_img);
                        TextView txt_username2 = (TextView)MainActivity.sm.FindViewById(Resource.Id.main_menu_person_txt_name);
                        string strUrl2 = "http://api.solmerex.com.cn/GetImage.ashx?url=" + img + "&width=200";
                        UrlImageViewHelper.SetUrlDrawable(my_icon2, strUrl2, Resource.Drawable.noicon);
                        txt_username2.Text = name;
                        // Invalidate makes the side menu redraw with the new avatar and name.
                        MainActivity.sm.Invalidate();
                    }
                    catch
                    { 
                    
                    }
                }
            );
        }

        /// <summary>
        /// The rows, adapter and listeners are set up only after the header is added, so the header
        /// takes list position 0.
        /// </summary>
        protected override void OnCreate(Bundle bundle){
            base.OnCreate(bundle);
            // Publishes this instance first, so the static reference is valid while the rest of
            // setup runs.
            c = this;
            SetContentView(Resource.Layout.personPageMsg);
            lv = FindViewById<StickyListHeadersListView>(Resource.Id.first_listview);

            // Inflated with no parent and attached through AddHeaderView below, so it becomes list
            // position 0 and shifts every menu row down by one.
            HeaderView = LayoutInflater.Inflate(Resource.Layout.userdetailcenter, null);
            Button btn_msgcenter = (Button)HeaderView.FindViewById(Resource.Id.btn_user_msgcenter);
            // Opens ReadContextPage in "person" mode; that page is configured only through the
            // static pageItem, so pageItem is replaced before the intent starts.
            btn_msgcenter.Click += delegate
            {
                    ReadContextPage.pageItem = new FindPageListDetail();
                    ReadContextPage.pageItem.logintype = "person";
                    Intent intent = new Intent(this, typeof(ReadContextPage));
                    StartActivityForResult(intent, 0);
            };


            Button btnBackUserCenter = (Button)HeaderView.FindViewById(Resource.Id.btn_back_personcenter);
            btnBackUserCenter.Click += delegate
            {
                // Closes PersonPage2 through its static instance, not this activity.
                PersonPage2.c.Finish();
            };

                lv.AddHeaderView(HeaderView);

                ImageCircleView2 my_icon = (ImageCircleView2)HeaderView.FindViewById(Resource.Id.my_icon);
                try
                {

                    // Fills the header only when UserID is non-empty; a null or empty UserID
                    // leaves the default icon and the layout's own name and balance text, and a
                    // null userdata is caught and ignored.
                    if (PersonPage.userdata.UserID != null)
                    {
                        if (!PersonPage.userdata.UserID.Equals(""))
                        {
                            string strUrl = "http://api.solmerex.com.cn/GetImage.ashx?url=" + PersonPage.userdata.Photo + "&width=200";
                            UrlImageViewHelper.SetUrlDrawable(my_icon, strUrl, Resource.Drawable.icon);
                            TextView txt_username = (TextView)HeaderView.FindViewById(Resource.Id.txt_username);
                            TextView txt_money = (TextView)HeaderView.FindViewById(Resource.Id.txt_money);
                            txt_username.Text = PersonPage.userdata.ScreenName;
                            txt_money.Text = PersonPage.userdata.Money + " i币";
                        }
                        else
                        {
                            my_icon.SetImageResource(Resource.Drawable.icon);
                        }
                    }
                    else
                    {
                        my_icon.SetImageResource(Resource.Drawable.icon);
                    }
                }
                catch
                {
                
                }




            // Example: for a channel admin size is 6, so i runs from 0 to 5 and only the sixth row
            // (i == 5) carries the shop page path; for everyone else size is 5 and all rows 0..4
            // have empty data.
            personmsg_listview_item = new List<PersonMsgPageItem> ();
            int size = 5;
            if (PersonPage.isChannelAdmin)
            {
                size = 6;
            }
            
            for (int i = 0; i < size; i++)
            {
                PersonMsgPageItem d = new PersonMsgPageItem();
                d.type = "msg";
                if (i == 5)
                {
                    d.data = "shop/index.html";
                }
                else
                {
                    d.data = "";
                }
                personmsg_listview_item.Add(d);
            }
            personmsg_listview_Adapter = new PersonPageMsgListViewAdapter (this, personmsg_listview_item);
            lv.Adapter = personmsg_listview_Adapter;
            lv.VerticalScrollBarEnabled = false;
            // This activity handles both row clicks and sticky-header clicks.
            lv.OnItemClickListener = this;
            lv.OnHeaderListClickListener = this;
        }


        /// <summary>
        /// A fling sets the adapter's busy flag; idle or touch scrolling clears it and refreshes
        /// the rows. In every case the state is then passed on to the list itself.
        /// </summary>
        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
            switch (scrollState)
            {
                case ScrollState.Fling:
                    personmsg_listview_Adapter.setFlagBusy(true);
                    break;
                case ScrollState.Idle:
                    personmsg_listview_Adapter.setFlagBusy(false);
                    personmsg_listview_Adapter.NotifyDataSetChanged();
                    break;
                case ScrollState.TouchScroll:
                    personmsg_listview_Adapter.setFlagBusy(false);
                    personmsg_listview_Adapter.NotifyDataSetChanged();
                    break;
            }
            lv.OnScrollStateChanged(view, scrollState);
        }

        /// <summary>
        /// Passes the scroll positions on to the list unchanged.
        /// </summary>
        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            lv.OnScroll(view, firstVisibleItem, visibleItemCount, totalItemCount);
        }

        /// <summary>
        /// Sizes a ListView to fit all its rows by measuring each adapter view without constraints
        /// and adding the dividers between rows. Example: three rows of 100 px with a 2 px divider
        /// give 300 + 2 × 2 = 304. The layout params are cast to MarginLayoutParams to set fixed
        /// margins, so any other params type makes the cast throw.
        /// </summary>
        public void setListViewHeightBasedOnChildren(ListView listView)
        {
            IListAdapter listAdapter = listView.Adapter;
            if (listAdapter == null)
            {
                // pre-condition
                return;
            }

            int totalHeight = 0;
            for (int i = 0; i < listAdapter.Count; i++)
            {
                // A null convertView makes the adapter build a fresh view for each row, so no view
                // is recycled while measuring.
                View listItem = listAdapter.GetView(i, null, listView);
                listItem.Measure(0, 0);
                totalHeight += listItem.MeasuredHeight;
            }

            ViewGroup.LayoutParams layoutParams = listView.LayoutParameters;

            // Count rows have Count - 1 dividers between them.
            layoutParams.Height = totalHeight + (listView.DividerHeight * (listAdapter.Count - 1));
            ((ViewGroup.MarginLayoutParams)layoutParams).SetMargins(10, 210, 10, 10);
            listView.LayoutParameters = layoutParams;
        }

        /// <summary>
        /// Positions count the header as 0, so menu rows start at 1. In mode "1", each handled
        /// position stores a login type in pageItem and starts ReadContextPage for a result;
        /// position 4 returns and unmatched positions do nothing. In modes "2" and "3" the row is
        /// personmsg_listview_item[position - 1], with its data cast to FavData.
        /// </summary>
        public void OnItemClick(AdapterView parent, View view, int position, long id)
        {
            if (searchType.Equals("1"))
            {
                // 是頻道管理員
                if (position == 6)
                {
                        ReadContextPage.pageItem = new FindPageListDetail();
                        ReadContextPage.pageItem.logintype = "mychannel";
                        Intent intent = new Intent(this, typeof(ReadContextPage));
                        StartActivityForResult(intent, 0);
                }
                else if (position == 1)
                {
                        ReadContextPage.pageItem = new FindPageListDetail();
                        ReadContextPage.pageItem.logintype = "myMsg";
                        Intent intent = new Intent(this, typeof(ReadContextPage));
                        StartActivityForResult(intent, 0);
                }
                else if (position == 2)
                {

                    ReadContextPage.pageItem = new FindPageListDetail();
                    ReadContextPage.pageItem.logintype = "appointment";
                    Intent intent = new Intent(this, typeof(ReadContextPage));
                    StartActivityForResult(intent, 0);
                }
                else if (position == 3)
                {

                        ReadContextPage.pageItem = new FindPageListDetail();
                        ReadContextPage.pageItem.logintype = "order";
                        Intent intent = new Intent(this, typeof(ReadContextPage));
                        StartActivityForResult(intent, 0);
                }
                else if (position == 4)
                {
                    //通知
                    return;
                }
                else if (position == 5)
                {
                        ReadContextPage.pageItem = new FindPageListDetail();
                        ReadContextPage.pageItem.logintype = "shop";
                        Intent intent = new Intent(this, typeof(ReadContextPage));
                        StartActivityForResult(intent, 0);
                }
            }
            else if (searchType.Equals("3"))
            {
                if (position != 0)
                {
                        ReadContextPage.pageItem = new FindPageListDetail();
                        ReadContextPage.pageItem.logintype = "url";
                        // For the "url" login type, the row's saved URL is passed through
                        // objectId.
                        ReadContextPage.pageItem.objectId = ((FavData)personmsg_listview_item[position-1].data).url;
                        Intent intent = new Intent(this, typeof(ReadContextPage));
                        StartActivityForResult(intent, 0);

                }
            }
            else if (searchType.Equals("2"))
            {
                if (position != 0)
                {
                    // The request runs asynchronously, and liaotian receives the response.
                    HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetAnotherUserInfo.ashx?userId=" + ((FavData)personmsg_listview_item[position - 1].data).UserID, new AsyncHttpCallback(liaotian), true, null);
                }
            }
        }

        /// <summary>
        /// On code "0", builds a BmobRecent for the returned user, resets that user's unread count
        /// in the local Bmob database, fills ChatActivity.targetUser and starts the chat. The
        /// response data is released afterwards whatever the code, unless deserialization throws
        /// first.
        /// </summary>
        public void liaotian(PEngine.Network.HttpResponse result)
        {
            LoginData hb = JsonConvert.DeserializeObject<LoginData>(result.ToString());
            if (hb.code.Equals("0"))
            {
                BmobRecent recent = new BmobRecent();
                recent.Targetid =  hb.data.objectId;
                recent.Nick = hb.data.ScreenName;
                recent.UserName = hb.data.ScreenName;
                // The avatar URL is built from UserID, while the chat target is keyed by objectId.
                string strUrl = "http://api.solmerex.com.cn/GetUserFace.ashx?id=" + hb.data.UserID + "&width=100";
                recent.Avatar = strUrl;
                // Reset before the chat opens, so the conversation no longer counts as unread.
                BmobDB.Create(this).ResetUnread(recent.Targetid);
                ChatActivity.targetUser = new BmobChatUser();
                ChatActivity.targetUser.Avatar = recent.Avatar;
                // The nick and username are URL-decoded only on targetUser; recent keeps the
                // encoded form.
                ChatActivity.targetUser.Nick = WebUtility.UrlDecode(recent.Nick);
                ChatActivity.targetUser.Username = WebUtility.UrlDecode(recent.UserName);
                ChatActivity.targetUser.ObjectId = recent.Targetid;
                Intent intent = new Intent(this, typeof(ChatActivity));
                this.StartActivity(intent);
            }
            result.Data.Dispose();
            result.Data.Close();
        }

        /// <summary>
        /// Shows a toast with the header id and scrolls back to the top. On API 11 and later it
        /// scrolls to position 0 with an offset of minus the list's top padding; older versions use
        /// SmoothScrollToPosition, which takes no offset.
        /// </summary>
        public void OnHeaderClick(StickyListHeadersListView listView, View header, int itemPosition,
           long headerId, bool currentlySticky)
        {
            Toast.MakeText(this, "header " + headerId, ToastLength.Short).Show();

            if ((int)Build.VERSION.SdkInt >= 11)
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
