// The service tab of MainActivity, written from its callers
using Android.App;
using Android.OS;
using Android.Widget;

namespace braritix
{
	[Activity (Label = "ServicePage", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ServicePage : Activity
	{
		/// <summary>
		/// The popup open over this page, if any; MainActivity dismisses it when the tab changes.
		/// </summary>
		public static PopupWindow popupWindow;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ServicePage);
		}
	}
}
