/*
 * Shows an Android screen with a list of group posts or groups under a banner pager and one sticky
 * tab header, filling the list from JSON requests to the API host. The three tabs from
 * GroupPageMsgListViewAdapter.GetHeaderView call NewGroup, MyGroup or TuiGroup. Each sets refresh
 * and requests page 1, and its callback deserializes a GroupMsgPageList. On the UI thread the
 * callback clears the list when refresh is set, then appends rows tagged "actives", "group" or
 * "group_my". The adapter and the click handler branch on that tag. The row list and adapter are
 * static fields that the adapter's follow button also changes, and a row whose data is the string
 * "temp" stands for an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PEngine.Network;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Support.V4.View;
using com.refractored.components.stickylistheaders;


namespace braritix
{
  /// <summary>
  /// The activity handles both row clicks and sticky-header clicks itself. Its static fields let
  /// the adapter's follow button reach the live row list and adapter of the most recently created
  /// instance.
  /// </summary>
  [Activity(Label = "InterestMsg")]
  public  class InterestMsg : Android.Support.V4.App.FragmentActivity, AdapterView.IOnItemClickListener, com.refractored.components.stickylistheaders.Interfaces.IOnHeaderListClickListener
  {
    private int page=1;
    /// <summary>
    /// Sent as the num query parameter of every list request, so each tab asks for 20 rows of page
    /// 1.
    /// </summary>
    private int size=20;
    private StickyListHeadersListView lv;
    /// <summary>
    /// Shared with the follow-button delegate and ImageLoadTask, which call NotifyDataSetChanged
    /// through this field instead of through the activity instance.
    /// </summary>
    public static GroupPageMsgListViewAdapter personmsg_listview_Adapter2;
    /// <summary>
    /// This is the same List instance the adapter holds, so adding or removing rows here shows on
    /// screen after NotifyDataSetChanged, without building a new adapter.
    /// </summary>
    public static List<GroupMsgPageItem> personmsg_listview_item;
    /// <summary>
    /// The banner header row added to the list; the pager and indicator are looked up inside it,
    /// not in the activity layout.
    /// </summary>
    private static View HeaderView;
    /// <summary>
    /// Set before each tab request. The first callback to run clears the list and resets the flag,
    /// so any response handled after it appends instead of replacing.
    /// </summary>
    private bool refresh;
    public static InterestMsg c;


    
    protected override void OnCreate(Bundle bundle)
    {
        // The layout has to be set before FindViewById, otherwise lv would be null and every later
        // step would fail.
        base.OnCreate(bundle);
        SetContentView(Resource.Layout.InterestMsg);
        lv = (StickyListHeadersListView)FindViewById(Resource.Id.msglist);

        // Inflated with a null parent and added as a list header, so the banner scrolls with the
        // rows rather than staying fixed above them.
        HeaderView = LayoutInflater.Inflate(Resource.Layout.groupview2_header, null);
        lv.AddHeaderView(HeaderView);
       

        // Before any response arrives the list holds one "temp" placeholder, which GetView draws
        // with both sub-layouts invisible.
        personmsg_listview_item = new List<GroupMsgPageItem>();
        c = this;
        personmsg_listview_Adapter2 = new GroupPageMsgListViewAdapter(this, personmsg_listview_item);
        GroupMsgPageItem fp = new GroupMsgPageItem();
        fp.data = "temp";
        personmsg_listview_item.Add(fp);
        lv.Adapter = personmsg_listview_Adapter2;
        lv.VerticalScrollBarEnabled = false;

        // Header clicks scroll back to the top (see OnHeaderClick); row clicks go to OnItemClick.
        lv.OnHeaderListClickListener = this;
        lv.OnItemClickListener = this;
        // Makes the first response from the initial request clear the placeholder instead of
        // appending after it.
        refresh = true;

        // Called before the first request to the API host, and again in MyGroup and TuiGroup
        // before theirs.
        HttpRequest.synCookies(this, "http://api.solmerex.com.cn");


        // Any exception during banner setup is swallowed, so the list still loads even if the
        // pager or indicator is missing from the header layout.
        try
        {
            mPager = HeaderView.FindViewById<ViewPager>(Resource.Id.theme_pager);

            // The pager starts with no pages; banner_finish fills in the URLs once the banner
            // response arrives.
            string[] urls = new string[0];
            mAdapter = new ImageFragementAdapter2(this.SupportFragmentManager, urls);

            // The pager height is 45% of the display width, for example 1080 px wide gives
            // (int)(1080 * 0.45) = 486 px. RequestLayout applies the new height.
            int newWidth = this.WindowManager.DefaultDisplay.Width;
            (mPager as View).LayoutParameters.Height = (int)(newWidth * 0.45);
            (mPager as View).RequestLayout();
            mPager.Adapter = mAdapter;


            // The indicator is bound to the pager so it can draw one dot per page; banner_finish
            // notifies it when the page count changes.
            mIndicator = HeaderView.FindViewById<CirclePageIndicator>(Resource.Id.theme_indicator);
            (mIndicator as CirclePageIndicator).SetViewPager(mPager);

        }
        catch
        { }
          // Two requests start here: the newest actives list goes to finish and the banner list
          // goes to banner_finish. The order in which they complete does not matter, because they
          // update different views.
          RunOnUiThread(() => {
          HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetNewGroupActivesList.ashx?page=1&num="+size, finish, true);
            HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetBannerGroupList.ashx", banner_finish, true);

            });
        
    }



        /// <summary>
        /// Group lists of the signed-in user. If the stored username or password is an empty
        /// string, it opens LoginPage for a result instead. Otherwise it requests the user's
        /// groups, which quan_finish_my tags "group_my".
        /// </summary>
        public void MyGroup()
    {
        System.Action a = null;
        UserInfo userdata=LoginInfo.GetLoginInfo(this);
        if (userdata.username.Equals("") || userdata.password.Equals(""))
        {
            a = (() =>
            {
                Intent LoginPageIntent = new Intent(this, typeof(LoginPage));
                StartActivityForResult(LoginPageIntent, 0);
            });
            RunOnUiThread(a);
        }
        else
        {
            HttpRequest.synCookies(this, "http://api.solmerex.com.cn");
        // Set only on the signed-in path, so a login redirect leaves the current rows and the flag
        // unchanged.
        refresh = true;
        HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetUserGroup.ashx?page=1&num=" + size, quan_finish_my, true);
        
        }
    }

    /// <summary>
    /// Reloads page 1 of the newest actives through finish, the same request OnCreate makes.
    /// </summary>
    public void NewGroup()
    {
        refresh = true;
        HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetNewGroupActivesList.ashx?page=1&num=" + size, finish, true);
    }

    /// <summary>
    /// Requests the recommended group list; quan_finish tags those rows "group", which gives them a
    /// follow button.
    /// </summary>
    public void TuiGroup()
    {
        refresh = true;
        HttpRequest.synCookies(this, "http://api.solmerex.com.cn");
        HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetRecommendGroupList.ashx?page=1&num=" + size, quan_finish, true);
    }

    /// <summary>
    /// Holds the results array of the latest banner response; it is replaced as a whole on each
    /// response.
    /// </summary>
    public static GroupMsgListDetail[] bannerList;

    /// <summary>
    /// Builds one image URL per banner result from its daotu value and the current display width,
    /// then swaps the URLs into the pager adapter on the UI thread. For example, three results on a
    /// 720 px wide display give three URLs, each ending in width=720.
    /// </summary>
    public void banner_finish(HttpResponse response)
    {
        GroupMsgPageList listData = JsonConvert.DeserializeObject<GroupMsgPageList>(response.ToString());

        try
        {
            // Kept inside the try so that a response with null data or results is logged and the
            // banner stays as it was.
            bannerList = listData.data.results;
            // The array is sized to the result count and i fills it in order, so urls[k] matches
            // results[k] and bannerList[k].
            string[] urls = new string[listData.data.results.Count()];
            int i = 0;
            foreach (GroupMsgListDetail vo in listData.data.results)
            {
                int newWidth = this.WindowManager.DefaultDisplay.Width;
                string url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + vo.daotu + "&width=" + newWidth;

                urls[i] = url;
                i++;
                Android.Util.Log.Debug("banner2图片", url);
            }

            RunOnUiThread(() =>
            {
                try
                {
                    mAdapter.urls = urls;
                    mAdapter.NotifyDataSetChanged();
                    // The indicator is notified only when the header still contains the pager,
                    // keeping its page count in step with mAdapter.urls.
                    if (HeaderView.FindViewById<ViewPager>(Resource.Id.theme_pager) != null)
                    {
                        mIndicator.NotifyDataSetChanged();
                    }
                }
                catch (Exception ex)
                {
                    Android.Util.Log.Debug("banner2图片", "出错" + ex.Message);
                }
            });
        }
        catch (Exception e)
        {
            Android.Util.Log.Debug("banner2图片", "出错" + e.Message);
        }

        // The response stream is released once the UI update has been queued, not after it runs.
        // The lambda uses only urls, which were built before this point.
        response.Data.Dispose();
        response.Data.Close();
    }

    /// <summary>
    /// Handles the recommended-groups response. Every result is tagged "group" before being wrapped
    /// in a GroupMsgPageItem. For example, with refresh set and three rows showing, a response of
    /// two results leaves exactly those two rows.
    /// </summary>
    public void quan_finish(HttpResponse response)
    {
        GroupMsgPageList listData = JsonConvert.DeserializeObject<GroupMsgPageList>(response.ToString());

        // All changes to the shared list happen inside RunOnUiThread, so the adapter never sees
        // the list change while a draw pass is running.
        RunOnUiThread(() =>
        {
            if (refresh)
            {
                personmsg_listview_item.Clear();
                refresh = false;
            }
            // A null body or any code other than "0" skips the append. After a refresh this leaves
            // the list empty, and the next step then adds the placeholder.
            if (listData != null && listData.code == "0")
            {
                foreach (GroupMsgListDetail vo in listData.data.results)
                {

                    vo.data_type = "group";
                    GroupMsgPageItem ig = new GroupMsgPageItem();
                    ig.data = vo;
                    personmsg_listview_item.Add(ig);
                }
            }
            // Adds the "temp" placeholder whenever the list would otherwise have no rows.
            if (personmsg_listview_item.Count == 0)
            {
                GroupMsgPageItem ig = new GroupMsgPageItem();
                ig.data = "temp";
                personmsg_listview_item.Add(ig);
            }

            personmsg_listview_Adapter2.NotifyDataSetChanged();

        });
        response.Data.Dispose();
        response.Data.Close();
    }


    /// <summary>
    /// Same steps as quan_finish, except that rows are tagged "group_my". That tag makes GetView
    /// read name, marks and img from the nested group and show the remove button.
    /// </summary>
    public void quan_finish_my(HttpResponse response)
    {
        GroupMsgPageList listData = JsonConvert.DeserializeObject<GroupMsgPageList>(response.ToString());

        RunOnUiThread(() =>
        {
            if (refresh)
            {
                personmsg_listview_item.Clear();
                refresh = false;

            }
            if (listData != null && listData.code == "0")
            {
                foreach (GroupMsgListDetail vo in listData.data.results)
                {

                    vo.data_type = "group_my";
                    GroupMsgPageItem ig = new GroupMsgPageItem();
                    ig.data = vo;
                    personmsg_listview_item.Add(ig);
                }
            }
            if (personmsg_listview_item.Count == 0)
            {
                GroupMsgPageItem ig = new GroupMsgPageItem();
                ig.data = "temp";
                personmsg_listview_item.Add(ig);
            }

            personmsg_listview_Adapter2.NotifyDataSetChanged();

        });
        response.Data.Dispose();
        response.Data.Close();
    }


    /// <summary>
    /// Handles the actives response and tags rows "actives", which selects the g1 layout in
    /// GetView. Unlike the two group callbacks, it adds no "temp" placeholder when the result is
    /// empty.
    /// </summary>
    public void finish(HttpResponse response)
    {
      

        GroupMsgPageList listData = JsonConvert.DeserializeObject<GroupMsgPageList>(response.ToString());

    
        RunOnUiThread(() =>
        {
            if (refresh)
            {
                personmsg_listview_item.Clear();
                refresh = false;

            }
            if (listData != null && listData.code == "0")
            {
                foreach (GroupMsgListDetail vo in listData.data.results)
                {

                    vo.data_type = "actives";
                    GroupMsgPageItem ig = new GroupMsgPageItem();
                    ig.data = vo;
                    personmsg_listview_item.Add(ig);
                }
            }
            personmsg_listview_Adapter2.NotifyDataSetChanged();

        });
        response.Data.Dispose();
        response.Data.Close();
    }


    /// <summary>
    /// Measures every adapter row with an unspecified size (Measure(0, 0)) and sums their heights
    /// plus one divider between each pair of rows. For example, three rows of 100 px with a 2 px
    /// divider give 300 + 2 * 2 = 304. It then sets 10/210/10/10 px margins through a cast to
    /// MarginLayoutParams.
    /// </summary>
    public void setListViewHeightBasedOnChildren(ListView listView)
    {
        IListAdapter listAdapter = listView.Adapter;
        if (listAdapter == null)
            return;

        int totalHeight = 0;
        for (int i = 0; i < listAdapter.Count; i++)
        {
            View listItem = listAdapter.GetView(i, null, listView);
            listItem.Measure(0, 0);
            totalHeight += listItem.MeasuredHeight;
        }

        ViewGroup.LayoutParams par = listView.LayoutParameters;
        par.Height = totalHeight + (listView.DividerHeight * (listAdapter.Count - 1));
        (par as ViewGroup.MarginLayoutParams).SetMargins(10, 210, 10, 10);
        listView.LayoutParameters = par;
    }




    /* 各种组合界面的点击事件 */

    public  void OnItemClick(AdapterView parent, View view, int position, long id)
    {
      // Chooses where to go by the row's data_type and passes the target to ReadContextPage by
      // writing the static ReadContextPage.pageItem before starting it. Rows whose data is not a
      // GroupMsgListDetail, such as the "temp" placeholder, throw on the cast, and the empty catch
      // leaves that click with no effect.
      try
        {
            if(((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(position)).data).data_type.Equals("actives"))
            {
                 // For an actives post, channelId is the post's groupId and objectId is the post
                 // itself, opened as "groupTopic".
                 ReadContextPage.pageItem = new FindPageListDetail();
                   ReadContextPage.pageItem.logintype = "groupTopic";
                  ReadContextPage.pageItem.channelId = ((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(position)).data).groupId;
                   ReadContextPage.pageItem.templateId = "group";
                   ReadContextPage.pageItem.objectId = ((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(position)).data).objectId;
                Intent pageIntent =new Intent(this,typeof(ReadContextPage));
                StartActivityForResult(pageIntent, 0);
            }
            else if (((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(position)).data).data_type.Equals("group"))
            {
                 // A recommended group row is itself the group, so its own objectId becomes
                 // channelId.
                 ReadContextPage.pageItem = new FindPageListDetail();
                   ReadContextPage.pageItem.logintype = "groupMain";
                  ReadContextPage.pageItem.channelId = ((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(position)).data).objectId;
                   ReadContextPage.pageItem.templateId = "group";
                Intent pageIntent = new Intent(this, typeof(ReadContextPage));
                StartActivityForResult(pageIntent, 0);
            }
            else if (((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(position)).data).data_type.Equals("group_my"))
            {
                // A "group_my" row wraps the group, so channelId comes from the nested
                // group.objectId instead of the row's objectId.
                ReadContextPage.pageItem = new FindPageListDetail();
                ReadContextPage.pageItem.logintype = "groupMain";
                ReadContextPage.pageItem.channelId = ((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(position)).data).group.objectId;
                ReadContextPage.pageItem.templateId = "group";
                Intent pageIntent = new Intent(this, typeof(ReadContextPage));
                StartActivityForResult(pageIntent, 0);
            }
        }
        catch
        {
        }
    }


    

    /// <summary>
    /// Any tap on the sticky tab header scrolls the list back to its first position. On API 11 and
    /// up the negative top padding offset lines the first row up with the top edge of the list;
    /// older versions fall back to SmoothScrollToPosition(0).
    /// </summary>
    public void OnHeaderClick(StickyListHeadersListView listView, View header, int itemPosition, long headerId, bool currentlySticky)
    {
        if ((int)Build.VERSION.SdkInt >= 11)
        {
            lv.SmoothScrollToPositionFromTop(0, -lv.PaddingTop);

        }
        else
        {
            lv.SmoothScrollToPosition(0);
        }
    }




    /***显示登录页面***/
    void ib()
    {
        // Opens the login page for a result, the same intent MyGroup uses.
        Intent LoginPageIntent = new Intent(this, typeof(LoginPage));
        StartActivityForResult(LoginPageIntent, 0);
    }

    /// <summary>
    /// The banner pager's adapter. banner_finish replaces its urls array and then calls
    /// NotifyDataSetChanged.
    /// </summary>
    public static ImageFragementAdapter2 mAdapter;
    /*头部滚动需要的参数*/
    public ViewPager mPager;
    /// <summary>
    /// Bound to mPager in OnCreate, and notified after the banner URLs change.
    /// </summary>
    public PageIndicator mIndicator;



}


/// <summary>
/// Shape of the nested group object in "group_my" results. Every field is deserialized as a string.
/// </summary>
public class MygroupData
{
    public string objectId { get; set; }
    /// <summary>
    /// 话题
    /// </summary>
    public string name { get; set; }
    public string img { get; set; }
    public string subscriptionCount { get; set; }
    public string marks { get; set; }
    public string vip { get; set; }
    public string isPublic { get; set; }
    public string tag1 { get; set; }
    public string tag2 { get; set; }
    public string tag3 { get; set; }
    public string checkstatus { get; set; }
    public string postCount { get; set; }
    public string level { get; set; }
    public string createdUser { get; set; }
    public string isRecommend { get; set; }
    public string lastPostDate { get; set; }
    public string password { get; set; }
    public string isBanner { get; set; }
    public string marks2 { get; set; }
    public string createdAt { get; set; }
    public string updatedAt { get; set; }
}





/// <summary>
/// One flat class covers all three row kinds: post fields (context, groupName, userName, userId,
/// groupId), group fields (name, marks, img), and a nested group for the user's own groups.
/// </summary>
public class GroupMsgListDetail
{
    public string img1 { get; set; }

    /// <summary>
    /// Image path that banner_finish passes as the url parameter of the image request.
    /// </summary>
    public string daotu { get; set; }

    public string img2 { get; set; }
    public string img3 { get; set; }
    public string img4 { get; set; }
    public string img5 { get; set; }
    public string img6 { get; set; }
    public string img7 { get; set; }
    public string img8 { get; set; }
    public string img9 { get; set; }
    public string userId { get; set; }
    public string isPublic { get; set; }
    public string title { get; set; }
    public string objectId { get; set; }
    public string checkstatus { get; set; }
    public string context { get; set; }
    public string activesId { get; set; }
    public string updatedAt { get; set; }
    public string hasImg { get; set; }
    public string groupName { get; set; }
    public string toUserId { get; set; }
    public string createdAt { get; set; }
    public string type { get; set; }
    public string replyCount { get; set; }
    public string groupId { get; set; }
    public string userName { get; set; }
    /// <summary>
    /// Set on the client by each callback, overwriting any value the JSON held. GetView,
    /// OnItemClick and the follow button all branch on it.
    /// </summary>
    public string data_type { get; set; }
    public string name { get; set; }
    public string img { get; set; }
    public string subscriptionCount { get; set; }
    public string marks { get; set; }
    public string vip { get; set; }
    public string tag1 { get; set; }
    public string tag2 { get; set; }
    public string tag3 { get; set; }
    public string postCount { get; set; }
    public string level { get; set; }
    public string createdUser { get; set; }
    public string isRecommend { get; set; }
    public string lastPostDate { get; set; }
    public string password { get; set; }
    public string isBanner { get; set; }
    public string marks2 { get; set; }
    public string praise { get; set; }
    public string isAdmin { get; set; }
    /// <summary>
    /// Read only for "group_my" rows, where name, marks, img and objectId come from here instead of
    /// the top level.
    /// </summary>
    public MygroupData group { get; set; }
}

/// <summary>
/// The data payload of a list response; the callbacks iterate results.
/// </summary>
public class GroupDataMsgPageList
{
    public int count { get; set; }
    public GroupMsgListDetail[] results { get; set; }
}


public class GroupMsgPageList
{
    /// <summary>
    /// Callbacks treat only "0" as success.
    /// </summary>
    public string code { get; set; }
    public string Msg { get; set; }
    public GroupDataMsgPageList data { get; set; }
}




/// <summary>
/// A list row that holds either a GroupMsgListDetail or the string "temp". OnItemClick casts the
/// value returned by lv.GetItemAtPosition back to this type.
/// </summary>
public class GroupMsgPageItem : Java.Lang.Object
{
     public Object data { get; set; }
}


 


/// <summary>
/// Binds rows into one inflated layout holding two sub-layouts, g1 for actives posts and g2 for
/// groups. It supplies a single sticky header containing the three tabs, and it shares its items
/// list with InterestMsg.personmsg_listview_item.
/// </summary>
public class GroupPageMsgListViewAdapter : BaseAdapter<GroupMsgPageItem>, com.refractored.components.stickylistheaders.IStickyListHeadersAdapter
{
    List<GroupMsgPageItem> items;
    Activity context;
     bool mBusy = false;

     /// <summary>
     /// Inflated on the first GetHeaderView call and returned on every later call, so the tab click
     /// handlers are attached only once.
     /// </summary>
     private View tabview;
    public void setFlagBusy(bool busy)
    {
        mBusy = busy;
    }

    public GroupPageMsgListViewAdapter(Activity context, List<GroupMsgPageItem> items)
        : base()
    {
        this.context = context;
        this.items = items;

    }
    /// <summary>
    /// Row ids are plain positions, so an id does not follow a row when rows are removed.
    /// </summary>
    public override long GetItemId(int position)
    {
        return position;
    }
    public override GroupMsgPageItem this[int position]
    {
        get { return items[position]; }
    }
    public override int Count
    {
        get { return items.Count; }
    }
    /// <summary>
    /// Caches a row's child views. The position field is rewritten on every bind, so the
    /// follow-button delegate, attached only once per view, always acts on the row currently shown
    /// in that view.
    /// </summary>
    public class ViewHolder : Java.Lang.Object{
        public ImageCircleView2 userimg;
        public ImageCircleView2 g2_face;
        public TextView title;
        public TextView groupname;
        public TextView screenname;
        public TextView createtime;
        public TextView imgcount;
        public RelativeLayout g1;
        public RelativeLayout g2;
        public TextView g2_channelName;
        public TextView g2_marks;
        public Button g2_btn;
        public int position;

    }


    /// <summary>
    /// Loads a bitmap in the background. param[0] is the URL and param[1] is the position as a
    /// decimal string. A null result is ignored; otherwise the shared adapter is notified and the
    /// bitmap is stored in ImageCache under its URL.
    /// </summary>
    private  class ImageLoadTask : AsyncTask<string, object, Bitmap>
    {
        int position = 0;
        string url=null;
        protected override Bitmap RunInBackground(params string[] param)
        {
            url = param[0];
            position=int.Parse(param[1]);

            Bitmap bitmap = ImageLoader.loadImage(url);
            return bitmap;
        }

        protected override void OnPostExecute(Bitmap result)
        {
            if (result == null)
            {
                return;
            }
          
            InterestMsg.personmsg_listview_Adapter2.NotifyDataSetChanged();
            ImageCache.cacheImage(url, new ImageCache.BitmapInfo(true, result));
        }
    }
    

    /// <summary>
    /// Shows a short toast on the UI thread and ignores the response body, so it shows even when
    /// the server replies with an error.
    /// </summary>
    public void add_finish(HttpResponse response)
    {

        context.RunOnUiThread(() =>
        {
            Toast.MakeText(context, "关注成功", ToastLength.Short).Show();

            
        });
        response.Data.Dispose();
        response.Data.Close();
    }

    /// <summary>
    /// Same pattern for the unfollow request; the row has already been removed locally before this
    /// runs.
    /// </summary>
    public void del_finish(HttpResponse response)
    {

        context.RunOnUiThread(() =>
        {
            Toast.MakeText(context, "取消关注成功", ToastLength.Short).Show();


        });
        response.Data.Dispose();
        response.Data.Close();
    }
    

    /// <summary>
    /// Reuses convertView when one is given. A new holder is created when the view has no tag. The
    /// placeholder row returns early and never gets a tag, so a view later reused from it goes
    /// through the full setup.
    /// </summary>
    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        View view = null;
        ViewHolder holder = null;
        if (convertView != null)
        {
            view = convertView;

            if ((ViewHolder)view.Tag == null)
            {
                holder = new ViewHolder();
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }
        }
        else
        {
            holder = new ViewHolder();
            view = context.LayoutInflater.Inflate(Resource.Layout.groupview2, null);
            convertView = view;

        }

        // String equality matches only the "temp" placeholder. GroupMsgListDetail does not
        // override Equals, so for real rows this is a reference comparison that fails.
        if (items[position].data.Equals("temp"))
        {
            holder.g1 = view.FindViewById<RelativeLayout>(Resource.Id.group_layoutview);
            holder.g2 = view.FindViewById<RelativeLayout>(Resource.Id.group2_layoutview);
            holder.g1.Visibility = ViewStates.Invisible;
            holder.g2.Visibility = ViewStates.Invisible;
            return view;
        }
        // First binding of this view: its children are looked up and the button handler is
        // attached. Tagged views skip this block, so handlers do not pile up on a recycled view.
        if (convertView.Tag == null)
        {
            #region 初始化 view
            holder.g1 = view.FindViewById<RelativeLayout>(Resource.Id.group_layoutview);
            holder.g2 = view.FindViewById<RelativeLayout>(Resource.Id.group2_layoutview);
            holder.userimg = view.FindViewById<ImageCircleView2>(Resource.Id.group_face);
            holder.g2_face = view.FindViewById<ImageCircleView2>(Resource.Id.group2_face);

            holder.title = view.FindViewById<TextView>(Resource.Id.group_title);
            holder.groupname = view.FindViewById<TextView>(Resource.Id.group_name);
            holder.screenname = view.FindViewById<TextView>(Resource.Id.group_screennName);
            holder.createtime = view.FindViewById<TextView>(Resource.Id.group_time);

            holder.g2_channelName = view.FindViewById<TextView>(Resource.Id.group2_channelName);
            holder.g2_marks = view.FindViewById<TextView>(Resource.Id.group2_marks);
            holder.g2_btn = view.FindViewById<Button>(Resource.Id.group_btn);
            // After a login check, a "group" row sends a follow request with the row's objectId to
            // add_finish. Any other row sends an unfollow request (type=0) with the nested group
            // id to del_finish, and at once removes the first "group_my" row with that group id
            // from the shared list.
            holder.g2_btn.Click += delegate
            {
                //判断是否登录
                UserInfo userdata = LoginInfo.GetLoginInfo(context);
                    if (userdata.username.Equals("") || userdata.password.Equals(""))
                    {
                        Intent LoginPageIntent = new Intent(context, typeof(LoginPage));
                        context.StartActivityForResult(LoginPageIntent, 0);
                    }
                    else
                    {
                        // The position is read from the holder when the button is clicked, not
                        // taken from the GetView call that attached the handler.
                        int current = holder.position;
                        if(((GroupMsgListDetail)items[current].data).data_type.Equals("group")){
                        HttpRequest.AsyncGet("http://api.solmerex.com.cn/FollowGroup.ashx?groupId=" + ((GroupMsgListDetail)items[current].data).objectId, add_finish, true);
                        }
                        else
                        {
                           HttpRequest.AsyncGet("http://api.solmerex.com.cn/FollowGroup.ashx?type=0&groupId=" + ((GroupMsgListDetail)items[current].data).group.objectId, del_finish, true);

                               for (int i = 0; i < InterestMsg.personmsg_listview_item.Count; i++)
                                {
                                    if (((GroupMsgListDetail)InterestMsg.personmsg_listview_item[i].data).data_type.Equals("group_my") && 
                                        ((GroupMsgListDetail)InterestMsg.personmsg_listview_item[i].data).group.objectId.Equals(((GroupMsgListDetail)items[current].data).group.objectId))
                                    {
                                        InterestMsg.personmsg_listview_item.Remove(InterestMsg.personmsg_listview_item[i]);
                                        break;
                                    }
                                }
                            
                            // Removing the last owned group leaves the "temp" placeholder, as the
                            // callbacks do.
                            if (InterestMsg.personmsg_listview_item.Count == 0)
                            {
                                GroupMsgPageItem ig = new GroupMsgPageItem();
                                ig.data = "temp";
                                InterestMsg.personmsg_listview_item.Add(ig);
                            }
                            InterestMsg.personmsg_listview_Adapter2.NotifyDataSetChanged();
                        }
                    }

            };
            #endregion



        }
        else
        {
            holder = (ViewHolder)convertView.Tag;
        }
       
        // Actives posts show g1 and hide g2 with Gone, so the hidden layout takes no space.
        // Visibility is written only when it differs, since recycled views keep the state from
        // their previous row.
        if (((GroupMsgListDetail)items[position].data).data_type.Equals("actives"))
        {
            if (holder.g1.Visibility != ViewStates.Visible)
            {holder.g1.Visibility = ViewStates.Visible;}
            
            if(holder.g2.Visibility != ViewStates.Gone){
                                                       holder.g2.Visibility = ViewStates.Gone;}

            holder.title.Text = ((GroupMsgListDetail)items[position].data).context;
            holder.groupname.Text = ((GroupMsgListDetail)items[position].data).groupName;
            holder.screenname.Text = ((GroupMsgListDetail)items[position].data).userName;
            holder.createtime.Text = TimeUtil.ChangeTime(((GroupMsgListDetail)items[position].data).createdAt);
            // A null or empty userId leaves the loading drawable; otherwise the avatar is
            // requested 100 px wide, and the loading drawable shows until it arrives.
            if (((GroupMsgListDetail)items[position].data).userId != null)
            {
                if (!((GroupMsgListDetail)items[position].data).userId.Equals(""))
                {
                    holder.userimg.SetImageResource(Resource.Drawable.loading);
                    String url = "http://api.solmerex.com.cn/GetUserFace.ashx?id=" + ((GroupMsgListDetail)items[position].data).userId + "&width=100";
                    Koush.UrlImageViewHelper.SetUrlDrawable(holder.userimg, url,Resource.Drawable.loading,1000 * 60);
                }
                else
                {
                    holder.userimg.SetImageResource(Resource.Drawable.loading);
                }
            }
            else
            {
                holder.userimg.SetImageResource(Resource.Drawable.loading);
            }
        }
        else
        {
             if (holder.g1.Visibility != ViewStates.Gone)
            {holder.g1.Visibility = ViewStates.Gone;}
            
            if(holder.g2.Visibility != ViewStates.Visible){
                                                       holder.g2.Visibility = ViewStates.Visible;}

                                                      // Group rows use the add background and their own
                                                      // name and marks. "group_my" rows use the remove
                                                      // background and read from the nested group. Passing
                                                      // 0 first clears the previous background of a
                                                      // recycled button.
                                                      if (((GroupMsgListDetail)items[position].data).data_type.Equals("group"))
                                                      {
                                                          holder.g2_btn.SetBackgroundResource(0);
                                                           holder.g2_btn.SetBackgroundResource(Resource.Drawable.hdml_add);
                                                            holder.g2_channelName.Text = ((GroupMsgListDetail)items[position].data).name;
                                                           holder.g2_marks.Text = ((GroupMsgListDetail)items[position].data).marks;
                                                      }
                                                      else
                                                      {
                                                          holder.g2_btn.SetBackgroundResource(0);
                                                           holder.g2_btn.SetBackgroundResource(Resource.Drawable.hdml_del);
                                                            holder.g2_channelName.Text = ((GroupMsgListDetail)items[position].data).group.name;
                                                           holder.g2_marks.Text = ((GroupMsgListDetail)items[position].data).group.marks;
                                                      }

                                                       // The face image follows the same split between the
                                                       // top-level img and group.img.
                                                       string face_img = null;
                                                      if (((GroupMsgListDetail)items[position].data).data_type.Equals("group"))
                                                      {
                                                          face_img = ((GroupMsgListDetail)items[position].data).img;
                                                            
                                                      }
                                                      else
                                                      {
                                                          face_img = ((GroupMsgListDetail)items[position].data).group.img;
                                                      }

                                                    

                                                                                                  
                                                    // A null or empty image path shows only the loading
                                                    // drawable; otherwise the image is requested 150 px
                                                    // wide.
                                                    if (face_img != null)
                                                    {
                                                        if (!face_img.Equals(""))
                                                        {
                                                            holder.g2_face.SetImageResource(Resource.Drawable.loading);
                                                            string url = "";
                                                            if (((GroupMsgListDetail)items[position].data).data_type.Equals("group"))
                                                            {
                                                                 url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((GroupMsgListDetail)items[position].data).img + "&width=150";
                                                            }
                                                            else
                                                            {
                                                                 url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((GroupMsgListDetail)items[position].data).group.img + "&width=150";
                                                            }
             Koush.UrlImageViewHelper.SetUrlDrawable(holder.g2_face, url,Resource.Drawable.loading,1000 * 60);

                                                        }
                                                        else
                                                        {
                                                            holder.g2_face.SetImageResource(Resource.Drawable.loading);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        holder.g2_face.SetImageResource(Resource.Drawable.loading);
                    
                                                    }
        }
        // Stores the position and the holder on the view, so the next reuse skips the setup block
        // and the button acts on this row.
        holder.position = position;
        convertView = view;
        convertView.Tag = holder;
        return view;
    }

    


    /// <summary>
    /// Divides by screen density and adds 0.5 before truncating, which rounds half up. For example,
    /// 75 px at density 1.5 gives 50 + 0.5, which becomes 50.
    /// </summary>
    public static int px2dip(Context context, float pxValue)  
    {  
        float scale = context.Resources.DisplayMetrics.Density;  
        return (int)(pxValue / scale + 0.5f);  
    }  
      
    /// <summary>
    /// Multiplies by density with the same rounding: 11 dp at density 1.5 is 16.5 + 0.5, which
    /// becomes 17 px.
    /// </summary>
    public static int dip2px(Context context, float dipValue)  
    {  
        float scale = context.Resources.DisplayMetrics.Density;  
        return (int)(dipValue * scale + 0.5f); 
    }  

    /// <summary>
    /// Same as dip2px but takes an int, for example 10 dp at density 2.0 gives 20 px.
    /// </summary>
    public static int dp2px(Context context, int dp)  
    {  
        float scale = context.Resources.DisplayMetrics.Density;  
        return (int)(dp * scale + 0.5f);  
    }  
    
    /// <summary>
    /// Every position gets the same tab view. The tab handlers cast context to InterestMsg, so the
    /// adapter must be created by that activity.
    /// </summary>
    public View GetHeaderView(int position, View convertView, ViewGroup parent)
    {
        if (tabview == null)
        {
            tabview = context.LayoutInflater.Inflate(Resource.Layout.groupview2_usermsgview, null);

            View tab1 = tabview.FindViewById(Resource.Id.newgroup);
            tab1.Click += delegate
            {
                ((InterestMsg)context).NewGroup();
            };

            View tab2 = tabview.FindViewById(Resource.Id.mygroup);
            tab2.Click += delegate
            {
                ((InterestMsg)context).MyGroup();
            };
            View tab3 = tabview.FindViewById(Resource.Id.tuigroup);
            tab3.Click += delegate
            {
                ((InterestMsg)context).TuiGroup();
            };
        }
        return tabview;
    }

    /// <summary>
    /// Every row reports header id 1, so all rows fall under one section and a single sticky
    /// header.
    /// </summary>
    public long GetHeaderId(int position)
    {
        return 1;
    }

    /// <summary>
    /// Section indexing is not used: every position maps to section 0, and GetSections returns
    /// null.
    /// </summary>
    public int GetPositionForSection(int section)
    {
        return 0;
    }

    public int GetSectionForPosition(int position)
    {
        return 0;
    }

    public Java.Lang.Object[] GetSections()
    {
        return null;
    }

}





/// <summary>
/// Stored login data returned by LoginInfo.GetLoginInfo. The shown code treats an empty username or
/// password as being signed out.
/// </summary>
public class UserInfo
{
    /// <summary>
    /// 用户名
    /// </summary>
    public string username { get; set; }
    /// <summary>
    /// 密码
    /// </summary>
    public string password { get; set; }
    /// <summary>
    /// 登录口令
    /// </summary>
    public string token { get; set; }
    /// <summary>
    /// 会员昵称(专有名词)
    /// </summary>
    public string screenname { get; set; }
    /// <summary>
    /// 头像
    /// </summary>
    public string photo { get; set; }
    /// <summary>
    /// 用户类型 1表示注册用户，2表示手机用户，3微信用户
    /// </summary>
    public string type { get; set; }
}



    
}
