// Stand-in of Android's android.widget.ArrayAdapter (and Mono.Android's ArrayAdapter<T>): rows of items, each shown as its text in a
// TextView made from the row layout (an app layout is inflated; an android.R layout is a plain TextView).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : BaseAdapter
	{
		readonly List<Java.Lang.Object> items;
		readonly int resource, fieldId;
		int dropDownResource;

		public ArrayAdapter (Context context, int textViewResourceId) : this (context, textViewResourceId, 0, new List<Java.Lang.Object> ()) { }
		public ArrayAdapter (Context context, int resource, IList<Java.Lang.Object> objects) : this (context, resource, 0, objects) { }
		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList<Java.Lang.Object> objects)
		{
			Context = context;
			this.resource = dropDownResource = resource;
			fieldId = textViewResourceId;
			// The list is copied, so later changes to the caller's list don't show; Android keeps
			// the caller's list itself. A null list gives no rows here, where Android fails on
			// first use.
			items = objects == null ? new List<Java.Lang.Object> () : new List<Java.Lang.Object> (objects);
		}
		protected ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { items = new List<Java.Lang.Object> (); }

		public Context Context { get; }
		public override int Count => items.Count;
		public override Java.Lang.Object GetItem (int position) => items [position];
		public override long GetItemId (int position) => position;
		public virtual int GetPosition (Java.Lang.Object item) => items.IndexOf (item);

		public virtual void Add (Java.Lang.Object @object) { items.Add (@object); NotifyDataSetChanged (); }
		public virtual void Insert (Java.Lang.Object @object, int index) { items.Insert (index, @object); NotifyDataSetChanged (); }
		public virtual void Remove (Java.Lang.Object @object) { items.Remove (@object); NotifyDataSetChanged (); }
		public virtual void Clear () { items.Clear (); NotifyDataSetChanged (); }

		public virtual void SetDropDownViewResource (int resource) { dropDownResource = resource; }

		public override View GetView (int position, View convertView, ViewGroup parent) => MakeRow (position, convertView, parent, resource);
		public override View GetDropDownView (int position, View convertView, ViewGroup parent) => MakeRow (position, convertView, parent, dropDownResource);

		View MakeRow (int position, View convertView, ViewGroup parent, int layout)
		{
			var view = convertView ?? Inflate (layout, parent);
			var text = fieldId == 0 ? view as TextView : view.FindViewById (fieldId) as TextView;
			if (text == null)
				throw new Java.Lang.IllegalStateException ("ArrayAdapter requires the resource ID to be a TextView");
			// A null item shows as "null" here; Android calls toString on it and throws.
			text.Text = items [position]?.ToString () ?? "null";
			return view;
		}

		View Inflate (int layout, ViewGroup parent)
		{
			if (Android.App.Host.ResourceName ("Layout", layout) != null)
				return LayoutInflater.From (Context).Inflate (layout, parent, false);
			return new TextView (Context);
		}
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int textViewResourceId) : base (context, textViewResourceId) { }
		public ArrayAdapter (Context context, int textViewResourceId, T [] objects) : base (context, textViewResourceId, Items (objects)) { }
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId, Items (objects)) { }
		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList<T> objects) : base (context, resource, textViewResourceId, Items (objects)) { }
		protected ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IList<Java.Lang.Object> Items (IEnumerable<T> objects) => objects?.Select (Item).ToList ();
		static Java.Lang.Object Item (T item) => item as Java.Lang.Object ?? JavaConvert.FromJava (JavaConvert.ToJava (item), typeof (Java.Lang.Object)) as Java.Lang.Object;

		public new T GetItem (int position) => (T) JavaConvert.FromJava (JavaConvert.ToJava (base.GetItem (position)), typeof (T));
		public void Add (T @object) => base.Add (Item (@object));
		public void Insert (T @object, int index) => base.Insert (Item (@object), index);
		public void Remove (T @object) => base.Remove (Item (@object));
		public int GetPosition (T item) => base.GetPosition (Item (item));
	}
}
