// Stand-in of Android's android.widget.AbsListView, ListView and GridView: adapter views of rows (a ListView also keeps
// header and footer views); the scroll listener is told of the rows when it is set and when the data change.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : AdapterView<IListAdapter>
	{
		IOnScrollListener onScroll;
		IListAdapter adapter;
		readonly Observer observer;

		public AbsListView (Context context) : base (context) { observer = new Observer (this); }
		public AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) { observer = new Observer (this); }
		public AbsListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { observer = new Observer (this); }
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { observer = new Observer (this); }

		public override IListAdapter Adapter {
			get => adapter;
			set {
				if (adapter != null)
					adapter.UnregisterDataSetObserver (observer);
				adapter = value;
				adapter?.RegisterDataSetObserver (observer);
				DataChanged ();
			}
		}

		sealed class Observer : DataSetObserver
		{
			readonly AbsListView list;
			public Observer (AbsListView list) { this.list = list; }
			public override void OnChanged () => list.DataChanged ();
			public override void OnInvalidated () => list.DataChanged ();
		}

		/// <summary>The rows changed: as after Android's next layout, the scroll listener hears of the rows.</summary>
		internal virtual void DataChanged () => InvokeOnScroll ();

		void InvokeOnScroll () => onScroll?.OnScroll (this, FirstVisiblePosition, Count, Count);

		public override View SelectedView => null;

		public virtual void SetOnScrollListener (IOnScrollListener l)
		{
			onScroll = l;
			InvokeOnScroll ();
		}

		/// <summary>
		/// For the stand-in host (not Android API): a finger moving up scrolls to the end (the scroll listener hears
		/// TouchScroll, then Idle); moving down at the top pulls the list down (TouchScroll, then touch down, moves, up).
		/// </summary>
		internal void Swipe (bool up)
		{
			onScroll?.OnScrollStateChanged (this, ScrollState.TouchScroll);
			if (up) {
				onScroll?.OnScrollStateChanged (this, ScrollState.Idle);
				return;
			}
			foreach (var (action, y) in new [] { (MotionEventActions.Down, 0), (MotionEventActions.Move, 150), (MotionEventActions.Move, 300), (MotionEventActions.Up, 300) })
				DispatchTouchEvent (MotionEvent.Obtain (0, 0, action, 0, y, 0));
		}

		public virtual void SmoothScrollToPosition (int position) { }
		public virtual void SmoothScrollToPositionFromTop (int position, int offset) { }

		[Register ("android/widget/AbsListView$OnScrollListener", "", "Android.Widget.AbsListView/IOnScrollListenerInvoker")]
		public interface IOnScrollListener : IJavaObject
		{
			[Register ("onScroll", "(Landroid/widget/AbsListView;III)V", "")]
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);

			[Register ("onScrollStateChanged", "(Landroid/widget/AbsListView;I)V", "")]
			void OnScrollStateChanged (AbsListView view, [GeneratedEnum] ScrollState scrollState);
		}

		[Register ("android/widget/AbsListView$OnScrollListener", DoNotGenerateAcw = true)]
		internal sealed class IOnScrollListenerInvoker : Java.Lang.Object, IOnScrollListener
		{
			public IOnScrollListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
				=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onScroll", "(Landroid/widget/AbsListView;III)V", view, firstVisibleItem, visibleItemCount, totalItemCount);
			public void OnScrollStateChanged (AbsListView view, ScrollState scrollState)
				=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onScrollStateChanged", "(Landroid/widget/AbsListView;I)V", view, (int) scrollState);
		}

		[Register ("android/widget/AbsListView$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int w, int h) : base (w, h) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public LayoutParams (Context c, IAttributeSet attrs) : base (c, attrs) { }
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	/// <summary>android.widget.AbsListView.OnScrollListener.SCROLL_STATE_*.</summary>
	public enum ScrollState
	{
		Idle = 0,
		TouchScroll = 1,
		Fling = 2,
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AbsListView
	{
		readonly List<View> headers = new List<View> ();
		readonly List<View> footers = new List<View> ();

		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override IListAdapter Adapter { get => base.Adapter; set => base.Adapter = value; }

		public virtual int HeaderViewsCount => headers.Count;
		public virtual int FooterViewsCount => footers.Count;
		internal override int LeadingRows => headers.Count;
		internal override int TrailingRows => footers.Count;
		/// <summary>The header and footer views, for the stand-in host.</summary>
		internal IReadOnlyList<View> HeaderViews => headers;
		internal IReadOnlyList<View> FooterViews => footers;

		public virtual void AddHeaderView (View v) => AddHeaderView (v, null, true);
		public virtual void AddHeaderView (View v, Java.Lang.Object data, bool isSelectable) { headers.Add (v); Adopt (v); DataChanged (); }
		public virtual void AddFooterView (View v) => AddFooterView (v, null, true);
		public virtual void AddFooterView (View v, Java.Lang.Object data, bool isSelectable) { footers.Add (v); Adopt (v); DataChanged (); }

		public virtual bool RemoveHeaderView (View v)
		{
			if (!headers.Remove (v))
				return false;
			Release (v);
			DataChanged ();
			return true;
		}

		public virtual bool RemoveFooterView (View v)
		{
			if (!footers.Remove (v))
				return false;
			Release (v);
			DataChanged ();
			return true;
		}

		void Adopt (View v)
		{
			if (v.Parent == null)
				v.Parent = this;
			v.RowOwner = this;
		}

		void Release (View v)
		{
			if (v.Parent == this)
				v.Parent = null;
			v.RowOwner = null;
			v.RowPosition = -1;
		}

		internal override void DataChanged ()
		{
			for (int i = 0; i < headers.Count; i++)
				headers [i].RowPosition = i;
			int first = headers.Count + (Adapter?.Count ?? 0);
			for (int i = 0; i < footers.Count; i++)
				footers [i].RowPosition = first + i;
			base.DataChanged ();
		}

		internal override View RowView (int position)
		{
			if (position >= 0 && position < headers.Count)
				return headers [position];
			int f = position - headers.Count - (Adapter?.Count ?? 0);
			if (f >= 0 && f < footers.Count)
				return footers [f];
			return base.RowView (position);
		}

		internal override View FindViewTraversal (int id)
		{
			var v = base.FindViewTraversal (id);
			foreach (var h in headers) {
				if (v != null)
					break;
				v = h.FindViewTraversal (id);
			}
			foreach (var f in footers) {
				if (v != null)
					break;
				v = f.FindViewTraversal (id);
			}
			return v;
		}

		public virtual int DividerHeight { get; set; } = 1;

		public override void SetSelection (int position) => SelectPosition (position);
	}

	[Register ("android/widget/GridView", DoNotGenerateAcw = true)]
	public class GridView : AbsListView
	{
		public GridView (Context context) : base (context) { }
		public GridView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public GridView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override IListAdapter Adapter { get => base.Adapter; set => base.Adapter = value; }
		public override void SetSelection (int position) => SelectPosition (position);
	}
}
