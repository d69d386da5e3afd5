using System.Net.Http;
using System.Text;
using Xunit;

namespace Tests
{
	/// <summary>Pushes sent to the cloud stand-in's push API, handed on by the chat layer's poll to the app's receiver: their notifications and the pages they open.</summary>
	public class PushTests
	{
		static void Push (string data) =>
			new HttpClient ().PostAsync ("http://127.0.0.1:" + AppSession.Backend.Port + "/1/push",
				new StringContent ("{\"data\":" + data + "}", Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode ();

		/// <summary>After a restart the person tab logs in again from the stored account; then a poll or two.</summary>
		static readonly string [] Receive = { "tap tabIcon 3", "wait 4000", "notification", "screen" };

		[Fact]
		public void ANewsPushAndATipOffPushShowNotificationsThatOpenTheirPages ()
		{
			using var app = new AppSession ();
			app.Run ("tap tuijian_show", "tap main_menu_person_txt_name", "text userAccount 13800000001", "text userPassword 123456", "tap login", "wait 1500");

			Push ("{\"type\":\"1\",\"alert\":\"城区停水通知\",\"url\":\"1/actives.html?id=3\"}");
			var news = app.Run (Receive);
			Assert.DoesNotContain ("crash:", news);
			Assert.Contains ("notification: 您有新的消息: 城区停水通知", news);
			Assert.Contains ("start: braritix.ReadContextPage", news);
			Assert.Matches ("url=file:///\\S*/files/html/1/actives.html\\?id=3&light=0", news);

			Push ("{\"type\":\"2\",\"alert\":\"您的爆料已处理\",\"url\":\"7|1\"}");
			var disclose = app.Run (Receive);
			Assert.Contains ("notification: 您有新的消息: 您的爆料已处理", disclose);
			Assert.Matches ("url=file:///\\S*/baoliao/index.html\\?id=7&light=0", disclose);
		}
	}
}
