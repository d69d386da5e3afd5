// The three pages of the tip-offs screen (Disclose: all, handled, mine), written from their callers: each a list of tip-offs
using System.Collections.Generic;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace braritix
{
	/// <summary>
	/// Shows its items in a list; the items come with the tip-offs' own issue.
	/// </summary>
	public class DiscloseFragment : Fragment
	{
		protected string mContent = "";
		protected List<DisclosePageItem> items = new List<DisclosePageItem> ();
		protected DisclosePageListViewAdapter adapter;

		public DiscloseFragment (string content)
		{
			mContent = content;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			adapter = new DisclosePageListViewAdapter (inflater, items);
			var list = new ListView (Activity);
			list.Adapter = adapter;
			return list;
		}
	}

	public class AllDiscloseFragment : DiscloseFragment
	{
		public static DisclosePageListViewAdapter main_listview_Adapter;

		public AllDiscloseFragment (string content) : base (content) { }

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView (inflater, container, savedInstanceState);
			main_listview_Adapter = adapter;
			return view;
		}
	}

	public class ComDiscloseFragment : DiscloseFragment
	{
		public ComDiscloseFragment (string content) : base (content) { }
	}

	public class MyDiscloseFragment : DiscloseFragment
	{
		public static List<DisclosePageItem> main_listview_item;
		public static DisclosePageListViewAdapter main_listview_Adapter;

		public MyDiscloseFragment (string content) : base (content) { }

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView (inflater, container, savedInstanceState);
			main_listview_item = items;
			main_listview_Adapter = adapter;
			return view;
		}
	}
}
