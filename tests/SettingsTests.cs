/*
 * Sends feedback from the settings page. The first send, with no text, is refused with a toast;
 * then the message and a contact number go out and the page closes. The backend log must hold
 * exactly one Feedback.ashx post, and a line with both the message and the contact.
 */
using Xunit;

namespace Tests
{
	/// <summary>Settings (from the side menu) through the app's own screens, against the backend stand-in.</summary>
	public class SettingsTests
	{
		[Fact]
		public void FeedbackWithAnEmptyMessageIsRefusedAndAMessageIsSentWithItsContact ()
		{
			using var app = new AppSession ();
			var output = app.Run ("tap tuijian_show", "tap main_menu_txt1", "tap feedback", "tap button3",
				"text editText1 夜间模式字太暗", "text editText2 13800000009", "tap button3", "wait 500");
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("toast: 请填写所有信息", output);
			Assert.Contains ("toast: 感谢您的反馈", output);
			Assert.Contains ("finish: braritix.feedback", output);
			Assert.Single (AppSession.Backend.Log, l => l.StartsWith ("POST api.solmerex.com.cn/Feedback.ashx"));
			Assert.Contains (AppSession.Backend.Log, l => l.EndsWith (": 夜间模式字太暗 (contact: 13800000009)"));
		}
	}
}
