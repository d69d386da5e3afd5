// Stand-in of Android's android.database.DataSetObserver: told when an adapter's data changes.
using System;
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/DataSetObserver", DoNotGenerateAcw = true)]
	public abstract class DataSetObserver : Java.Lang.Object
	{
		public DataSetObserver () { }
		protected DataSetObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnChanged () { }
		public virtual void OnInvalidated () { }
	}
}
