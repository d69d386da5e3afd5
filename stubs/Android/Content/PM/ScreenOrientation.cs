// Stand-in of Android's screen orientation values (android.content.pm.ActivityInfo.SCREEN_ORIENTATION_*).
namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}
}
