/*
 * Shows one news channel as a paged list. A NewsListFragment finds its channel id by name in
 * NewsListPage.mychannelist, requests pages over HTTP, and finish turns the JSON into NewsItem
 * rows for a NewsListViewAdapter. Refresh goes back to page one and replaces the rows, while
 * load-more advances the page and appends. View updates run on the UI thread of the static
 * NewsListPage.c, and a tapped row is handed to ReadContextPage through a static field.
 * ImageLoadTask loads a bitmap in the background, caches it and redraws the most recently created
 * adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;

using Newtonsoft.Json;
using Android.Support.V4.App;
using PEngine.Network;
using Koush;
using Android.Graphics;




namespace braritix
{
    public class NewsListFragment : Android.Support.V4.App.Fragment, AbsListView.IOnScrollListener, AutoListView.OnRefreshListener,AutoListView.OnLoadListener
    {
        private const string KEY_CONTENT = "NewsListFragment:Content";
        private const string KEY_CHANNEL = "NewsListFragment:ChannelId";
        private NewsListViewAdapter listAdapter;
        private AutoListView lv;
        private List<NewsItem> main_listview_item;
        /// <summary>
        /// Static so ImageLoadTask can reach it. Every OnCreateView overwrites it, so it holds the
        /// adapter of the fragment whose view was created last.
        /// </summary>
        public static NewsListViewAdapter main_listview_Adapter;

        private String mContent = "???";
        private int page = 1;
        private int size = 10;
        /// <summary>
        /// Set while a refresh request is in flight. finish clears the old rows and resets it when
        /// the response arrives.
        /// </summary>
        private Boolean refresh = false;

        public String channelId = "";
        private String searchType = "";

        public void OnScrollStateChanged(AbsListView view,
ScrollState  scrollState)
        {
             // A fling marks the adapter busy, while idle and touch scroll clear the flag and
             // redraw the rows.
             switch (scrollState) {
             // 当不滚动时
                case ScrollState.Idle: // 是当屏幕停止滚动时
                    listAdapter.setFlagBusy(false);
                    listAdapter.NotifyDataSetChanged();
                    break;
                case ScrollState.TouchScroll:
                    listAdapter.setFlagBusy(false);
                    listAdapter.NotifyDataSetChanged();
                    break; // 滚动时
                case ScrollState.Fling: // 是当用户由于之前划动屏幕并抬起手指，屏幕产生惯性滑动时
             // 由于用户的操作，屏幕产生惯性滑动时，停止加载图片
                    listAdapter.setFlagBusy(true);
                    break;
             }
             // OnCreateView makes this fragment the list's scroll listener, so events are passed
             // on here for AutoListView's own handling.
             lv.OnScrollStateChanged(view,scrollState);
        }

        //滚动中  
        public void OnScroll(AbsListView view,
int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            lv.OnScroll(view,firstVisibleItem, visibleItemCount, totalItemCount);
        }

    

        public void onLoad()
        {
            // Advances before requesting, so the first load-more after the initial page asks for
            // page 2. finish appends the rows because refresh is false.
            page++;
            HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetActivesListByChannelId.ashx?channelId=" + channelId + "&page=" + page + "&num=" + size, finish, true);
        }

        public void onRefresh()
        {
            // Ignored while a refresh is pending, so repeated pulls send one request. The flag is
            // cleared only in finish.
            if (refresh == false)
            {
                refresh = true;
                page= 1;
                HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetActivesListByChannelId.ashx?channelId=" + channelId + "&page=" + page + "&num=" + size, finish, true);
            }
        }


        /// <summary>
        /// Leaves channelId empty. OnCreateView restores it from the saved state when the system
        /// recreates the fragment.
        /// </summary>
        public NewsListFragment() : base() { }

        public NewsListFragment(String content) : base()
        {
            // Takes the id of the first channel whose name equals content. If none matches,
            // channelId stays empty and requests go out with an empty channelId.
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
            // Builds content repeated 20 times with single spaces between, e.g. "A" gives "A A …
            // A" with 19 spaces and no trailing one.
            for (int i = 0; i < 20; i++)
            {
                if (i != 19)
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

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (savedInstanceState != null && savedInstanceState.ContainsKey(KEY_CONTENT))
            {
                mContent = savedInstanceState.GetString(KEY_CONTENT);
                channelId = savedInstanceState.GetString(KEY_CHANNEL);
            }
            View view = inflater.Inflate(Resource.Layout.SearchContentPage, null);
            lv = (AutoListView)view.FindViewById(Resource.Id.main_xlistview);
            lv.SetOnScrollListener(this);

            lv.setOnRefreshListener(this);
            lv.setOnLoadListener(this);
            lv.setPageSize(size);

            // A new backing list is created each time the view is built. The adapter keeps a
            // reference to it, so finish changes this list and then notifies the adapter.
            main_listview_item = new List<NewsItem>();
            listAdapter = new NewsListViewAdapter(inflater, main_listview_item);
            main_listview_Adapter = listAdapter;
            lv.Adapter = listAdapter;
            lv.VerticalScrollBarEnabled = false;
            
         
            lv.ItemClick += (sender, e) =>
            {
                // Rows are NewsItem wrappers, so the NewsDetail is unwrapped from data. A row
                // whose data is not a NewsDetail throws InvalidCastException.
                NewsDetail item =(NewsDetail)((NewsItem)lv.GetItemAtPosition(e.Position)).data;
             
              

                // The chosen item reaches ReadContextPage through this static field, which is
                // filled before the activity starts, with logintype fixed to actives.
                ReadContextPage.pageItem = new FindPageListDetail();
                ReadContextPage.pageItem.channelId = item.channelId;
                ReadContextPage.pageItem.objectId = item.objectId;
                ReadContextPage.pageItem.templateId = item.templateId;
                ReadContextPage.pageItem.logintype = "actives";

                Intent next = new Intent(NewsListPage.c, typeof(ReadContextPage));
                StartActivityForResult(next, 0);
            };

            // The first page is fetched as soon as the view exists, with page=1 written into the
            // URL rather than taken from the page field.
            HttpRequest.AsyncGet("http://api.solmerex.com.cn/GetActivesListByChannelId.ashx?channelId=" + channelId + "&page=1&num=" + size, finish, true);
            return view;
        }
            
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(KEY_CONTENT, mContent);
            outState.PutString(KEY_CHANNEL, channelId);
        }
        /// <summary>
        /// Response callback for all three requests. Whether to replace or append is decided by the
        /// refresh flag, not by the request.
        /// </summary>
        public void finish(HttpResponse resultDataSet)
        {
            NewsList listData = JsonConvert.DeserializeObject<NewsList>(resultDataSet.ToString());
            
            NewsListPage.c.RunOnUiThread(() =>
            {
                // Ends any pending load-more indicator first. A pending refresh then clears the
                // rows before new ones are added, so a failed refresh response also leaves the
                // list empty.
                if (lv.isLoadEnable())
                {
                    lv.onLoadComplete();
                }
                if (refresh == true)
                {
                    main_listview_item.Clear();
                    refresh = false;
                   
                    lv.onRefreshComplete();
                }
                // Only a response with code "0" adds rows. setResultSize gets the number of rows
                // just received, or 0 otherwise.
                if (listData != null && listData.code == "0")
                {
                    foreach (NewsDetail item in listData.data.results)
                    {
                        NewsItem info = new NewsItem();
                        info.type = "normal";
                        info.data = item;

                        main_listview_item.Add(info);
                    }
                    lv.setResultSize(listData.data.results.Count());
                }
                else
                {
                    lv.setResultSize(0);
                }
             
                listAdapter.NotifyDataSetChanged();

            });
            // The response stream is released right after posting. The posted lambda only uses
            // listData, which was already parsed.
            resultDataSet.Data.Dispose();
            resultDataSet.Data.Close();
        }
    }

    /// <summary>
    /// JSON model of one news entry, with all values kept as strings. The rows and the click
    /// handler use title, createdAt, source, img, channelId, objectId and templateId.
    /// </summary>
    public class NewsDetail
    {
        public String logintype { get; set; }
        public String isNews { get; set; }
        public String templateId { get; set; }
        public String img { get; set; }
        public String views { get; set; }
        public String type { get; set; }
        public String title { get; set; }
        public String channelId { get; set; }
        public String createdAt { get; set; }
        public String objectId { get; set; }
        public String source { get; set; }
        public String updatedAt { get; set; }
        public String bannerImg { get; set; }

        public String mid { get; set; }
        public String praise { get; set; }
        public String reply { get; set; }
        public String imgCount { get; set; }
        public String createtime { get; set; }
        public String img1 { get; set; }
        public String img2 { get; set; }
        public String img3 { get; set; }
    }
    /// <summary>
    /// results holds the entries of one page. finish counts the array itself rather than reading
    /// count.
    /// </summary>
    public class NewsData
    {
        public int count { get; set; }
        public NewsDetail[] results { get; set; }
    }

    public class ImgNewsData
    {
        public String mid { get; set; }
        public String title { get; set; }
        public String type { get; set; }


        public String praise { get; set; }
        public String reply { get; set; }
        public String views { get; set; }
        public String imgCount { get; set; }
        public String createtime { get; set; }
        public String img { get; set; }
        public String img2 { get; set; }
        public String img3 { get; set; }
    }

    /// <summary>
    /// Top-level response. finish treats code "0" as success and reads entries from data.results,
    /// not from list.
    /// </summary>
    public class NewsList
    {
        public String code { get; set; }
        public String Msg { get; set; }

        public NewsDetail[] list { get; set; }
       


        public NewsData data { get; set; }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so it can pass through the Java adapter API and come back from
    /// GetItemAtPosition. data holds a NewsDetail for the rows built here.
    /// </summary>
    public class NewsItem : Java.Lang.Object
    {
        public Object data { get; set; }
        public String type { get; set; }
    }

    public class NewsListViewAdapter : BaseAdapter<NewsItem>
    {

        private List<NewsItem> items;
        private LayoutInflater context;
        private bool mBusy = false;

        /**
     * 是否停止滚动
     * @param busy
     */
        public void setFlagBusy(bool busy)
        {
            mBusy = busy;
        }

        public NewsListViewAdapter(LayoutInflater context, List<NewsItem> items)
            : base()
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
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Inflates a fresh row on every call. convertView only decides whether an existing
        /// ViewHolder is reused, and the holder is then pointed at the new row's widgets and stored
        /// as its Tag.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = null;
            ViewHolder holder=null;
            view = context.Inflate(Resource.Layout.NewsListItem, null);
            if (convertView == null)
            {
                holder = new ViewHolder();
                holder.title = view.FindViewById<TextView>(Resource.Id.news_title);
                holder.create_time = view.FindViewById<TextView>(Resource.Id.create_time);
                holder.channelName = view.FindViewById<TextView>(Resource.Id.channelName);
                holder.img = view.FindViewById<ImageView>(Resource.Id.imageView1);
            }
            else
            {

                if (convertView.Tag == null)
                {
                    holder = new ViewHolder();
                    holder.title = view.FindViewById<TextView>(Resource.Id.news_title);
                    holder.create_time = view.FindViewById<TextView>(Resource.Id.create_time);
                    holder.channelName = view.FindViewById<TextView>(Resource.Id.channelName);
                    holder.img = view.FindViewById<ImageView>(Resource.Id.imageView1);
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }
            }



            convertView = view;
            convertView.Tag = holder;
            holder.title = view.FindViewById<TextView>(Resource.Id.news_title);
            holder.create_time = view.FindViewById<TextView>(Resource.Id.create_time);
            holder.channelName = view.FindViewById<TextView>(Resource.Id.channelName);
            holder.img = view.FindViewById<ImageView>(Resource.Id.imageView1);


            holder.title.Text = ((NewsDetail)items[position].data).title;
            holder.create_time.Text = ((NewsDetail)items[position].data).createdAt;
            holder.channelName.Text = ((NewsDetail)items[position].data).source;
            // When img is null the image view keeps the layout's own image. Since each row is
            // newly inflated, no picture from another item can remain.
            if (((NewsDetail)items[position].data).img != null)
            {
                String url = "http://api.solmerex.com.cn/GetImage.ashx?url=" + ((NewsDetail)items[position].data).img + "&width=200";
                // The image is fetched at width 200 through the image URL, showing defaultimg
                // until it loads, with a cache duration of 3600000 ms, which is one hour.
                UrlImageViewHelper.SetUrlDrawable(holder.img, url,Resource.Drawable.defaultimg,3600000);
            }
            return view;
        }

        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag only holds Java objects.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public ImageView img;
            public TextView title;
            public TextView create_time;
            public TextView channelName;
        }
    }

    /// <summary>
    /// Loads one bitmap off the UI thread. Callers pass the URL and the row position as a decimal
    /// string, which Int32.Parse rejects with a FormatException if it is not a whole number.
    /// </summary>
    class ImageLoadTask : AsyncTask<String, Object, Bitmap>
    {
        private int position;
        private String url;

     
        protected override Bitmap RunInBackground(params string[] param)
        {
            url = param[0];
            position = Int32.Parse(param[1]);
            // 加载图片

            Bitmap bitmap = ImageLoader.loadImage(url);
           
            // 返回图片

            return bitmap;
        
        }

        protected override void OnPostExecute(Bitmap result)
        {

            // A null bitmap ends here, so nothing is cached and the list is not redrawn.
            if (result == null)
            {
                return;
            }
            // 更新GridView中的相应图片
            NewsListFragment.main_listview_Adapter.NotifyDataSetChanged();
            // 缓存bitmap_info到Map中
            ImageCache.cacheImage(url, new ImageCache.BitmapInfo(true, result));
        }

    }
}
