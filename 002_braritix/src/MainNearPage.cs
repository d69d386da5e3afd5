/*
 * An activity that lists nearby entries in a list with pull-to-refresh and load-more. OnCreate
 * builds the UI and starts a location client. Each fix stops the client, stores the coordinates in
 * the static lat and lng, and calls FirstLoad. FirstLoad asks for page 1 from one of three
 * endpoints, chosen by searchCom: channel, actives, or keyword search. onLoad asks for the next
 * page using the stored coordinates. onRefresh resets to page 1 and restarts location, so a
 * refresh waits for a fresh fix before it requests anything. Responses are added to the shared
 * item list on the UI thread, and the list is cleared first when a refresh is pending. The tab
 * buttons, the category spinner and the search dialog change the search fields and then refresh.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PEngine.Network;
using Newtonsoft.Json;
using Com.Umeng.Analytics;
using Com.Baidu.Location;
using Android.Views.InputMethods;
using Android.Graphics;

namespace braritix 
{
	/// <summary>
	/// The activity implements the scroll, refresh, load, location, spinner and editor-action
	/// interfaces itself, and OnCreate registers this one object for each of them.
	/// </summary>
	[ Activity (Label = "MainNearPage")]
	public class MainNearPage :Activity,AbsListView.IOnScrollListener,AutoListView.OnRefreshListener,AutoListView.OnLoadListener,IBDLocationListener,AdapterView.IOnItemSelectedListener,TextView.IOnEditorActionListener
	{
	
		private AutoListView lv;
		
		/// <summary>
		/// Static, so it is shared by every instance of this page, and each OnCreate replaces it.
		/// </summary>
		public static NearPageListViewAdapter main_listview_Adapter;
		private List<NearPageItem> main_listview_item;
		
		
		/// <summary>
		/// Starts at 1. onLoad increments it before requesting, so the first load-more asks for
		/// page 2, and onRefresh sets it back to 1.
		/// </summary>
		private int page = 1;
		private int size = 20;
		/// <summary>
		/// True from onRefresh until the next response is handled. It blocks overlapping refreshes
		/// and tells the response handler to clear the list before adding rows.
		/// </summary>
		private Boolean refresh = false;
		
		public MyLocationListener mMyLocationListener;
		public LocationClient mLocationClient;
		/// <summary>
		/// Static coordinates, 0 until the first fix arrives. onLoad reads these, while FirstLoad
		/// uses the values passed to it.
		/// </summary>
		public static double lat = 0;
		public static double lng = 0;
		
		private Spinner spinner1,spinner2,spinner3;
		private ArrayAdapter<string> adapter1,adapter2,adapter3;
		private List<string> list1,list2,list3;
		
		private static View SearchView;
		private AlertDialog alertDialog1;
		
		/// <summary>
		/// Passed to the location client by InitLocation as its accuracy mode and coordinate type.
		/// </summary>
		private LocationClientOption.LocationMode tempMode = LocationClientOption.LocationMode.HightAccuracy;
		private string tempcoor = "bd09ll";
		
		/// <summary>
		/// searchType is a query-string fragment added only to channel requests. searchType2 is the
		/// search keyword. searchCom picks the endpoint and handler: "channel", "actives", or any
		/// other value for keyword search, which OnEditorAction sets as "search".
		/// </summary>
		private String searchType = "";
		private String searchType2 = "";
		private String searchCom = "channel";
		
		protected override void OnResume() {
		base.OnResume();
		MobclickAgent.OnPageStart("MainNearPage");
		MobclickAgent.OnResume(this);
		}
		protected override void OnPause() {
		base.OnPause();
		MobclickAgent.OnPageEnd("MainNearPage");
		MobclickAgent.OnPause(this);
		}
		
		/// <summary>
		/// Unless MainActivity.tabId is "find", Back is consumed here and toggles MainActivity.sm
		/// on the Up action. On the "find" tab the default key handling runs.
		/// </summary>
		public override Boolean OnKeyUp(Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back && !(MainActivity.tabId.Equals("find"))) {
				if (e.Action == KeyEventActions.Up) {
					MainActivity.sm.Toggle();
				}
				return true;
			}else{
				return base.OnKeyUp(keyCode, e);
			}
		}
		
		/// <summary>
		/// Stops location updates while the page is not visible. The client was created in
		/// OnCreate, so it exists by this point.
		/// </summary>
		protected override void OnStop ()
		{
			mLocationClient.Stop ();
			base.OnStop ();
		}
		
		private void InitLocation()
		{
			LocationClientOption option = new LocationClientOption();
			option.SetLocationMode (tempMode);
			option.CoorType = tempcoor;
			// A scan interval of 1000 asks for repeated fixes, but OnReceiveLocation stops the
			// client at the first one.
			int span=1000;
			option.ScanSpan = span;
			option.SetIsNeedAddress (false);
			
			mLocationClient.LocOption=option;
		}
		
		public void OnReceiveLocation(BDLocation location)
		{
            // Stopping first means each Start call leads to a single FirstLoad rather than one
            // load per scan.
            mLocationClient.Stop();
			
			
			double latitude = location.Latitude;
			double longitude = location.Longitude;
			lat = location.Latitude;
			lng = location.Longitude;
			
			FirstLoad(latitude,longitude);
		}
		
		/// <summary>
		/// Flinging marks the adapter busy. Idle or touch scrolling clears the flag and redraws the
		/// rows. The event is then passed on to lv.
		/// </summary>
		public void OnScrollStateChanged(AbsListView view, Android.Widget.ScrollState scrollState) {

			switch (scrollState) {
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
		
	#region implemented abstract members of IOnScrollListener
			/// <summary>
			/// Because SetOnScrollListener(this) replaced lv's own listener, scroll positions are
			/// passed back to lv so its own scroll handling still runs.
			/// </summary>
			public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
			{
				lv.OnScroll (view, firstVisibleItem, visibleItemCount, totalItemCount);
			}
			
			/// <summary>
			/// After the first page, page becomes 2, and the request asks for page=2&amp;num=20 at
			/// the stored lng and lat. The actives request leaves out the category filter, and the
			/// search request sends the keyword instead.
			/// </summary>
			public void onLoad ()
			{
				page++;
				if (searchCom == "channel") {
					HttpRequest.AsyncGet ("http://api.solmerex.com.cn/FindChannelList.ashx?page=" + page + "&num=" + size + "&lng=" + lng + "&lat=" + lat + searchType, finish, true);
				}else if (searchCom == "actives"){
					HttpRequest.AsyncGet ("http://api.solmerex.com.cn/FindGeoActivesList.ashx?page=" + page + "&num=" + size + "&lng=" + lng + "&lat=" + lat, finish_actives, true);
				}else{
					HttpRequest.AsyncGet ("http://api.solmerex.com.cn/SearchChannel.ashx?page=" + page + "&num=" + size + "&lng=" + lng + "&lat=" + lat+ "&key=" + searchType2, finish, true);
				}
			}
			
			/// <summary>
			/// Does not request data itself. It restarts location, and the next fix reaches
			/// FirstLoad through OnReceiveLocation. Calls made while a refresh is pending are
			/// ignored.
			/// </summary>
			public void onRefresh ()
			{
				if (!refresh) {
					refresh = true;
					page = 1;
					mLocationClient.Start();
				}
			}
			
			/// <summary>
			/// Always asks for page 1 at the given coordinates, choosing the endpoint the same way
			/// onLoad does.
			/// </summary>
			public void FirstLoad(double lat,double lng)
			{
				if (searchCom == "channel") {
					HttpRequest.AsyncGet ("http://api.solmerex.com.cn/FindChannelList.ashx?page=1&num=" + size + "&lng=" + lng + "&lat=" + lat+searchType, finish, true);
				} else if(searchCom == "actives"){
					HttpRequest.AsyncGet ("http://api.solmerex.com.cn/FindGeoActivesList.ashx?page=1&num=" + size + "&lng=" + lng + "&lat=" + lat, finish_actives, true);
				}else{
					HttpRequest.AsyncGet ("http://api.solmerex.com.cn/SearchChannel.ashx?page=1&num=" + size + "&lng=" + lng + "&lat=" + lat+ "&key=" + searchType2, finish, true);

				}
			}
			
			/// <summary>
			/// Parses the response, then makes every list and view change inside RunOnUiThread.
			/// Rows are tagged "actives". lv gets the row count of this page, or 0 when parsing
			/// yields null or code is not "0".
			/// </summary>
			public void finish_actives(HttpResponse result)
			{
				
				NearPageList listData = JsonConvert.DeserializeObject<NearPageList>(result.ToString());
			
			RunOnUiThread (delegate {
				if (lv.isLoadEnable()) {
					lv.onLoadComplete();
				}
				
				if (refresh) {
					main_listview_item.Clear ();
					refresh = false;
					lv.onRefreshComplete();
				}
				
				// Rows are added only when parsing succeeded and code is "0". A failed response
				// still ends the load or refresh state set above.
				if (listData != null && listData.code == "0") {
								
					foreach (NearPageListDetail item in listData.data.results) {
						NearPageItem dictionary = new NearPageItem();
						dictionary.c_type = "actives";
						dictionary.data = item;
						main_listview_item.Add(dictionary);
					}
				
								
					lv.setResultSize(listData.data.results.Length);
				}else{
					lv.setResultSize(0);
				}
				
				main_listview_Adapter.NotifyDataSetChanged ();
				
			});
														
			// The response stream is released right after the UI work is queued. The delegate uses
			// only listData, which is already parsed.
			result.Data.Dispose ();
			result.Data.Close ();
				
				
			}
			
			/// <summary>
			/// Handles both channel and keyword-search responses and tags their rows "channel".
			/// Apart from that tag and the handler it serves, it matches finish_actives.
			/// </summary>
			public void finish(HttpResponse result)
			{
				
				NearPageList listData = JsonConvert.DeserializeObject<NearPageList>(result.ToString());
			
			RunOnUiThread (delegate {
				if (lv.isLoadEnable()) {
					lv.onLoadComplete();
				}
				
				if (refresh) {
					main_listview_item.Clear ();
					refresh = false;
					lv.onRefreshComplete();
				}
				
				if (listData != null && listData.code == "0") {
								
					foreach (NearPageListDetail item in listData.data.results) {
						NearPageItem dictionary = new NearPageItem();
						dictionary.c_type = "channel";
						dictionary.data = item;
						main_listview_item.Add(dictionary);
					}
				
								
					lv.setResultSize(listData.data.results.Length);
				}else{
					lv.setResultSize(0);
				}
				
				main_listview_Adapter.NotifyDataSetChanged ();
				
			});
														
			// As in finish_actives, only the parsed listData is used after this, so the stream can
			// be released here.
			result.Data.Dispose ();
			result.Data.Close ();
				
				
			}
			
			
			#endregion
			
			protected override void OnCreate (Bundle bundle)
			{
				base.OnCreate (bundle);
				
				
				SetContentView (Resource.Layout.main_near_page);
				lv = FindViewById<AutoListView> (Resource.Id.listView);
				
				// The search box is inflated once into the static SearchView and hosted by the
				// dialog. OnEditorAction later reads the typed text from it.
				SearchView=LayoutInflater.Inflate (Resource.Layout.index_search_box, null);
				alertDialog1= new AlertDialog.Builder(this,AlertDialog.ThemeHoloLight).Create();
				alertDialog1.SetView(SearchView);
				EditText bmp=(EditText)SearchView.FindViewById(Resource.Id.index_search_input);
				bmp.SetOnEditorActionListener(this);
				

				
				Button leftmenu_btn = (Button)FindViewById (Resource.Id.leftmenu);
				leftmenu_btn.Click += delegate { MainActivity.sm.Toggle(); };
				
				Button channel_btn = (Button)FindViewById (Resource.Id.index_btn_channel);
				Button event_btn = (Button)FindViewById (Resource.Id.index_btn_event);
				Button search_btn = (Button)FindViewById (Resource.Id.index_btn_search);
				Button publish_btn = (Button)FindViewById (Resource.Id.publish_nearpage);
				
				// Passes data to ReadContextPage through its static pageItem, here a new item with
				// logintype "kai".
				publish_btn.Click += delegate {
					ReadContextPage.pageItem = new FindPageListDetail();
						ReadContextPage.pageItem.logintype = "kai";
						Intent n_intent = new Intent(this,typeof (ReadContextPage));
						this.StartActivityForResult(n_intent,0);
					};
				
				// Acts only when switching away from another mode. It swaps the highlight between
				// the two tab buttons and refreshes.
				channel_btn.Click+=delegate {
					if(!(searchCom.Equals("channel"))){
						searchCom = "channel";
						channel_btn.SetBackgroundResource(Resource.Drawable.classification_bg1);
						event_btn.SetBackgroundResource(Resource.Drawable.classification_bg);
						channel_btn.SetTextColor(Color.Rgb(243,94,85));
						event_btn.SetTextColor(Color.Rgb(255,255,255));
						
						onRefresh();
					}
				};		
				
				event_btn.Click+=delegate {
					if(!(searchCom.Equals("actives"))){
						searchCom = "actives";
						event_btn.SetBackgroundResource(Resource.Drawable.classification_bg1);
						channel_btn.SetBackgroundResource(Resource.Drawable.classification_bg);
						event_btn.SetTextColor(Color.Rgb(243,94,85));
						channel_btn.SetTextColor(Color.Rgb(255,255,255));
						
						onRefresh();
					}
				};
							
				// Each time the dialog opens, the input is cleared, focused, and the soft keyboard
				// is forced visible.
				search_btn.Click+=delegate {
					alertDialog1.Show();
					EditText input=(EditText)SearchView.FindViewById(Resource.Id.index_search_input);
					input.SetText("",TextView.BufferType.Normal);
					input.RequestFocus();
					alertDialog1.Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);
				};
				// Each page creates its own location client, with itself as the listener.
				if (mLocationClient == null) {
		        	mLocationClient = new LocationClient(this.ApplicationContext);
					mMyLocationListener = new MyLocationListener();
					mLocationClient.RegisterLocationListener(this);
					
					// Options are set before Start so the first fix already uses the chosen mode
					// and coordinate type.
					InitLocation();
					mLocationClient.Start();

		        }
				
				
				// The order of this list defines the positions that OnItemSelected maps to type
				// values.
				list1 =new List<string>();
		        list1.Add("全部");     
		        list1.Add("餐饮");
		        list1.Add("娱乐");
		        list1.Add("生活");
		        list1.Add("服装");
		        list1.Add("汽车");
		        list1.Add("其他");
		        list1.Add("株百");
		        spinner1 = (Spinner) FindViewById (Resource.Id.spinner1);
		        adapter1 = new ArrayAdapter<string>(this,Android.Resource.Layout.SimpleDropDownItem1Line, list1);
		        adapter1.SetDropDownViewResource(Resource.Layout.Spinner);
		        spinner1.Adapter = adapter1;
		        spinner1.SetSelection(0, true);
				spinner1.OnItemSelectedListener = this;
				
				
				
				// spinner2 and spinner3 each hold one placeholder entry and have no listener, so
				// they do not change any request.
				list2 =new List<string>();
				list2.Add("排序");  
		         spinner2 = (Spinner) FindViewById (Resource.Id.spinner2);
		        adapter2 = new ArrayAdapter<string>(this,Android.Resource.Layout.SimpleDropDownItem1Line, list2);
		        adapter2.SetDropDownViewResource(Resource.Layout.Spinner);
		        spinner2.Adapter = adapter2;
				
				list3 =new List<string>();
				list3.Add("范围"); 
		         spinner3 = (Spinner) FindViewById (Resource.Id.spinner3);
		        adapter3 = new ArrayAdapter<string>(this,Android.Resource.Layout.SimpleDropDownItem1Line, list3);
		        adapter3.SetDropDownViewResource(Resource.Layout.Spinner);
		        spinner3.Adapter = adapter3;
				
			
				lv.SetOnScrollListener(this);
				lv.setOnRefreshListener(this);
				lv.setOnLoadListener(this);
				// Matches the num value sent in every request.
				lv.setPageSize(size);
				
				main_listview_item = new List<NearPageItem> ();
				
				main_listview_Adapter = new NearPageListViewAdapter (this, main_listview_item);
				lv.Adapter = main_listview_Adapter;
				

				lv.VerticalScrollBarEnabled = false;
				
				
				// Channel and search rows open by objectId, and actives rows open by channelId;
				// both pass templateId. Any exception from a cast or lookup is caught, so that
				// click does nothing.
				lv.ItemClick += (sender, e) => {
					try{
					if (searchCom.Equals("channel") || searchCom.Equals("search")) {
						ReadContextPage.pageItem = new FindPageListDetail();
						ReadContextPage.pageItem.logintype = "channel";
						ReadContextPage.pageItem.channelId = ((NearPageListDetail) (((NearPageItem) lv.GetItemAtPosition (e.Position)).data)).objectId;
						ReadContextPage.pageItem.templateId = ((NearPageListDetail) (((NearPageItem) lv.GetItemAtPosition (e.Position)).data)).templateId;
						
						Intent intent = new Intent(this,typeof (ReadContextPage));
						this.StartActivityForResult(intent,0);
					}else{
						ReadContextPage.pageItem = new FindPageListDetail();
						ReadContextPage.pageItem.logintype = "channel";
						ReadContextPage.pageItem.channelId = ((NearPageListDetail) (((NearPageItem) lv.GetItemAtPosition (e.Position)).data)).channelId;
						ReadContextPage.pageItem.templateId = ((NearPageListDetail) (((NearPageItem) lv.GetItemAtPosition (e.Position)).data)).templateId;
						
						Intent intent = new Intent(this,typeof (ReadContextPage));
						this.StartActivityForResult(intent,0);
						}
					}catch{
						
					}
				}; 
				
			}
			
			
			/// <summary>
			/// Positions map to spinner1's list in order: 餐饮 to 汽车 send 2 to 6, 其他 sends 0 and
			/// 株百 sends "zb". Position 0 clears the filter.
			/// </summary>
			public void OnItemSelected(AdapterView parent, View view, int position, long id)
		    {
		         // Any selection refreshes, including position 0. searchType reaches only channel
		         // requests, so in actives or search mode the reload is not filtered.
		         if(position == 0)
		         {
		             searchType = "";
		         }
		         else if(position == 1)
		         {
		             searchType = "&type=2";
		         }
		         else if(position == 2)
		         {
		             searchType = "&type=3";
		         }
		         else if(position == 3)
		         {
		             searchType = "&type=4";
		         }
		         else if(position == 4)
		         {
		             searchType = "&type=5";
		         }
		         else if(position == 5)
		         {
		             searchType = "&type=6";
		         }
		         else if(position == 6)
		         {
		             searchType = "&type=0";
		         }
		         else if(position == 7)
		         {
		             searchType = "&type=zb";
		         }
		         
		         onRefresh();
		    }

		    public void OnNothingSelected(AdapterView parent)
		    {
		        // Do nothing.
		    }
			
			/// <summary>
			/// Reacts only to the Search action. Empty text just hides the dialog. Non-empty text
			/// switches to search mode, clears both tab highlights and refreshes. Returning false
			/// lets default editor handling run as well.
			/// </summary>
			public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
			{
				if(actionId == ImeAction.Search)
				{
					alertDialog1.Hide();
					TextView search_txt=(TextView)SearchView.FindViewById(Resource.Id.index_search_input);
					if(search_txt.Text.Length>0){
					searchCom = "search";
					searchType2 = search_txt.Text;
					this.FindViewById<Button>(Resource.Id.index_btn_channel).SetBackgroundResource(Resource.Drawable.classification_bg);
					this.FindViewById<Button>(Resource.Id.index_btn_event).SetBackgroundResource(Resource.Drawable.classification_bg);
					
					this.FindViewById<Button>(Resource.Id.index_btn_channel).SetTextColor(Color.Rgb(255,255,255));
					this.FindViewById<Button>(Resource.Id.index_btn_event).SetTextColor(Color.Rgb(255,255,255));
					onRefresh();
					}
				}
				return false;
			}
	}
}
