// Stand-in of Android's android.widget.AdapterView: a ViewGroup whose rows come from an adapter; it keeps its listeners and
// fires ItemClick (PerformItemClick) and ItemSelected. Rows are made by the adapter's GetView when asked; nothing is laid out.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;
		public const long InvalidRowId = long.MinValue;

		IOnItemSelectedListener onItemSelected;
		int selectedPosition = InvalidPosition;
		int notifiedPosition = InvalidPosition;
		bool selectionCheckPosted;

		public AdapterView (Context context) : base (context) { }
		public AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AdapterView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The adapter, untyped; AdapterView&lt;T&gt; and subclasses give it a type.</summary>
		protected abstract Java.Lang.Object RawAdapter { get; set; }
		public abstract View SelectedView { get; }
		public abstract void SetSelection (int position);

		IAdapter AnyAdapter => RawAdapter as IAdapter;

		/// <summary>Rows before the adapter's rows (a ListView's header views).</summary>
		internal virtual int LeadingRows => 0;
		internal virtual int TrailingRows => 0;

		/// <summary>The number of rows: the adapter's, plus any header and footer rows.</summary>
		public virtual int Count => LeadingRows + (AnyAdapter?.Count ?? 0) + TrailingRows;

		public virtual Java.Lang.Object GetItemAtPosition (int position)
		{
			var adapter = AnyAdapter;
			int p = position - LeadingRows;
			// A position past the adapter's last row gives null here; Android passes any
			// non-negative position to the adapter, which may throw, as ArrayAdapter does.
			return adapter == null || p < 0 || p >= adapter.Count ? null : adapter.GetItem (p);
		}

		public virtual long GetItemIdAtPosition (int position)
		{
			var adapter = AnyAdapter;
			int p = position - LeadingRows;
			// Likewise InvalidRowId here, where Android lets the adapter handle a too-large
			// position.
			return adapter == null || p < 0 || p >= adapter.Count ? InvalidRowId : adapter.GetItemId (p);
		}

		/// <summary>
		/// Every row counts as visible here; Android gives only the rows on screen.
		/// </summary>
		public virtual int FirstVisiblePosition => 0;
		public virtual int LastVisiblePosition => Count - 1;

		/// <summary>The position of a row view (or a view inside one), as far as the stand-in knows: header and footer views, else the row whose view this is.</summary>
		public virtual int GetPositionForView (View view)
		{
			for (var v = view; v != null; v = v.Parent as View)
				if (v.RowPosition >= 0 && v.RowOwner == this)
					return v.RowPosition;
			return InvalidPosition;
		}

		// ---- the rows (for the stand-in host: not Android API) ----

		/// <summary>The view of row n (0-based, over all rows) as the adapter makes it; null for a row without one.</summary>
		internal virtual View RowView (int position)
		{
			var adapter = AnyAdapter;
			int p = position - LeadingRows;
			if (adapter == null || p < 0 || p >= adapter.Count)
				return null;
			var v = adapter.GetView (p, null, this);
			if (v != null) {
				v.RowPosition = position;
				v.RowOwner = this;
			}
			return v;
		}

		/// <summary>What a tap on row n does: PerformItemClick with the row's view, position and id.</summary>
		internal virtual bool ClickRow (int position) => PerformItemClick (RowView (position), position, GetItemIdAtPosition (position));

		// ---- item clicks ----

		public IOnItemClickListener OnItemClickListener { get; set; }

		public virtual bool PerformItemClick (View view, int position, long id)
		{
			var l = OnItemClickListener;
			if (l == null)
				return false;
			l.OnItemClick (this, view, position, id);
			return true;
		}

		public event EventHandler<ItemClickEventArgs> ItemClick {
			add => AddItemHandler (ref itemClickImplementor, value, () => OnItemClickListener, l => OnItemClickListener = l);
			remove => RemoveItemHandler (ref itemClickImplementor, value, l => OnItemClickListener = l);
		}
		IOnItemClickListenerImplementor itemClickImplementor;

		static void AddItemHandler (ref IOnItemClickListenerImplementor impl, EventHandler<ItemClickEventArgs> value, Func<IOnItemClickListener> get, Action<IOnItemClickListener> set)
		{
			if (impl == null || get () != impl) {
				impl = new IOnItemClickListenerImplementor ();
				set (impl);
			}
			impl.Handler += value;
		}

		static void RemoveItemHandler (ref IOnItemClickListenerImplementor impl, EventHandler<ItemClickEventArgs> value, Action<IOnItemClickListener> set)
		{
			if (impl == null)
				return;
			impl.Handler -= value;
			if (impl.Handler == null) {
				set (null);
				impl = null;
			}
		}

		// ---- selection ----

		public virtual int SelectedItemPosition => selectedPosition;
		public virtual long SelectedItemId => GetItemIdAtPosition (selectedPosition);
		public virtual Java.Lang.Object SelectedItem => selectedPosition < 0 ? null : GetItemAtPosition (selectedPosition);

		public IOnItemSelectedListener OnItemSelectedListener {
			get => onItemSelected;
			set { onItemSelected = value; PostSelectionCheck (); }
		}

		/// <summary>Moves the selection; the selected listener hears of a change on the UI queue, as after Android's next layout.</summary>
		internal void SelectPosition (int position)
		{
			selectedPosition = position;
			PostSelectionCheck ();
		}

		internal void PostSelectionCheck ()
		{
			if (selectionCheckPosted)
				return;
			selectionCheckPosted = true;
			Android.App.Host.Post (() => {
				selectionCheckPosted = false;
				if (selectedPosition == notifiedPosition || onItemSelected == null)
					return;
				notifiedPosition = selectedPosition;
				if (selectedPosition >= 0 && selectedPosition < Count)
					onItemSelected.OnItemSelected (this, RowView (selectedPosition), selectedPosition, GetItemIdAtPosition (selectedPosition));
				else
					onItemSelected.OnNothingSelected (this);
			});
		}

		public event EventHandler<ItemSelectedEventArgs> ItemSelected {
			add {
				if (itemSelectedImplementor == null || OnItemSelectedListener != itemSelectedImplementor)
					OnItemSelectedListener = itemSelectedImplementor = new IOnItemSelectedListenerImplementor ();
				itemSelectedImplementor.Handler += value;
			}
			remove {
				if (itemSelectedImplementor != null)
					itemSelectedImplementor.Handler -= value;
			}
		}
		IOnItemSelectedListenerImplementor itemSelectedImplementor;

		// ---- listener interfaces and event arguments ----

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		[Register ("android/widget/AdapterView$OnItemClickListener", "", "Android.Widget.AdapterView/IOnItemClickListenerInvoker")]
		public interface IOnItemClickListener : IJavaObject
		{
			[Register ("onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "")]
			void OnItemClick (AdapterView parent, View view, int position, long id);
		}

		[Register ("android/widget/AdapterView$OnItemClickListener", DoNotGenerateAcw = true)]
		internal sealed class IOnItemClickListenerInvoker : Java.Lang.Object, IOnItemClickListener
		{
			public IOnItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnItemClick (AdapterView parent, View view, int position, long id)
				=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", parent, view, position, id);
		}

		internal sealed class IOnItemClickListenerImplementor : Java.Lang.Object, IOnItemClickListener
		{
			public EventHandler<ItemClickEventArgs> Handler;
			public void OnItemClick (AdapterView parent, View view, int position, long id) => Handler?.Invoke (parent, new ItemClickEventArgs (parent, view, position, id));
		}

		[Register ("android/widget/AdapterView$OnItemSelectedListener", "", "Android.Widget.AdapterView/IOnItemSelectedListenerInvoker")]
		public interface IOnItemSelectedListener : IJavaObject
		{
			[Register ("onItemSelected", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "")]
			void OnItemSelected (AdapterView parent, View view, int position, long id);
			[Register ("onNothingSelected", "(Landroid/widget/AdapterView;)V", "")]
			void OnNothingSelected (AdapterView parent);
		}

		[Register ("android/widget/AdapterView$OnItemSelectedListener", DoNotGenerateAcw = true)]
		internal sealed class IOnItemSelectedListenerInvoker : Java.Lang.Object, IOnItemSelectedListener
		{
			public IOnItemSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			public void OnItemSelected (AdapterView parent, View view, int position, long id)
				=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onItemSelected", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", parent, view, position, id);
			public void OnNothingSelected (AdapterView parent)
				=> JNIBridge.Invoke (JNIBridge.ToJava (Handle), "onNothingSelected", "(Landroid/widget/AdapterView;)V", parent);
		}

		internal sealed class IOnItemSelectedListenerImplementor : Java.Lang.Object, IOnItemSelectedListener
		{
			public EventHandler<ItemSelectedEventArgs> Handler;
			public void OnItemSelected (AdapterView parent, View view, int position, long id) => Handler?.Invoke (parent, new ItemSelectedEventArgs (parent, view, position, id));
			/// <summary>
			/// Dropped here; Mono.Android raises its NothingSelected event for this call.
			/// </summary>
			public void OnNothingSelected (AdapterView parent) { }
		}
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		public AdapterView (Context context) : base (context) { }
		public AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AdapterView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract T Adapter { get; set; }

		protected override Java.Lang.Object RawAdapter {
			get => Adapter as Java.Lang.Object ?? Adapter.JavaCast<Java.Lang.Object> ();
			set => Adapter = value as T ?? value.JavaCast<T> ();
		}
	}
}
