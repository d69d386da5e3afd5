// The sticky-headers list (com.refractored.components.stickylistheaders), written from its callers: a ListView with its adapter's section header above the rows
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.refractored.components.stickylistheaders.Interfaces;

namespace com.refractored.components.stickylistheaders
{
	public class StickyListHeadersListView : ListView, AbsListView.IOnScrollListener
	{
		public StickyListHeadersListView (Context context) : base (context) { }
		public StickyListHeadersListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public StickyListHeadersListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

		/// <summary>
		/// Told when the header of a section is clicked.
		/// </summary>
		public IOnHeaderListClickListener OnHeaderListClickListener { get; set; }

		View header;
		int headerPosition = -1;

		/// <summary>
		/// An IStickyListHeadersAdapter with rows puts its header after the list's header views.
		/// </summary>
		public override IListAdapter Adapter {
			get { return base.Adapter; }
			set {
				base.Adapter = value;
				var sticky = value as IStickyListHeadersAdapter;
				if (header == null && sticky != null && sticky.Count > 0) {
					header = sticky.GetHeaderView (0, null, this);
					header.Click += delegate {
						if (OnHeaderListClickListener != null)
							OnHeaderListClickListener.OnHeaderClick (this, header, 0, sticky.GetHeaderId (0), true);
					};
					headerPosition = HeaderViewsCount;
					AddHeaderView (header);
				}
			}
		}

		/// <summary>
		/// The section header is no position of the list (it sits on top of the rows): an item click
		/// has the position that the list's own header views and the adapter's rows give, as the callers count.
		/// </summary>
		public override bool PerformItemClick (View view, int position, long id)
		{
			if (header != null && position == headerPosition)
				return false;
			return base.PerformItemClick (view, header != null && position > headerPosition ? position - 1 : position, id);
		}

		/// <summary>The item at a position as the callers count it (the section header left out, as in PerformItemClick).</summary>
		public override Java.Lang.Object GetItemAtPosition (int position)
		{
			return base.GetItemAtPosition (header != null && position >= headerPosition ? position + 1 : position);
		}

		public void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
		}

		public void OnScrollStateChanged (AbsListView view, ScrollState scrollState)
		{
		}
	}
}
