/*
 * Two paged, pull-to-refresh list fragments show groups fetched as JSON. They differ in the list
 * type they request, and only the all-groups list opens an item on tap. Each fragment requests
 * page 1 when its view is created, asks for the next page on load-more and restarts at page 1 on
 * refresh. Every response arrives in finish, which parses it on the calling thread and then, on
 * GroupList's UI thread, ends the load or refresh, appends rows and notifies the adapter.
 * GroupPageListViewAdapter turns each row into a face image, a name and marks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.App;

using PullToRefresh.Library;
using Newtonsoft.Json;
using PEngine.Network;
using Koush;

using Android.Media;
using Android.Text;
using Android.Views.InputMethods;

namespace braritix
{
    /// <summary>
    /// Lists groups of the AllNoPublic type, twenty per page.
    /// </summary>
    class AllGroupFragment : Android.Support.V4.App.Fragment, AutoListView.OnRefreshListener, AutoListView.OnLoadListener
    {
        private const string KEY_CONTENT = "AllGroupFragment:Content";
        private AutoListView lv;
        private List<GroupMsgPageItem> main_listview_item;
        /// <summary>
        /// Static, so every instance reaches the adapter made by the most recently created view
        /// through this field.
        /// </summary>
        public static GroupPageListViewAdapter main_listview_Adapter;
        private String mContent = "???";
        /// <summary>
        /// True from a refresh request until its response is handled. While it is set, further
        /// refresh requests are ignored, and the next response replaces the list instead of
        /// extending it.
        /// </summary>
        private bool refresh = false;
        /// <summary>
        /// Number of the page last requested; onLoad advances it before building the URL.
        /// </summary>
        private int page = 1;
        private int size = 20;

        public AllGroupFragment()
        {

        }

        /// <summary>
        /// Builds mContent as the title repeated twenty times with single spaces between. For
        /// example, "A" gives "A A … A" with twenty copies and nineteen spaces.
        /// </summary>
        public AllGroupFragment(String content)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < 20; ++i)
            {
                if (i != (20 - 1))
                {
                    builder.Append(content).Append(" ");
                }
                else
                {
                    builder.Append(content);
                }
            }
            mContent = builder.ToString();
        }


        public override Android.Views.View OnCreateView(LayoutInflater inflater,
                ViewGroup container, Bundle savedInstanceState)
        {
            // A saved content string overrides the one built by the constructor, which matters
            // when the system recreates the fragment through the parameterless constructor.
            if ((savedInstanceState != null)
                    && savedInstanceState.ContainsKey(KEY_CONTENT))
            {
                mContent = savedInstanceState.GetString(KEY_CONTENT);
            }

            Android.Views.View view = inflater.Inflate(Resource.Layout.news_datalist, null);

            lv = (AutoListView)view.FindViewById(Resource.Id.listview);

            lv.setOnRefreshListener(this);
            lv.setOnLoadListener(this);

            // The page size given to the list matches the num parameter sent with each request.
            lv.setPageSize(size);
            // The list and the adapter share one List instance: finish edits it and then notifies
            // the adapter.
            main_listview_item = new List<GroupMsgPageItem>();
            main_listview_Adapter = new GroupPageListViewAdapter(inflater, main_listview_item);
            lv.Adapter = main_listview_Adapter;
            lv.VerticalScrollBarEnabled = false;

            // Tapping a row passes its group objectId to ReadContextPage through the static
            // pageItem and opens it. Any failure in reaching or casting the row's data is
            // swallowed, and the tap does nothing.
            lv.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                try
                {
                    ReadContextPage.pageItem = new FindPageListDetail();
                    ReadContextPage.pageItem.logintype = "groupMain";
                    ReadContextPage.pageItem.channelId = ((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(e.Position)).data).objectId;
                    ReadContextPage.pageItem.templateId = "group";
                    Intent intent = new Intent(GroupList.c, typeof(ReadContextPage));
                    StartActivityForResult(intent, 0);
                }
                catch 
                { 
                    //IgnoreException
                }

            };

            // Requests the first page. page already holds 1, so a later onLoad asks for page 2.
            String listUrl = "http://api.solmerex.com.cn/GetGroupList.ashx?type=AllNoPublic" + "&page=" + 1 + "&num=" + size;
            PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(finish));


            return view;
        }


        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(KEY_CONTENT, mContent);
        }

        /// <summary>
        /// Network callback. Parsing happens on the calling thread, and a parse error or a null
        /// response leaves listData null. UI work is posted to GroupList.c: the load or refresh
        /// indicator is ended, a refresh empties the list first, and then the page's groups are
        /// appended with the result size set to their count. The result size is 0 when the code is
        /// not "0" or when data or results are missing.
        /// </summary>
        public void finish(PEngine.Network.HttpResponse http_Response)
        {
            GroupMsgPageList listData = null;
            try
            {
                listData = JsonConvert.DeserializeObject<GroupMsgPageList>(http_Response.ToString());
            }
            catch
            {
                listData = null;
            }
            GroupList.c.RunOnUiThread(
                () =>
                {
                    if (lv.isLoadEnable())
                    {
                        lv.onLoadComplete();
                    }
                    // Clearing here, not when the refresh starts, keeps the old rows visible until
                    // the new ones arrive.
                    if (refresh)
                    {
                        main_listview_item.Clear();
                        refresh = false;
                        lv.onRefreshComplete();
                    }

                    if (listData != null && listData.code == "0" && listData.data != null && listData.data.results != null)
                    {
                        foreach (GroupMsgListDetail detail in listData.data.results)
                        {
                            GroupMsgPageItem row = new GroupMsgPageItem();
                            row.data = detail;
                            main_listview_item.Add(row);
                        }
                        // The result size is the count of this page; for example, a full page
                        // gives 20 and a last page of 7 groups gives 7.
                        lv.setResultSize(listData.data.results.Count());
                    }
                    else
                    {
                        lv.setResultSize(0);
                    }
                    main_listview_Adapter.NotifyDataSetChanged();

                });
            // The stream is released right after the UI work is posted. That work only reads
            // listData, which was parsed before this point.
            if (http_Response != null && http_Response.Data != null)
            {
                http_Response.Data.Dispose(); http_Response.Data.Close();
            }
        }

        public void onLoad()
        {
            page += 1;
            String listUrl = "http://api.solmerex.com.cn/GetGroupList.ashx?type=AllNoPublic" + "&page=" + page + "&num=" + size;
            PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(finish));
        }


        /// <summary>
        /// Restarts paging at page 1 unless a refresh is already pending.
        /// </summary>
        public void onRefresh()
        {
            if (!refresh)
            {
                refresh = true;
                page = 1;
                String listUrl = "http://api.solmerex.com.cn/GetGroupList.ashx?type=AllNoPublic" + "&page=" + page + "&num=" + size;
                PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(finish));
            }
        }

    }

    /// <summary>
    /// Follows the same paging and refresh flow as AllGroupFragment, but for the noPublic list type
    /// and with a tap handler that does nothing.
    /// </summary>
    class NewGroupFragment : Android.Support.V4.App.Fragment, AutoListView.OnRefreshListener, AutoListView.OnLoadListener
    {
        private const string KEY_CONTENT = "NewGroupFragment:Content";
        private AutoListView lv;
        private List<GroupMsgPageItem> main_listview_item;
        /// <summary>
        /// Static like its counterpart, so it holds the adapter of the most recently created view.
        /// </summary>
        public static GroupNewPageListViewAdapter main_listview_Adapter;
        private String mContent = "???";
        private bool refresh = false;
        private int page = 1;
        private int size = 20;

        public NewGroupFragment()
        {

        }

        public NewGroupFragment(String content)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < 20; ++i)
            {
                if (i != (20 - 1))
                {
                    builder.Append(content).Append(" ");
                }
                else
                {
                    builder.Append(content);
                }
            }
            mContent = builder.ToString();
        }


        public override Android.Views.View OnCreateView(LayoutInflater inflater,
                ViewGroup container, Bundle savedInstanceState)
        {
            if ((savedInstanceState != null)
                    && savedInstanceState.ContainsKey(KEY_CONTENT))
            {
                mContent = savedInstanceState.GetString(KEY_CONTENT);
            }

            Android.Views.View view = inflater.Inflate(Resource.Layout.news_datalist, null);

            lv = (AutoListView)view.FindViewById(Resource.Id.listview);

            lv.setOnRefreshListener(this);
            lv.setOnLoadListener(this);

            lv.setPageSize(size);
            main_listview_item = new List<GroupMsgPageItem>();
            main_listview_Adapter = new GroupNewPageListViewAdapter(inflater, main_listview_item);
            lv.Adapter = main_listview_Adapter;
            lv.VerticalScrollBarEnabled = false;

            lv.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
            };

            String listUrl = "http://api.solmerex.com.cn/GetGroupList.ashx?type=noPublic" + "&page=" + 1 + "&num=" + size;
            PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(finish));


            return view;
        }


        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(KEY_CONTENT, mContent);
        }

        /// <summary>
        /// Follows the same flow as AllGroupFragment.finish. The parsed page is appended on the UI
        /// thread after any refresh has cleared the list, and the result size is the page's count,
        /// or 0 when the code is not "0".
        /// </summary>
        public void finish(PEngine.Network.HttpResponse http_Response)
        {
            GroupMsgPageList listData = JsonConvert.DeserializeObject<GroupMsgPageList>(http_Response.ToString());
            GroupList.c.RunOnUiThread(
                () =>
                {
                    if (lv.isLoadEnable())
                    {
                        lv.onLoadComplete();
                    }
                    if (refresh)
                    {
                        main_listview_item.Clear();
                        refresh = false;
                        lv.onRefreshComplete();
                    }

                    if (listData != null && listData.code == "0")
                    {
                        foreach (GroupMsgListDetail detail in listData.data.results)
                        {
                            GroupMsgPageItem row = new GroupMsgPageItem();
                            row.data = detail;
                            main_listview_item.Add(row);
                        }
                        lv.setResultSize(listData.data.results.Count());
                    }
                    else
                    {
                        lv.setResultSize(0);
                    }
                    main_listview_Adapter.NotifyDataSetChanged();

                });
            http_Response.Data.Dispose(); http_Response.Data.Close();
        }

        /// <summary>
        /// Asks for the next page; finish appends its results to the current rows.
        /// </summary>
        public void onLoad()
        {
            page += 1;
            String listUrl = "http://api.solmerex.com.cn/GetGroupList.ashx?type=noPublic" + "&page=" + page + "&num=" + size;
            PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(finish));
        }


        /// <summary>
        /// Ignored while a refresh is pending; otherwise restarts paging at page 1.
        /// </summary>
        public void onRefresh()
        {
            if (!refresh)
            {
                refresh = true;
                page = 1;
                String listUrl = "http://api.solmerex.com.cn/GetGroupList.ashx?type=noPublic" + "&page=" + page + "&num=" + size;
                PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(finish));
            }
        }
    }



    /// <summary>
    /// Binds GroupMsgPageItem rows to the group_item layout, reusing recycled rows and the holders
    /// stored in their Tag.
    /// </summary>
    public class GroupPageListViewAdapter : BaseAdapter<GroupMsgPageItem>
    {
        /// <summary>
        /// Static, so every adapter instance reads the list handed to the most recent constructor.
        /// </summary>
        public static List<GroupMsgPageItem> items;
        Android.Views.LayoutInflater context;
        bool mBusy = false;

        public void setFlagBusy(bool busy)
        {
            this.mBusy = busy;
        }

        public GroupPageListViewAdapter(Android.Views.LayoutInflater context, List<GroupMsgPageItem> items)
        {
            this.context = context;
            GroupPageListViewAdapter.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override GroupMsgPageItem this[int position]
        {
            get
            {
                return items[position];
            }
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        /// <summary>
        /// Converts dp to pixels with rounding; for example, 20 dp at density 3.0 gives 60.5, which
        /// is truncated to 60.
        /// </summary>
        public static int dp2px(Android.Content.Context context, int dp)
        {
           
                float density = context.Resources.DisplayMetrics.Density;
                return (int)(dp * density + 0.5f);
            
        }

        /// <summary>
        /// Reuses convertView when one is given and otherwise inflates group_item. Child lookups
        /// run only when the row has no holder in its Tag, and the holder is stored back afterwards
        /// so later reuse skips them.
        /// </summary>
        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            View view = null;
            ViewHolder holder = null;

            if (convertView == null)
            {
                view = context.Inflate(Resource.Layout.group_item, null);
                convertView = view;
            }
            else
            {
                view = convertView;
            }

            if (convertView == null)
            {
                holder = new ViewHolder();
            }
            else
            {
                if (convertView.Tag == null)
                {
                    holder = new ViewHolder();
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }
            }

            if (convertView.Tag == null)
            {
                holder.g2_face = view.FindViewById<ImageCircleView2>(Resource.Id.g2_face);
                holder.g2_channelName = view.FindViewById<TextView>(Resource.Id.g2_channelName);
                holder.g2_marks = view.FindViewById<TextView>(Resource.Id.g2_marks);
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }
          

            holder.g2_channelName.Text = ((GroupMsgListDetail)items[position].data).name;
            holder.g2_marks.Text = ((GroupMsgListDetail)items[position].data).marks;

            convertView = view;
            convertView.Tag = holder;

            // The image width is a third of the screen after a 20 dp margin, minus 5 px. For
            // example, at 1080 px wide and density 3: (1080 - 60) / 3 - 5 = 335, and the height
            // below is 335 × 0.7 = 234.5, truncated to 234.
            int gv_imgWidth = (GroupList.c.WindowManager.DefaultDisplay.Width - dp2px(GroupList.c, 20)) / 3 - 5;

            // A null or empty img shows the imagebg placeholder at the same size; only a non-empty
            // img is fetched.
            if (((GroupMsgListDetail)items[position].data).img != null)
            {
                if (!((GroupMsgListDetail)items[position].data).img.Equals(""))
                {
                    holder.g2_face.LayoutParameters.Width = gv_imgWidth;
                    holder.g2_face.LayoutParameters.Height = (int)(gv_imgWidth * 0.7);
                    holder.g2_face.Visibility = ViewStates.Visible;

                    // The server is asked for an image 200 wide, whatever the computed view width.
                    String url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((GroupMsgListDetail)items[position].data).img + "&width=200";
                    UrlImageViewHelper.SetUrlDrawable(holder.g2_face, url, Resource.Drawable.imagebg, 3600000);
                }
                else
                {
                    holder.g2_face.LayoutParameters.Width = gv_imgWidth;
                    holder.g2_face.LayoutParameters.Height = (int)(gv_imgWidth * 0.7);
                    holder.g2_face.SetImageResource(Resource.Drawable.imagebg);
                }
            }
            else
            {
                holder.g2_face.LayoutParameters.Width = gv_imgWidth;
                holder.g2_face.LayoutParameters.Height = (int)(gv_imgWidth * 0.7);
                holder.g2_face.SetImageResource(Resource.Drawable.imagebg);
            }

            return view;
        }

        /// <summary>
        /// Subclasses Java.Lang.Object so that it can be stored in a View's Tag.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public ImageCircleView2 g2_face;
            public TextView g2_channelName;
            public TextView g2_marks;

        }
    }
}
