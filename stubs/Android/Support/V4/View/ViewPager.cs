// Stand-in of the Android support library's android.support.v4.view.ViewPager: a view group of pages from a PagerAdapter.
// It keeps the current page and its neighbours (OffscreenPageLimit) made, as Android does; only the current page is on screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup
	{
		sealed class ItemInfo
		{
			public Java.Lang.Object Object;
			public int Position;
		}

		readonly List<ItemInfo> items = new List<ItemInfo> ();
		PagerAdapter adapter;
		Observer observer;
		IOnPageChangeListener onPageChange;
		int current;
		int offscreenPageLimit = 1;

		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		sealed class Observer : DataSetObserver
		{
			readonly ViewPager pager;
			public Observer (ViewPager pager) { this.pager = pager; }
			public override void OnChanged () => pager.DataSetChanged ();
			public override void OnInvalidated () => pager.DataSetChanged ();
		}

		/// <summary>The adapter: setting one drops the old pages and makes the first ones.</summary>
		public virtual PagerAdapter Adapter {
			get => adapter;
			set {
				if (adapter != null) {
					adapter.UnregisterDataSetObserver (observer);
					adapter.StartUpdate (this);
					foreach (var ii in items)
						adapter.DestroyItem (this, ii.Position, ii.Object);
					adapter.FinishUpdate (this);
					items.Clear ();
					RemoveAllViews ();
					current = 0;
				}
				adapter = value;
				if (adapter != null) {
					observer = observer ?? new Observer (this);
					adapter.RegisterDataSetObserver (observer);
					Populate ();
				}
			}
		}

		public virtual int CurrentItem {
			get => current;
			set => SetCurrentItem (value, true);
		}

		public virtual void SetCurrentItem (int item) => SetCurrentItem (item, true);

		/// <summary>
		/// smoothScroll is ignored and the page changes at once; only OnPageSelected is sent, while
		/// Android also reports OnPageScrolled, and OnPageScrollStateChanged when scrolling
		/// smoothly.
		/// </summary>
		public virtual void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count <= 0)
				return;
			item = Math.Max (0, Math.Min (item, adapter.Count - 1));
			bool changed = item != current;
			current = item;
			Populate ();
			if (changed)
				DispatchPageSelected (item);
		}

		public virtual int OffscreenPageLimit {
			get => offscreenPageLimit;
			set {
				offscreenPageLimit = Math.Max (1, value);
				Populate ();
			}
		}

		void Populate ()
		{
			if (adapter == null)
				return;
			// A count that changed without NotifyDataSetChanged is used as is; Android throws
			// IllegalStateException for it.
			int count = adapter.Count;
			adapter.StartUpdate (this);
			int first = Math.Max (0, current - offscreenPageLimit), last = Math.Min (count - 1, current + offscreenPageLimit);
			foreach (var ii in items.Where (i => i.Position < first || i.Position > last).ToList ()) {
				items.Remove (ii);
				adapter.DestroyItem (this, ii.Position, ii.Object);
			}
			for (int p = first; p <= last; p++)
				if (!items.Any (i => i.Position == p))
					items.Add (new ItemInfo { Position = p, Object = adapter.InstantiateItem (this, p) });
			items.Sort ((a, b) => a.Position.CompareTo (b.Position));
			var cur = items.FirstOrDefault (i => i.Position == current);
			if (cur != null)
				adapter.SetPrimaryItem (this, current, cur.Object);
			adapter.FinishUpdate (this);
		}

		void DataSetChanged ()
		{
			if (adapter == null)
				return;
			int count = adapter.Count;
			bool destroyed = false;
			foreach (var ii in items.ToList ()) {
				int newPos = adapter.GetItemPosition (ii.Object);
				if (newPos == PagerAdapter.PositionUnchanged)
					continue;
				if (newPos == PagerAdapter.PositionNone) {
					if (!destroyed) {
						adapter.StartUpdate (this);
						destroyed = true;
					}
					items.Remove (ii);
					adapter.DestroyItem (this, ii.Position, ii.Object);
					continue;
				}
				// current is left as it was even when this item is the current page; Android moves
				// the current item with it, and on the clamp below it also sends OnPageSelected
				// when the index changes.
				ii.Position = newPos;
			}
			if (destroyed)
				adapter.FinishUpdate (this);
			current = Math.Max (0, Math.Min (current, count - 1));
			Populate ();
		}

		/// <summary>Only the current page is on screen.</summary>
		internal override IEnumerable<Android.Views.View> ShownChildren {
			get {
				var cur = items.FirstOrDefault (i => i.Position == current);
				if (cur == null || adapter == null)
					return Enumerable.Empty<Android.Views.View> ();
				return base.ShownChildren.Where (v => adapter.IsViewFromObject (v, cur.Object)).ToList ();
			}
		}

		// ---- page changes ----

		public virtual void SetOnPageChangeListener (IOnPageChangeListener listener) { onPageChange = listener; }

		void DispatchPageSelected (int position) => onPageChange?.OnPageSelected (position);

		[Register ("android/support/v4/view/ViewPager$OnPageChangeListener", "", "Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker")]
		public interface IOnPageChangeListener : IJavaObject
		{
			[Register ("onPageScrollStateChanged", "(I)V", "")]
			void OnPageScrollStateChanged (int state);
			[Register ("onPageScrolled", "(IFI)V", "")]
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			[Register ("onPageSelected", "(I)V", "")]
			void OnPageSelected (int position);
		}

		[Register ("android/support/v4/view/ViewPager$OnPageChangeListener", DoNotGenerateAcw = true)]
		internal sealed class IOnPageChangeListenerInvoker : Java.Lang.Object, IOnPageChangeListener
		{
			public IOnPageChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			object Call (string name, string sig, params object [] args) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), name, sig, args);
			public void OnPageScrollStateChanged (int state) => Call ("onPageScrollStateChanged", "(I)V", state);
			public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels) => Call ("onPageScrolled", "(IFI)V", position, positionOffset, positionOffsetPixels);
			public void OnPageSelected (int position) => Call ("onPageSelected", "(I)V", position);
		}
	}
}
