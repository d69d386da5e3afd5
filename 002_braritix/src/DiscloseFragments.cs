// The three pages of the tip-offs screen (Disclose: all, handled, mine), written from their callers: each a list of tip-offs
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using PEngine.Network;

namespace braritix
{
	/// <summary>
	/// Shows the tip-offs of its type (GetDiscloseList.ashx?type=all|com|my), loaded again each time the page resumes;
	/// tapping a row opens it in ReadContextPage.
	/// </summary>
	public class DiscloseFragment : Fragment
	{
		protected string mContent = "";
		protected List<DisclosePageItem> items = new List<DisclosePageItem> ();
		protected DisclosePageListViewAdapter adapter;
		/// <summary>
		/// "all", "com" or "my", fixed by each subclass; it is both the query's type value and what
		/// decides whether a row shows its delete button.
		/// </summary>
		private string type;

		public DiscloseFragment (string content, string type)
		{
			mContent = content;
			this.type = type;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.disclose_item, null);
			ListView lv = view.FindViewById<ListView> (Resource.Id.listview_disclose_main);
			// The adapter holds the same items list, so finish changes it in place and only needs
			// NotifyDataSetChanged.
			adapter = new DisclosePageListViewAdapter (inflater, items);
			lv.Adapter = adapter;
			lv.ItemClick += (sender, e) => {
				ReadContextPage.pageItem = new FindPageListDetail ();
				ReadContextPage.pageItem.logintype = "disclose";
				ReadContextPage.pageItem.templateId = "disclose";
				// ReadContextPage reads the static pageItem, so it is set before the activity
				// starts; the tapped row's data is a DisclosePageListDetail, as finish adds it.
				ReadContextPage.pageItem.objectId = ((DisclosePageListDetail)items[e.Position].data).ID;
				StartActivityForResult (new Intent (Disclose.c, typeof (ReadContextPage)), 0);
			};
			return view;
		}

		public override void OnResume ()
		{
			base.OnResume ();
			// The list is reloaded every time the page resumes, for example on coming back from
			// ReadContextPage; HttpRequest calls finish on a background thread.
			HttpRequest.AsyncGet ("http://api.solmerex.com.cn/GetDiscloseList.ashx?type=" + type, finish);
		}

		/// <summary>
		/// Replaces the rows with the answer's list; the rows of "mine" carry a type, which shows their delete button.
		/// </summary>
		public void finish (HttpResponse asynResult)
		{
			// The body is parsed on the background thread before it is disposed; only the list and
			// adapter changes go to the UI thread, where the adapter must be changed.
			DisclosePageList listData = JsonConvert.DeserializeObject<DisclosePageList> (asynResult.ToString ());
			asynResult.Data.Dispose ();
			Disclose.c.RunOnUiThread (() => {
				// The rows are cleared even when parsing fails or code is not "1", so a failed
				// load leaves an empty list; success here is "1", not "0" as in the other lists.
				items.Clear ();
				if (listData != null && listData.code == "1") {
					foreach (DisclosePageListDetail detail in listData.list) {
						// For type "my" the row's type is "my"; for "all" and "com" it is null.
						items.Add (new DisclosePageItem { data = detail, type = type == "my" ? type : null });
					}
				}
				adapter.NotifyDataSetChanged ();
			});
		}
	}

	public class AllDiscloseFragment : DiscloseFragment
	{
		public static DisclosePageListViewAdapter main_listview_Adapter;

		public AllDiscloseFragment (string content) : base (content, "all") { }

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView (inflater, container, savedInstanceState);
			// Each new view overwrites this static with its own adapter, so other code always
			// reaches the latest one.
			main_listview_Adapter = adapter;
			return view;
		}
	}

	public class ComDiscloseFragment : DiscloseFragment
	{
		public ComDiscloseFragment (string content) : base (content, "com") { }
	}

	public class MyDiscloseFragment : DiscloseFragment
	{
		public static List<DisclosePageItem> main_listview_item;
		public static DisclosePageListViewAdapter main_listview_Adapter;

		public MyDiscloseFragment (string content) : base (content, "my") { }

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView (inflater, container, savedInstanceState);
			// The list itself is exposed rather than a copy, so a change made elsewhere shows once
			// that code calls NotifyDataSetChanged on main_listview_Adapter.
			main_listview_item = items;
			main_listview_Adapter = adapter;
			return view;
		}
	}
}
