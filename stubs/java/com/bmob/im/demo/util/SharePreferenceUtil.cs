// Stand-in of the chat demo's Java class com.bmob.im.demo.util.SharePreferenceUtil: the chat settings (push notices, vibration, voice; each on until set off), kept as "true"/"false" in the app's preferences file of that name
namespace com.bmob.im.demo.util
{
	public class SharePreferenceUtil
	{
		readonly Android.Content.ISharedPreferences preferences;

		public SharePreferenceUtil (Android.Content.Context context, string name)
		{
			preferences = context.GetSharedPreferences (name, Android.Content.FileCreationMode.Private);
		}

		bool Get (string key) => preferences.GetString (key, "true") == "true";

		void Set (string key, bool on) => preferences.Edit ().PutString (key, on ? "true" : "false").Commit ();

		public bool isAllowPushNotify () => Get ("allow_push_notify");
		public void setPushNotifyEnable (bool on) => Set ("allow_push_notify", on);
		public bool isAllowVibrate () => Get ("allow_vibrate");
		public void setAllowVibrateEnable (bool on) => Set ("allow_vibrate", on);
		public bool isAllowVoice () => Get ("allow_voice");
		public void setAllowVoiceEnable (bool on) => Set ("allow_voice", on);
	}
}
