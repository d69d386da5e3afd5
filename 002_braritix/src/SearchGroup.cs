/*
 * Searches groups for the static key and shows the results a page at a time in an AutoListView.
 * OnCreate requests page 1, onRefresh resets to page 1, and onLoad asks for the next page. Every
 * reply goes to finish, which on the UI thread clears the list after a refresh, appends the
 * results, reports how many arrived and notifies the adapter. Tapping a row stores the group id in
 * ReadContextPage.pageItem and opens that page.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using PEngine.Network;
using Android.Graphics;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Content.Res;
using Android.Provider;
using Android.Database;
using Java.IO;
using Com.Umeng.Analytics;

namespace braritix
{
	[Activity (Label = "SearchGroup")]			
	public class SearchGroup : Activity,AutoListView.OnRefreshListener,AutoListView.OnLoadListener
	{
		private AutoListView lv;
	    /// <summary>
	    /// Set in OnCreate to the most recently created instance.
	    /// </summary>
	    public static SearchGroup c;

		/// <summary>
		/// The adapter keeps main_listview_item as its static items list, so rows added here appear
		/// once the adapter is notified.
		/// </summary>
		public static SearchGroupPageListViewAdapter main_listview_Adapter;

		private List<GroupMsgPageItem> main_listview_item;
		/// <summary>
		/// Pages start at 1; size is sent as num and is also given to the list view as its page
		/// size.
		/// </summary>
		private int page = 1;
		private int size = 20;

		/// <summary>
		/// While true, further pull-to-refresh calls are ignored; finish reads it to clear the old
		/// rows and then resets it.
		/// </summary>
		private Boolean refresh;


		protected override void OnResume()
		{
			base.OnResume();
			MobclickAgent.OnPageStart("SearchGroup"); 
			MobclickAgent.OnResume(this);
		}
		
		protected override void OnPause()
		{
			base.OnPause();
			MobclickAgent.OnPageEnd ("SearchGroup");
			MobclickAgent.OnPause(this);
		}
		
		// back button
		public override bool OnKeyUp ([GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) {
				Finish();
				return true;
			}
			return base.OnKeyUp (keyCode, e);
		}

		public void onLoad ()
		{
			// The page number moves up before the request is sent, so the first load after page 1
			// asks for page 2.
			page++;
			HttpRequest.AsyncGet("http://api.solmerex.com.cn/SearchGroup.ashx?page="+page+"&num="+size+"&key="+key, finish, true);
		}
		public void onRefresh ()
		{
			// A second refresh that arrives before the first reply is dropped.
			if (!refresh) {
				refresh = true;
				page = 1;
				HttpRequest.AsyncGet("http://api.solmerex.com.cn/SearchGroup.ashx?page="+page+"&num="+size+"&key="+key, finish, true);
			}
		}
		/// <summary>
		/// Static, so it must be set before this activity starts; it is read by OnCreate and by
		/// every later request.
		/// </summary>
		public static string key = "";
		private View layout1;
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			layout1 = LayoutInflater.From(this).Inflate(Resource.Layout.SearchGroup, null);
			SetContentView(layout1);
			c = this;

			lv = FindViewById<AutoListView>(Resource.Id.lvNews);
			lv.setOnRefreshListener (this);
			lv.setOnLoadListener (this);
			lv.setPageSize (size);

			var top1text = FindViewById<TextView>(Resource.Id.title);
			top1text.SetText("搜索", null);

			Button back = FindViewById<Button>(Resource.Id.back);
			back.Click += delegate {
				Finish();
			};

			main_listview_item = new List<GroupMsgPageItem>();
			main_listview_Adapter = new SearchGroupPageListViewAdapter(this, main_listview_item);


			lv.Adapter = SearchGroup.main_listview_Adapter;
			lv.VerticalScrollBarEnabled = false;
			
			lv.ItemClick += (sender, e) => { 
				try{
					// A position with no item, such as a header or footer row, opens nothing. Any
					// exception thrown while opening the page is ignored.
					if(lv.GetItemAtPosition(e.Position)!=null){
						ReadContextPage.pageItem = new FindPageListDetail();
						ReadContextPage.pageItem.logintype = "groupMain";
						ReadContextPage.pageItem.channelId = ((GroupMsgListDetail)((GroupMsgPageItem)lv.GetItemAtPosition(e.Position)).data).objectId;
						ReadContextPage.pageItem.templateId = "group";
						Intent i = new Intent(GroupList.c,typeof(ReadContextPage));
						StartActivityForResult(i,0);
					}
				}catch{}
			};
			this.applyTheme ();			
			// The first request leaves refresh false, so its results are appended to the empty
			// list.
			HttpRequest.AsyncGet("http://api.solmerex.com.cn/SearchGroup.ashx?page=1&num="+size+"&key="+key, finish, true);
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


		public void finish(HttpResponse response){
			GroupMsgPageList listData = Newtonsoft.Json.JsonConvert.DeserializeObject<GroupMsgPageList>(
			 	response.ToString());
			System.Action obj = delegate {
				if(lv.isLoadEnable())
					lv.onLoadComplete();
				
				// Old rows are cleared only when the new reply arrives, so they stay on screen
				// until it is ready.
				if(refresh)
				{
					main_listview_item.Clear();
					refresh = false;
					lv.onRefreshComplete();
				}
				
				// A parsed reply with code "0" appends every result and reports their count;
				// anything else reports 0 results.
				if(listData != null && listData.code=="0"){
				   foreach(GroupMsgListDetail msg in listData.data.results)
				   {
					   GroupMsgPageItem item = new GroupMsgPageItem();
					
					   item.data = msg;
					
					   main_listview_item.Add(item);
				   }
				   lv.setResultSize(listData.data.results.Length);
				    
				}else{
					lv.setResultSize(0);
				}
				
				main_listview_Adapter.NotifyDataSetChanged();
			};
			
			// Disposing the response after posting is possible because listData was already
			// parsed; the delegate never touches the response.
			RunOnUiThread(obj);
			response.Data.Dispose();
			response.Data.Close();
		}
		
	}
}
