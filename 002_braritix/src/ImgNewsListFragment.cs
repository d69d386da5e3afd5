/*
 * Shows picture news in a paged, pull-to-refresh list inside NewsListPage. The fragment requests
 * page 1 of ten items when its view is created, the next page on load-more and page 1 again on
 * refresh. img_finish parses each JSON response and, on NewsListPage's UI thread, ends the load or
 * refresh, appends the items and notifies the adapter. The fragment also listens to scrolling,
 * toggling the adapter's busy flag and forwarding each scroll event to the list.
 * ImgNewsListViewAdapter draws each item as a title over a wide image sized from the screen width.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;
using PEngine.Network;
using PullToRefresh;
using PullToRefresh.Library;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;

using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Koush;

namespace braritix
{
    public class ImgNewsListFragment : Android.Support.V4.App.Fragment, Android.Widget.AbsListView.IOnScrollListener, AutoListView.OnRefreshListener, AutoListView.OnLoadListener
    {
        /// <summary>
        /// Keys for the content string and the channel id in the saved state.
        /// </summary>
        private const string KEY_CONTENT = "NewsListFragment:Content";
        private const string KEY_CHANNEL = "NewsListFragment:ChannelId";
        private AutoListView lv;
        private List<NewsItem> main_listview_item;
        /// <summary>
        /// This fragment's own adapter, so each response and scroll reaches its own list.
        /// </summary>
        public ImgNewsListViewAdapter main_listview_Adapter;
        private String mContent = "???";
        /// <summary>
        /// Set while a refresh is pending. It blocks further refreshes and makes the next response
        /// replace the rows.
        /// </summary>
        private bool refresh = false;
        private int page = 1;
        private int size = 10;

        public String channelId = "";
        private String searchType = "";


        public ImgNewsListFragment()
        {

        }

        /// <summary>
        /// Finds the channel whose name equals content, keeping the first match, or leaves
        /// channelId empty when none matches. Picks the search type by whether content is one
        /// specific channel title. Builds mContent as content repeated twenty times,
        /// space-separated.
        /// </summary>
        public ImgNewsListFragment(String content)
        {

            for (int i = 0; i < NewsListPage.mychannelist.Count; i++)
            {
                if (NewsListPage.mychannelist[i].channelName.Equals(content))
                {
                    channelId = NewsListPage.mychannelist[i].channelId;
                    break;
                }
            }

            if (content.Equals("图片"))
            {
                searchType = "imgnews";
            }
            else
            {
                searchType = "normalnews";
            }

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
            // A saved state overrides the text and channel built in the constructor, so both survive
            // recreation through the parameterless constructor.
            if ((savedInstanceState != null)
                    && savedInstanceState.ContainsKey(KEY_CONTENT))
            {
                mContent = savedInstanceState.GetString(KEY_CONTENT);
                channelId = savedInstanceState.GetString(KEY_CHANNEL);
            }

            Android.Views.View view = inflater.Inflate(Resource.Layout.news_datalist, null);

            lv = (AutoListView)view.FindViewById(Resource.Id.listview);

            ((AbsListView)lv).SetOnScrollListener((AbsListView.IOnScrollListener)this);
            lv.setOnRefreshListener(this);
            lv.setOnLoadListener(this);

            lv.setPageSize(size);
            main_listview_item = new List<NewsItem>();
            main_listview_Adapter = new ImgNewsListViewAdapter(inflater, main_listview_item);
            lv.Adapter = main_listview_Adapter;
            lv.VerticalScrollBarEnabled = false;

            // A tap hands the item's mid to ReadContextPage as a picNews item through the static
            // pageItem and opens it.
            lv.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                NewsDetail data = (NewsDetail)((NewsItem)lv.GetItemAtPosition(e.Position)).data;
                ReadContextPage.pageItem = new FindPageListDetail { objectId = data.mid, templateId = "picNews" };
                ReadContextPage.pageItem.logintype = "picNews";
                Intent intent = new Intent(NewsListPage.c, typeof(ReadContextPage));
                StartActivityForResult(intent, 0);
            };

            // Requests page 1 first. page already holds 1, so the first onLoad asks for page 2.
            String listUrl = "http://api.solmerex.com.cn/GetPicNews.ashx?page=1" + "&num=" + size;
            PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(img_finish));


            return view;
        }


        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(KEY_CONTENT, mContent);
            outState.PutString(KEY_CHANNEL, channelId);
        }

        /// <summary>
        /// Network callback that parses on the calling thread, then posts the list update to
        /// NewsListPage.c, so that activity must exist. Every row is tagged with type "img".
        /// </summary>
        public void img_finish(PEngine.Network.HttpResponse http_Response)
        {
            NewsList listData = JsonConvert.DeserializeObject<NewsList>(http_Response.ToString());
            NewsListPage.c.RunOnUiThread(
                () =>
                {
                    if (lv.isLoadEnable())
                    {
                        lv.onLoadComplete();
                    }
                    // A refresh clears the old rows only now, so they stay on screen until the new
                    // page arrives.
                    if (refresh)
                    {
                        main_listview_item.Clear();
                        refresh = false;
                        lv.onRefreshComplete();
                    }

                    // The result size is the count of the page just received; on a non-zero code
                    // it is 0.
                    if (listData != null && listData.code == "0")
                    {
                        foreach (NewsDetail detail in listData.list)
                        {
                            NewsItem row = new NewsItem();
                            row.type = "img";
                            row.data = detail;
                            main_listview_item.Add(row);
                        }
                        lv.setResultSize(listData.list.Count());
                    }
                    else
                    {
                        lv.setResultSize(0);
                    }

                    main_listview_Adapter.NotifyDataSetChanged();

                });
            // The stream is released after posting; the posted work reads only the already parsed
            // listData.
            http_Response.Data.Dispose(); http_Response.Data.Close();
        }



        /// <summary>
        /// A fling marks the adapter busy, while settling to idle or touch scrolling clears the
        /// flag and redraws the rows. Every state is then passed on to the list so that its own
        /// scroll handling still runs.
        /// </summary>
        public void OnScrollStateChanged(AbsListView view, Android.Widget.ScrollState scrollState)
        {
            switch (scrollState)
            {
                case Android.Widget.ScrollState.Fling:
                    main_listview_Adapter.setFlagBusy(true);
                    break;
                case Android.Widget.ScrollState.Idle:
                    main_listview_Adapter.setFlagBusy(false);
                    main_listview_Adapter.NotifyDataSetChanged();
                    break;
                case Android.Widget.ScrollState.TouchScroll:
                    main_listview_Adapter.setFlagBusy(false);
                    main_listview_Adapter.NotifyDataSetChanged();
                    break;
            }
            lv.OnScrollStateChanged(view, scrollState);
        }


        /// <summary>
        /// Forwarded unchanged so the list still sees scroll positions.
        /// </summary>
        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            lv.OnScroll(view, firstVisibleItem, visibleItemCount, totalItemCount);
        }


        public void onLoad()
        {
            page += 1;
            String listUrl = "http://api.solmerex.com.cn/GetPicNews.ashx?page=" + page + "&num=" + size;
            PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(img_finish));
        }


        /// <summary>
        /// Ignored while a refresh is pending; otherwise restarts from page 1.
        /// </summary>
        public void onRefresh()
        {
            if (!refresh)
            {
                refresh = true;
                page = 1;
                String listUrl = "http://api.solmerex.com.cn/GetPicNews.ashx?page=" + page + "&num=" + size;
                PEngine.Network.HttpRequest.AsyncGet(listUrl, new PEngine.Network.AsyncHttpCallback(img_finish));
            }
        }

    }


    /// <summary>
    /// Binds NewsItem rows to the news_imglist_item layout.
    /// </summary>
    public class ImgNewsListViewAdapter : BaseAdapter<NewsItem>
    {
        List<NewsItem> items;
        Android.Views.LayoutInflater context;
        bool mBusy = false;

        public void setFlagBusy(bool busy)
        {
            this.mBusy = busy;
        }

        public ImgNewsListViewAdapter(Android.Views.LayoutInflater context, List<NewsItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override NewsItem this[int position]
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
        /// Every call inflates a new row, so the holder's views are re-pointed at the new row's
        /// children after the branch. The branch only decides whether a new holder is made or the
        /// one in convertView's Tag is reused.
        /// </summary>
        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            View view = null;
            ViewHolder holder = null;
            view = context.Inflate(Resource.Layout.news_imglist_item, null);

            if (convertView == null)
            {
                holder = new ViewHolder();
                holder.imgnewstext = view.FindViewById<TextView>(Resource.Id.imgnewstext);
                holder.imgnewsimg = view.FindViewById<ImageView>(Resource.Id.imgnewsimg);
            }
            else
            {
                if (convertView.Tag == null)
                {
                    holder = new ViewHolder();
                    holder.imgnewstext = view.FindViewById<TextView>(Resource.Id.imgnewstext);
                    holder.imgnewsimg = view.FindViewById<ImageView>(Resource.Id.imgnewsimg);
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }
            }

            //给convertView添加ViewHolder
            convertView = view;
            convertView.Tag = holder;
            holder.imgnewstext = view.FindViewById<TextView>(Resource.Id.imgnewstext);
            holder.imgnewsimg = view.FindViewById<ImageView>(Resource.Id.imgnewsimg);


            holder.imgnewstext.Text = ((NewsDetail)items[position].data).title;

            // The image height is 0.45 of the screen width; for example, 1080 px gives 486. The
            // server is asked for an image as wide as the screen.
            int imgsearchdivwidth = NewsListPage.c.WindowManager.DefaultDisplay.Width;
            holder.imgnewsimg.LayoutParameters.Height = (int)(imgsearchdivwidth * 0.45);

            // With no img1, no image is requested, and the freshly inflated view keeps its layout
            // default.
            if (((NewsDetail)items[position].data).img1 != null)
            {
                String url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((NewsDetail)items[position].data).img1 + "&width=" + imgsearchdivwidth;
                UrlImageViewHelper.SetUrlDrawable(holder.imgnewsimg, url, Resource.Drawable.imagebg, 3600000);

            }

            return view;
        }


        /// <summary>
        /// Subclasses Java.Lang.Object so that it can be stored in a View's Tag.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView imgnewstext;
            public ImageView imgnewsimg;
        }

    }
}
