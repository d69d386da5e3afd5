// Stand-in of the social SDK's Java class com.umeng.socialize.view.UCenterView: the user centre's view; work runs its controller's login behind a curtain view that is shown meanwhile and gone after
namespace com.umeng.socialize.view
{
	public class UCenterView
	{
		readonly controller.UserCenterController controller;
		public Android.Views.View mCurtain;

		public UCenterView (Android.Content.Context context, controller.UserCenterController controller, int flags)
		{
			this.controller = controller;
			mCurtain = new Android.Views.View (context);
		}

		public void work ()
		{
			mCurtain.Visibility = Android.Views.ViewStates.Visible;
			controller.login (null);
			mCurtain.Visibility = Android.Views.ViewStates.Gone;
		}
	}
}
