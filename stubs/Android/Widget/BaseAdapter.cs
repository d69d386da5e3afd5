// Stand-in of Android's android.widget.BaseAdapter (and Mono.Android's BaseAdapter<T>): the usual base of list adapters; tells its observers of changes.
using System;
using System.Collections.Generic;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();

		public BaseAdapter () { }
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual View GetDropDownView (int position, View convertView, ViewGroup parent) => GetView (position, convertView, parent);
		public virtual int GetItemViewType (int position) => 0;
		public virtual int ViewTypeCount => 1;
		public virtual bool HasStableIds => false;
		public virtual bool IsEmpty => Count == 0;
		public virtual bool AreAllItemsEnabled () => true;
		public virtual bool IsEnabled (int position) => true;

		/// <summary>
		/// A null observer is ignored and one can be added twice; Android throws for both.
		/// </summary>
		public virtual void RegisterDataSetObserver (DataSetObserver observer) { if (observer != null) lock (observers) observers.Add (observer); }
		/// <summary>
		/// Removing an observer that is not registered does nothing here; Android throws.
		/// </summary>
		public virtual void UnregisterDataSetObserver (DataSetObserver observer) { lock (observers) observers.Remove (observer); }

		DataSetObserver [] Observers () { lock (observers) return observers.ToArray (); }
		public virtual void NotifyDataSetChanged () { foreach (var o in Observers ()) o.OnChanged (); }
		public virtual void NotifyDataSetInvalidated () { foreach (var o in Observers ()) o.OnInvalidated (); }
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public BaseAdapter () { }
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract T this [int position] { get; }

		/// <summary>The item as a Java object: itself when it is one, else converted (strings, numbers).</summary>
		public override Java.Lang.Object GetItem (int position)
		{
			object item = this [position];
			return item as Java.Lang.Object ?? JavaConvert.FromJava (JavaConvert.ToJava (item), typeof (Java.Lang.Object)) as Java.Lang.Object;
		}
	}
}
