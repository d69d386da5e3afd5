/*
 * Tests the chat between two seed users through the app's screens, against a backend started once
 * for this class alone. Each test assembles its input from line groups with Lines: a login, the
 * path to the chat, then the actions. It checks the last chat screen dump, the toasts and the
 * server's log. Later runs in a session start from the stored login through Restart instead of
 * logging in again. Backend.CloudChatApi sends messages from the friend's side between runs.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>The chat between the seed friends 小明 (10001) and 小红 (10002), through the app's screens and the chat layer's Java side, against the backend stand-in.</summary>
	public class ChatTests
	{
		/// <summary>
		/// The log writes a chat line as "chat &lt;sender number&gt; -&gt; &lt;receiver id&gt;: …",
		/// and these are the receiver ids the asserts expect.
		/// </summary>
		const string Xiaoming = "5f3a9c21d0", Xiaohong = "8b71e04fa2";

		/// <summary>A backend of the chat tests' own: their messages don't reach the other tests' logged-in users (the chat opens by itself).</summary>
		static readonly System.Lazy<Backend.Server> server = new System.Lazy<Backend.Server> (() => Backend.Server.Start ());
		/// <summary>
		/// Lazy starts the server on first use, and every chat session shares it.
		/// </summary>
		static Backend.Server Server => server.Value;

		static string [] Login (string account, string password) => new [] {
			"tap tuijian_show", "tap main_menu_person_txt_name", "text userAccount " + account, "text userPassword " + password, "tap login", "wait 1000" };

		/// <summary>小明 opens the chat with his friend 小红 in the person centre (logged in already in this run, or from the stored login).</summary>
		static readonly string [] OpenChat = { "tap tabIcon 3", "tap personmsglist_listviewitem_friends", "item yes_listview 2", "wait 1500" };
		/// <summary>
		/// Each Run is a fresh launch; because the data folder keeps the login, a later run needs
		/// no Login lines.
		/// </summary>
		static readonly string [] Restart = { "tap tabIcon 3" };

		/// <summary>
		/// Flattens the groups in order, for example Lines (Restart, OpenChat) gives five lines.
		/// </summary>
		static string [] Lines (params string [][] parts) => parts.SelectMany (p => p).ToArray ();

		/// <summary>
		/// Takes the last chat screen dump. Last throws if the chat never printed one.
		/// </summary>
		static string ChatScreen (string output) => AppSession.Screens (output).Last (s => s.StartsWith ("screen: braritix.ChatActivity"));

		[Fact]
		public void ATextIsSentStoredAndStillThereAfterARestartAndAnEmptyOneIsRefused ()
		{
			using var app = new AppSession (Server);
			var output = app.Run (Lines (Login ("13800000001", "123456"), OpenChat,
				new [] { "tap btn_chat_send", "text edit_user_comment 你好小红", "tap btn_chat_send", "screen" }));
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("toast: 请输入发送消息!", output);
			Assert.Contains ("htv_sub_title TextView \"小红\"", ChatScreen (output));
			// Rows print as "row N: … / text / status", and 已发送 is the status the test expects for
			// a message that went out.
			Assert.Matches ("row 0: [^\n]* / 你好小红 / 已发送", ChatScreen (output));
			Assert.Contains (Server.Log, l => l == "chat 10001 -> " + Xiaohong + ": type 1");

			// The same session in a new launch must show the stored message again.
			var again = app.Run (Lines (Restart, OpenChat, new [] { "screen" }));
			Assert.Matches ("row 0: [^\n]* / 你好小红 / 已发送", ChatScreen (again));
		}

		[Fact]
		public void AReopenedChatShowsTheNewestTenAndAPullTheOlderUntilAllAreLoaded ()
		{
			using var app = new AppSession (Server);
			// Eleven sends, 消息1 to 消息11. On reopening, the newest ten show as 消息2 to 消息11 in rows
			// 0 to 9, so there is no row 10. The first pull adds 消息1 as row 0, which moves 消息11 to
			// row 10. The second pull finds nothing older and shows the toast.
			var sends = Enumerable.Range (1, 11).SelectMany (i => new [] { "text edit_user_comment 消息" + i, "tap btn_chat_send" }).ToArray ();
			var output = app.Run (Lines (Login ("13800000002", "abc123"), OpenChat, sends,
				new [] { "back", "item yes_listview 2", "wait 1500", "screen", "swipe list_msg down", "wait 1500", "screen", "swipe list_msg down", "wait 1500" }));
			Assert.DoesNotContain ("crash:", output);
			var screens = AppSession.Screens (output);
			Assert.Matches ("row 0: [^\n]* / 消息2 / ", screens [0]);
			Assert.DoesNotContain ("row 10:", screens [0]);
			Assert.Matches ("row 0: [^\n]* / 消息1 / ", screens [1]);
			Assert.Matches ("row 10: [^\n]* / 消息11 / ", screens [1]);
			Assert.Contains ("toast: 聊天记录加载完了哦!", output);
		}

		[Fact]
		public void AMessageFromTheFriendReachesTheOpenChatAndWhileAwayANotificationThatOpensIt ()
		{
			using var app = new AppSession (Server);
			// This run only logs in, which stores the login for the runs that follow.
			app.Run (Login ("13800000001", "123456"));

			// The friend's message is sent while the app is not running; the 4000 wait in the next
			// run gives the chat time to receive it.
			Backend.CloudChatApi.SendText (Server, "10002", "10001", "在吗");
			var open = app.Run (Lines (Restart, OpenChat, new [] { "wait 4000", "screen" }));
			Assert.DoesNotContain ("crash:", open);
			Assert.Matches ("row 0: [^\n]* / 在吗", ChatScreen (open));

			Backend.CloudChatApi.SendText (Server, "10002", "10001", "晚上见");
			// The app goes home before the second message lands, so it arrives as a notification.
			// Opening it shows the message as row 1, since 在吗 is row 0.
			var away = app.Run (Lines (Restart, new [] { "tap tabIcon 3", "home", "wait 4000", "notification", "screen" }));
			Assert.Contains ("notification: 您有新的消息: 小红：晚上见", away);
			Assert.Matches ("row 1: [^\n]* / 晚上见", ChatScreen (away));
			// Reading it sent 小红 the receipt.
			Assert.Contains (Server.Log, l => l == "chat 10001 -> " + Xiaohong + ": readed");
		}

		[Fact]
		public void APhotoFromTheCameraIsUploadedAndSent ()
		{
			using var app = new AppSession (Server);
			// The photo sits beside the data folder, not inside it, so Dispose would leave it
			// behind; the finally block deletes it.
			var photo = Path.Combine (app.DataDir + "-photo.png");
			File.WriteAllBytes (photo, new byte [] { 0x89, 0x50, 0x4e, 0x47, 1, 2, 3 });
			try {
				var output = app.Run (Lines (Login ("13800000002", "abc123"), OpenChat,
					new [] { "tap btn_chat_add", "pick " + photo, "tap tv_camera", "screen" }));
				Assert.DoesNotContain ("crash:", output);
				Assert.Contains ("intent: android.media.action.IMAGE_CAPTURE", output);
				Assert.Matches ("row 0: [^\n]* / 已发送", ChatScreen (output));
				Assert.Contains (Server.Log, l => l == "chat 10002 -> " + Xiaoming + ": type 2");
			} finally {
				File.Delete (photo);
			}
		}

		[Fact]
		public void AHeldVoiceIsRecordedAndSentAndATooShortOneIsNot ()
		{
			using var app = new AppSession (Server);
			var output = app.Run (Lines (Login ("13800000002", "abc123"), OpenChat,
				new [] { "press btn_speak", "release btn_speak", "press btn_speak", "wait 2500", "release btn_speak", "screen" }));
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("toast: 录音时间太短", output);
			Assert.Matches ("row 0: [^\n]* / [23]''", ChatScreen (output));
			Assert.DoesNotContain ("row 1:", ChatScreen (output));
			Assert.Contains (Server.Log, l => l == "chat 10002 -> " + Xiaoming + ": type 4");
		}

		[Fact]
		public void ATextThatFailedWithoutANetworkIsResent ()
		{
			using var app = new AppSession (Server);
			// With the network off, the send is refused and row 0 ends at the text, without a
			// status. With the network back on, the resend icon opens a dialog, and button 0
			// confirms it.
			var output = app.Run (Lines (Login ("13800000002", "abc123"), OpenChat, new [] {
				"network off", "text edit_user_comment 断网了", "tap btn_chat_send", "screen",
				"network on", "tap iv_fail_resend", "button 0", "screen" }));
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("toast: 网络不可用，请检查您的网络", output);
			var screens = AppSession.Screens (output);
			Assert.Matches ("row 0: [^\n]* / 断网了\n", screens [0]);
			Assert.Contains ("dialog:  | 提示 / 确定重发该消息 | 确定 / 取消", output);
			Assert.Matches ("row 0: [^\n]* / 断网了 / 已发送", screens [1]);
		}
	}
}
