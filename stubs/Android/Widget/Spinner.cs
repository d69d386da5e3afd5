// Stand-in of Android's android.widget.AbsSpinner and Spinner: an adapter view with one selected item; choosing an item selects it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AbsSpinner", DoNotGenerateAcw = true)]
	public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
	{
		ISpinnerAdapter adapter;

		public AbsSpinner (Context context) : base (context) { }
		public AbsSpinner (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AbsSpinner (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected AbsSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The adapter; a non-empty adapter selects its first item.</summary>
		public override ISpinnerAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				SelectPosition (adapter != null && adapter.Count > 0 ? 0 : InvalidPosition);
			}
		}

		public override View SelectedView => SelectedItemPosition < 0 ? null : RowView (SelectedItemPosition);

		public override void SetSelection (int position) => SelectPosition (position);
		public virtual void SetSelection (int position, bool animate) => SelectPosition (position);
	}

	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public class Spinner : AbsSpinner
	{
		public Spinner (Context context) : base (context) { }
		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Spinner (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Choosing item n in the drop-down list selects it.</summary>
		internal override bool ClickRow (int position)
		{
			SetSelection (position);
			return true;
		}
	}
}
