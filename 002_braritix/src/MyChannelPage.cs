// The followed channels tab ("mychannel") of MainActivity, written from its callers
using Android.App;
using Android.OS;

namespace braritix
{
	[Activity (Label = "MyChannelPage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MyChannelPage : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.MyChannelPage);
		}
	}
}
