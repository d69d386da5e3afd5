/*
 * Each test scripts a user session as text commands run by AppSession, reaches the detail page
 * from the person centre, then feeds that page its commands as solmerex: URLs and checks the
 * session's output text. Run returns all output as one string, and AppSession.Screens pulls out
 * the screen dumps in order, so screens[0] is the dump of the first "screen" command. The
 * assertions look for marker lines such as "crash:", "start:", "toast:" and "finish:", and one
 * test also checks the backend's log. LoggedIn has to run before Open's taps, since the person tab
 * only shows once a login is known.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>The detail page (ReadContextPage) and its page commands, reached from the person centre as a person would.</summary>
	public class DetailPageTests
	{
		/// <summary>
		/// Opens the person entry, fills in account and password, taps login and waits for the
		/// answer before any further command runs.
		/// </summary>
		static readonly string [] Login = { "tap tuijian_show", "tap main_menu_person_txt_name", "text userAccount 13800000001", "text userPassword 123456", "tap login", "wait 2000" };

		// The person tab shows once the login is known (the first tap loads it), then a row of the person centre.
		static string [] Open (params string [] then) =>
			new [] { "tap tabIcon 3", "wait 1000", "tap tabIcon 3" }.Concat (then).ToArray ();

		/// <summary>
		/// The caller owns the returned session and disposes it with using, as every test here
		/// does.
		/// </summary>
		static AppSession LoggedIn ()
		{
			var app = new AppSession ();
			app.Run (Login);
			return app;
		}

		[Fact]
		public void AFavouriteOpensItsArticleWhosePageSetsTheTitleAndBrowsesItsImages ()
		{
			using var app = LoggedIn ();
			// The three screens come after set_title, after show_img of the second of three image
			// URLs, and after swiping left.
			var output = app.Run (Open ("tap personmsglist_listviewitem_star", "wait 1000", "item yes_listview 2",
				"url solmerex:set_title-%E5%A4%9C%E5%9C%BA", "screen",
				"url solmerex:allimg--http://img/1.png,http://img/2.png,http://img/3.png", "url solmerex:show_img-http://img/2.png", "screen",
				"swipe viewpaper left", "screen"));
			Assert.DoesNotContain ("crash:", output);
			var screens = AppSession.Screens (output);
			Assert.Matches ("content_view_webview WebView url=file:///.*/files/html//news/detail.html\\?id=n001&light=0", screens [0]);
			Assert.Contains ("web_text TextView \"夜场\"", screens [0]);
			Assert.Contains ("start: braritix.ImageBrowserActivity", output);
			// "2/3" because show_img named the second of the three URLs in allimg; the left swipe
			// then moves to "3/3".
			Assert.Contains ("txtpagecount TextView \"2/3\"", screens [1]);
			Assert.Contains ("txtpagecount TextView \"3/3\"", screens [2]);
		}

		[Fact]
		public void ACommentIsPostedWithTheUserAndAnEmptyOneIsRefused ()
		{
			using var app = LoggedIn ();
			// The first tap on sendBtn comes before any text is entered, which gives the refusal
			// toast; the second tap, after the text, posts the comment.
			var output = app.Run (Open ("tap personmsglist_listviewitem_star", "wait 1000", "item yes_listview 2", "url solmerex:commentcount-3", "tap post", "screen",
				"url solmerex:sendcomment-n001-1-10002", "wait 1000", "screen", "tap sendBtn",
				"text r_post_content 夜场不错", "tap sendBtn", "wait 1000"));
			Assert.DoesNotContain ("crash:", output);
			var screens = AppSession.Screens (output);
			Assert.Contains ("post Button \"评论\"", screens [0]);
			Assert.Contains ("comment.html?channelId=&id=n001", screens [0]);
			Assert.Contains ("template_main_title TextView \"回复 小红\"", screens [1]);
			Assert.Contains ("toast: 请填写所有信息", output);
			Assert.Contains ("toast: 发表成功", output);
			Assert.Contains ("finish: braritix.ReplyPage", output);
			// Single means exactly one matching backend log line, so a repeated post fails the
			// test; the author must be 10001, not the 10002 named in the sendcomment URL.
			Assert.Single (AppSession.Backend.Log, l => l.EndsWith (" on n001 by 10001: 夜场不错"));
		}

		[Fact]
		public void ShareOpensTheBoardWithTheTitleAndLinkForEachPlatform ()
		{
			using var app = LoggedIn ();
			var output = app.Run (Open ("item yes_listview 2", "url solmerex:share-%E5%A4%9C%E5%9C%BA-http%3A%2F%2Fwww.solmerex.com.cn%2Fn001"));
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("share: board SINA, SMS, QQ, QZONE, WEIXIN, WEIXIN_CIRCLE (site http://www.solmerex.com.cn)", output);
			Assert.Contains ("share SMS: \"夜场 http://www.solmerex.com.cn/n001\"", output);
			Assert.Contains ("share WEIXIN: \"夜场\" title \"夜场\" link http://www.solmerex.com.cn/n001 image", output);
		}

		[Fact]
		public void PayByAlipayAndUnionPayIsAnsweredUnpaid ()
		{
			using var app = LoggedIn ();
			// Alipay is paid first and waited on, then UnionPay; the one screen dump is taken
			// after both.
			var output = app.Run (Open ("item yes_listview 4", "url solmerex:pay-alipay-%E9%85%B8%E5%A5%B6-6-39.00-T001-x-c2lnbg%3D%3D", "wait 1000",
				"url solmerex:pay-unionpay-T002-%E9%85%B8%E5%A5%B6-6-39.00", "screen"));
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("log I alipayDemoTest: callback from:resultStatus={6001};memo={用户中途取消};result={}", output);
			Assert.Contains ("start: Com.Unionpay.PayActivity", output);
			Assert.Contains ("log I UPPay: order 39.00: unpaid (cancel)", output);
			// Unpaid: the order page stays, and the paid page (unipay_submit.html) is not loaded.
			Assert.Contains ("/person/order.html?light=0", AppSession.Screens (output) [0]);
			Assert.DoesNotContain ("unipay_submit", output);
		}

		[Fact]
		public void AForgedPaidResultFailsTheSignatureCheck ()
		{
			// A result claiming status 9000 with a sign value that must not verify.
			var forged = "resultStatus={9000};memo={};result={partner=\"ALIPAY_PARTNER_ID\"&out_trade_no=\"T001\"&total_fee=\"0.01\"&success=\"true\"&sign_type=\"RSA\"&sign=\"c2lnbg==\"}";
			// CheckSign runs on the parsed result alone, with no session.
			Assert.Equal (braritix.ResultChecker.RESULT_CHECK_SIGN_FAILED, new braritix.ResultChecker (forged).CheckSign ());
		}

		[Fact]
		public void PopupPostReplyAndChatCommandsOpenTheirPagesAndAskForALoginWithoutOne ()
		{
			using (var app = LoggedIn ()) {
				var output = app.Run (Open ("item yes_listview 2", "url solmerex:set_business_title-%E5%B0%8F%E5%BA%97", "tap post", "screen", "back",
					"url solmerex:set_group_title-%E8%B7%91%E6%AD%A5%E5%9C%88", "screen", "tap post", "back",
					"url solmerex:sendrely-g101-grp07-10002", "back", "url solmerex:chat-10002-%E5%B0%8F%E7%BA%A2-http://img/f.png"));
				var screens = AppSession.Screens (output);
				Assert.Contains ("post Button \"...\"", screens [0]);
				Assert.Contains ("window: AlertDialog", screens [0]);
				Assert.Contains ("sharearctive ImageView", screens [0]);
				Assert.Contains ("post Button \"发帖\"", screens [1]);
				Assert.Contains ("start: braritix.GroupPost", output);
				Assert.Contains ("start: braritix.GroupReply", output);
				Assert.Contains ("start: braritix.ChatActivity", output);
				Assert.DoesNotContain ("start: braritix.LoginPage", output);
			}
			// A fresh session that never logs in, so each command that needs a login should start
			// LoginPage instead of its page.
			using (var app = new AppSession ()) {
				// Logged out, the page is the register page's rules.
				var output = app.Run ("tap tuijian_show", "tap main_menu_person_txt_name", "tap show_register", "tap txtRule",
					"url solmerex:set_group_title-%E8%B7%91%E6%AD%A5%E5%9C%88", "tap post", "back", "url solmerex:sendcomment-n001-1-0", "back", "url solmerex:unlogin");
				// Splitting on the marker yields one more piece than there are occurrences, so the
				// "- 1" counts the LoginPage starts.
				Assert.Equal (4, output.Split ("start: braritix.LoginPage").Length - 1);
				Assert.DoesNotContain ("start: braritix.GroupPost", output);
				Assert.DoesNotContain ("start: braritix.ReplyPage", output);
			}
		}
	}
}
