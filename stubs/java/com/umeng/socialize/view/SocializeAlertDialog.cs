// Stand-in of the social SDK's Java class com.umeng.socialize.view.SocializeAlertDialog and its Builder: the dialog keeps its title, its content views and its switch listener; the builder collects them and creates it
using System.Collections.Generic;

namespace com.umeng.socialize.view
{
	public class SocializeAlertDialog
	{
		public Android.Content.Context Context { get; }
		public string Title { get; }
		public IReadOnlyList<Android.Views.View> Items { get; }
		object switchListener;

		public SocializeAlertDialog (Android.Content.Context context, Android.Views.View content) : this (context, null, new [] { content }) { }

		SocializeAlertDialog (Android.Content.Context context, string title, IReadOnlyList<Android.Views.View> items)
		{
			Context = context;
			Title = title;
			Items = items;
		}

		public object getmSwitchListener () => switchListener;

		public void setmSwitchListener (object listener) => switchListener = listener;

		public class Builder
		{
			readonly Android.Content.Context context;
			readonly List<Android.Views.View> items = new List<Android.Views.View> ();
			string title;

			public Builder (Android.Content.Context context)
			{
				this.context = context;
			}

			public Builder setTitle (string title)
			{
				this.title = title;
				return this;
			}

			public Builder addContentItem (Android.Views.View view, Android.Views.ViewGroup.LayoutParams layoutParams)
			{
				items.Add (view);
				return this;
			}

			public SocializeAlertDialog create () => new SocializeAlertDialog (context, title, items.ToArray ());
		}
	}
}
