// Stand-in of Android's android.widget.Adapter, android.widget.ListAdapter and android.widget.SpinnerAdapter: the rows of a list view.
using System;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/Adapter", "", "Android.Widget.IAdapterInvoker")]
	public interface IAdapter : IJavaObject
	{
		/// <summary>
		/// Android's Adapter also declares getItemViewType, getViewTypeCount, hasStableIds and
		/// isEmpty; this stub declares none of them.
		/// </summary>
		int Count {
			[Register ("getCount", "()I", "")] get;
		}

		[Register ("getItem", "(I)Ljava/lang/Object;", "")]
		Java.Lang.Object GetItem (int position);

		[Register ("getItemId", "(I)J", "")]
		long GetItemId (int position);

		[Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "")]
		View GetView (int position, View convertView, ViewGroup parent);

		[Register ("registerDataSetObserver", "(Landroid/database/DataSetObserver;)V", "")]
		void RegisterDataSetObserver (DataSetObserver observer);

		[Register ("unregisterDataSetObserver", "(Landroid/database/DataSetObserver;)V", "")]
		void UnregisterDataSetObserver (DataSetObserver observer);
	}

	/// <summary>
	/// Android's ListAdapter declares areAllItemsEnabled and isEnabled(int); this stub's list
	/// adapter adds nothing to the plain adapter.
	/// </summary>
	[Register ("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
	public interface IListAdapter : IAdapter
	{
	}

	[Register ("android/widget/SpinnerAdapter", "", "Android.Widget.ISpinnerAdapterInvoker")]
	public interface ISpinnerAdapter : IAdapter
	{
		[Register ("getDropDownView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "")]
		View GetDropDownView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/Adapter", DoNotGenerateAcw = true)]
	internal class IAdapterInvoker : Java.Lang.Object, IAdapter
	{
		public IAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected object Call (string name, string sig, params object [] args) => JNIBridge.Invoke (JNIBridge.ToJava (Handle), name, sig, args);

		public int Count => Convert.ToInt32 (Call ("getCount", "()I"));
		public Java.Lang.Object GetItem (int position) => (Java.Lang.Object) JavaConvert.FromJava (Call ("getItem", "(I)Ljava/lang/Object;", position), typeof (Java.Lang.Object));
		public long GetItemId (int position) => Convert.ToInt64 (Call ("getItemId", "(I)J", position));
		public View GetView (int position, View convertView, ViewGroup parent)
			=> (View) JavaConvert.FromJava (Call ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", position, convertView, parent), typeof (View));
		public void RegisterDataSetObserver (DataSetObserver observer) => Call ("registerDataSetObserver", "(Landroid/database/DataSetObserver;)V", observer);
		public void UnregisterDataSetObserver (DataSetObserver observer) => Call ("unregisterDataSetObserver", "(Landroid/database/DataSetObserver;)V", observer);
	}

	[Register ("android/widget/ListAdapter", DoNotGenerateAcw = true)]
	internal sealed class IListAdapterInvoker : IAdapterInvoker, IListAdapter
	{
		public IListAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/widget/SpinnerAdapter", DoNotGenerateAcw = true)]
	internal sealed class ISpinnerAdapterInvoker : IAdapterInvoker, ISpinnerAdapter
	{
		public ISpinnerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public View GetDropDownView (int position, View convertView, ViewGroup parent)
			=> (View) JavaConvert.FromJava (Call ("getDropDownView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", position, convertView, parent), typeof (View));
	}
}
