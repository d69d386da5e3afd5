// Stand-in of the chat demo's Java class com.bmob.im.demo.adapter.base.BaseListAdapter (abstract in Java): keeps the
// list, context and inflater; getView has the subclass's bindView make the row, then hooks the row's views of the ids
// given to setOnInViewClickListener to their listeners
using System.Collections;
using System.Collections.Generic;
using Android.Views;

namespace com.bmob.im.demo.adapter.@base
{
	public class BaseListAdapter
	{
		public Android.Content.Context mContext;
		public LayoutInflater mInflater;
		IList list;
		readonly Dictionary<int, object> listeners = new Dictionary<int, object> ();

		public BaseListAdapter (Android.Content.Context context, IList list)
		{
			mContext = context;
			mInflater = LayoutInflater.From (context);
			this.list = list;
		}

		public int getCount () => list.Count;
		public object getItem (int position) => list [position];
		public long getItemId (int position) => position;
		public IList getList () => list;

		public void setList (IList list)
		{
			this.list = list;
			Changed ();
		}

		public void add (object item)
		{
			list.Add (item);
			Changed ();
		}

		/// <summary>The adapter (its managed side) tells the views that show it.</summary>
		void Changed () => (Android.Runtime.JNIBridge.PeerOf (this) as Android.Widget.BaseAdapter)?.NotifyDataSetChanged ();

		/// <summary>id is a java.lang.Integer; listener an OnInternalClickListener.</summary>
		public void setOnInViewClickListener (object id, object listener) => listeners [System.Convert.ToInt32 (id)] = listener;

		public View getView (int position, View convertView, ViewGroup parent)
		{
			var row = (View) Android.Runtime.JNIBridge.Invoke (this, "bindView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", position, convertView, parent);
			foreach (var l in listeners) {
				var view = row?.FindViewById (l.Key);
				view?.SetOnClickListener (new InternalClick { Row = row, Position = position, Item = getItem (position), Listener = l.Value });
			}
			return row;
		}

		sealed class InternalClick : Java.Lang.Object, View.IOnClickListener
		{
			public View Row;
			public int Position;
			public object Item, Listener;

			public void OnClick (View v) => Android.Runtime.JNIBridge.Invoke (Listener, "onClickListener",
				"(Landroid/view/View;Landroid/view/View;Ljava/lang/Integer;Ljava/lang/Object;)V", Row, v, Position, Item);
		}
	}
}
