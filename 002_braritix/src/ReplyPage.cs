// The comment page opened from an article (ReadContextPage), written from its callers: what is commented on, and by whom
using Android.App;
using Android.OS;

namespace braritix
{
	[Activity (Label = "ReplyPage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ReplyPage : Activity
	{
		/// <summary>
		/// The commented item, its type and the user, set by the caller before it starts this page.
		/// </summary>
		public static string contextid;
		public static string typeid;
		public static string UserId;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ReplyPage);
		}
	}
}
