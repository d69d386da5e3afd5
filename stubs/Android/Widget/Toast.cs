// Stand-in of Android's android.widget.Toast: Show prints `toast: <text>` (a toast with its own view:
// the texts of the view's visible TextViews, joined by " / ").
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		readonly Context context;
		string text;

		public Toast (Context context) { this.context = context; }
		protected Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual ToastLength Duration { get; set; }
		public virtual View View { get; set; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context) { text = text, Duration = duration };
		public static Toast MakeText (Context context, int resId, ToastLength duration) => MakeText (context, context.Resources.GetString (resId), duration);

		public virtual void SetText (string s) { text = s; }
		public virtual void SetText (int resId) { text = context.Resources.GetString (resId); }
		public virtual void SetGravity (GravityFlags gravity, int xOffset, int yOffset) { }

		public virtual void Show ()
		{
			var shown = text;
			if (shown == null && View != null)
				shown = string.Join (" / ", Android.App.Host.VisibleViews (View).OfType<TextView> ().Select (t => t.Text).Where (t => !string.IsNullOrEmpty (t)));
			// Android's show throws when neither text nor a view was set; this stub prints the
			// line anyway, and duration and gravity play no part.
			Android.App.Host.Print ("toast: " + Android.App.Host.OneLine (shown));
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}
