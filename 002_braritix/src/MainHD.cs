// The official events tab ("hd") of MainActivity, written from its callers
using Android.App;
using Android.OS;

namespace braritix
{
	[Activity (Label = "MainHD", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MainHD : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.MainHD);
		}
	}
}
