// Stand-in of the chat SDK's Java class cn.bmob.im.BmobNotifyManager: one instance; shows and clears the app's notification in the host's status bar
namespace cn.bmob.im
{
	public class BmobNotifyManager
	{
		static BmobNotifyManager instance;

		public static BmobNotifyManager getInstance (Android.Content.Context context)
		{
			lock (typeof (BmobNotifyManager)) {
				return instance ??= new BmobNotifyManager ();
			}
		}

		/// <summary>A notification (sound and vibration are not played here) that starts the intent when opened.</summary>
		public void showNotifyWithExtras (bool isAllowVoice, bool isAllowVibrate, int icon, string tickerText, string title, string content, Android.Content.Intent intent)
			=> Android.App.Host.Notify (title, content, intent);

		public void cancelNotify () => Android.App.Host.CancelNotifications ();
	}
}
