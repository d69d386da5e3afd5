// Stand-in of the Android support library's android.support.v4.view.PagerAdapter: makes the pages of a ViewPager and tells it of changes.
using System;
using System.Collections.Generic;
using Android.Database;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace Android.Support.V4.View
{
	[Register ("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();

		public PagerAdapter () { }
		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);

		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => InstantiateItem ((Android.Views.View) container, position);
		public virtual Java.Lang.Object InstantiateItem (Android.Views.View container, int position)
			=> throw new UnsupportedOperationException ("Required method instantiateItem was not overridden");

		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) => DestroyItem ((Android.Views.View) container, position, @object);
		public virtual void DestroyItem (Android.Views.View container, int position, Java.Lang.Object @object)
			=> throw new UnsupportedOperationException ("Required method destroyItem was not overridden");

		public virtual void StartUpdate (ViewGroup container) => StartUpdate ((Android.Views.View) container);
		public virtual void StartUpdate (Android.Views.View container) { }
		public virtual void FinishUpdate (ViewGroup container) => FinishUpdate ((Android.Views.View) container);
		public virtual void FinishUpdate (Android.Views.View container) { }
		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object) => SetPrimaryItem ((Android.Views.View) container, position, @object);
		public virtual void SetPrimaryItem (Android.Views.View container, int position, Java.Lang.Object @object) { }

		public virtual int GetItemPosition (Java.Lang.Object @object) => PositionUnchanged;

		/// <summary>
		/// Duplicates are kept and a missing observer is ignored on removal; Android throws
		/// IllegalStateException for registering one twice or unregistering one never registered,
		/// and IllegalArgumentException for null.
		/// </summary>
		public virtual void RegisterDataSetObserver (DataSetObserver observer) { lock (observers) observers.Add (observer); }
		public virtual void UnregisterDataSetObserver (DataSetObserver observer) { lock (observers) observers.Remove (observer); }

		public virtual void NotifyDataSetChanged ()
		{
			DataSetObserver [] now;
			lock (observers)
				now = observers.ToArray ();
			// Observers are told in registration order; Android notifies them from last registered
			// to first.
			foreach (var o in now)
				o.OnChanged ();
		}
	}
}

namespace Java.Lang
{
	[Register ("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException () { }
		public UnsupportedOperationException (string message) : base (message) { }
		protected UnsupportedOperationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
