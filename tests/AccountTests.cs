/*
 * Drives the account flows end to end: each test opens an AppSession, feeds input lines through
 * Run, and checks what the app printed and what the shared backend logged. The helpers build the
 * input lines: open the login screen, fill it in, and submit it. They also pull the last menu dump
 * or the latest SMS code out of that output and log. The session's data folder lasts across its
 * Run calls, so a login, registration or reset in one run still holds in the next, even though
 * each run is a fresh launch.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	/// <summary>Accounts through the app's own screens, against the backend stand-in.</summary>
	public class AccountTests
	{
		/// <summary>
		/// Each Run starts the app anew, so every run that needs the login screen must begin with
		/// these two taps.
		/// </summary>
		static readonly string [] OpenLogin = { "tap tuijian_show", "tap main_menu_person_txt_name" };

		/// <summary>
		/// The result is OpenLogin followed by the account line, the password line and the login
		/// tap. For example, Login ("1", "2") gives five lines.
		/// </summary>
		static string [] Login (string account, string password) =>
			OpenLogin.Concat (new [] { "text userAccount " + account, "text userPassword " + password, "tap login" }).ToArray ();

		/// <summary>
		/// Takes the text after "menu:" in the last printed screen. This throws if no screen was
		/// printed or if that screen has no menu part.
		/// </summary>
		static string Menu (string output) => AppSession.Screens (output).Last ().Split ("menu:") [1];

		static string SmsCode (string phone)
		{
			// Takes the newest log line for this phone. Last throws when the backend logged no
			// code for it.
			var line = AppSession.Backend.Log.Last (l => l.StartsWith ("sms " + phone + ": "));
			// Keeps the six digits that end the line, so "sms 139…: 123456" gives "123456". A line
			// without them gives an empty code.
			return Regex.Match (line, @": (\d{6})$").Groups [1].Value;
		}

		[Fact]
		public void AccountLoginShowsTheUserInTheMenuAndAWrongPasswordItsToast ()
		{
			using var app = new AppSession ();
			// The wrong password runs first in the same session, so the later success cannot come
			// from a login stored by an earlier run.
			var wrong = app.Run (Login ("13800000001", "000000").Append ("screen").ToArray ());
			Assert.Contains ("toast: 帐号或密码错误，请重新输入", wrong);
			Assert.DoesNotContain ("finish: braritix.LoginPage", wrong);

			var output = app.Run (Login ("13800000001", "123456").Append ("screen").ToArray ());
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("finish: braritix.LoginPage", output);
			Assert.Contains ("main_menu_person_txt_name TextView \"小明\"", Menu (output));
			// The backend is shared by every test, so this only checks that some line of its log
			// matches.
			Assert.Contains (AppSession.Backend.Log, l => l == "cloud login 10001");
		}

		[Fact]
		public void QqLoginSignsInThroughTheSocialSdk ()
		{
			using var app = new AppSession ();
			var output = app.Run (OpenLogin.Concat (new [] { "tap QQLogin", "screen" }).ToArray ());
			Assert.Contains ("toast: 授权完成", output);
			Assert.Contains ("finish: braritix.LoginPage", output);
			Assert.Contains ("main_menu_person_txt_name TextView \"QQ User\"", Menu (output));
		}

		[Fact]
		public void RegisterWithTheCodeFromTheServerThenLogIn ()
		{
			using var app = new AppSession ();
			var open = OpenLogin.Append ("tap show_register").Append ("text txtAccount 13900000011").ToArray ();
			// The first run only asks for the code. The second run relaunches the app, so it
			// replays the same opening lines before entering the code read from the backend's log.
			app.Run (open.Append ("tap btnCode").ToArray ());
			var output = app.Run (open.Concat (new [] { "text txtCode " + SmsCode ("13900000011"), "text txtPassword pw+1&x", "tap btnsubmit" }).ToArray ());
			Assert.Contains ("finish: braritix.RegisterPage", output);

			// This run opens the login screen with the menu-name tap alone; Prepend puts that tap
			// first.
			var login = app.Run (new [] { "text userAccount 13900000011", "text userPassword pw+1&x", "tap login", "screen" }.Prepend ("tap main_menu_person_txt_name").ToArray ());
			Assert.Contains ("main_menu_person_txt_name TextView \"13900000011\"", Menu (login));
		}

		[Fact]
		public void ResetPasswordThenOnlyTheNewOneLogsIn ()
		{
			using var app = new AppSession ();
			var open = OpenLogin.Append ("tap show_forgetpwd").Append ("text txtAccount 13800000003").ToArray ();
			app.Run (open.Append ("tap btnCode").ToArray ());
			var reset = app.Run (open.Concat (new [] { "text txtCode " + SmsCode ("13800000003"), "text txtPassword n&ew+1", "tap btnPost" }).ToArray ());
			Assert.Contains ("finish: braritix.ForgetPage", reset);

			// After the reset, 888888 gets the wrong-password toast, and only n&ew+1 reaches the
			// menu.
			Assert.Contains ("toast: 帐号或密码错误，请重新输入", app.Run (Login ("13800000003", "888888")));
			var output = app.Run (Login ("13800000003", "n&ew+1").Append ("screen").ToArray ());
			Assert.Contains ("main_menu_person_txt_name TextView \"老王\"", Menu (output));
		}

		[Fact]
		public void PersonCentreShowsProfileAndFriendsAndLogsOut ()
		{
			using var app = new AppSession ();
			// The run prints three screens: the person tab, the friends list, and the screen after
			// exit, once button 0 has answered the dialog.
			var output = app.Run (Login ("13800000002", "abc123").Concat (new [] {
				"tap tabIcon 3", "screen", "tap personmsglist_listviewitem_friends", "screen", "tap exit", "button 0", "screen" }).ToArray ());
			Assert.DoesNotContain ("crash:", output);
			var screens = AppSession.Screens (output);
			Assert.Contains ("start: braritix.PersonPage (tab person)", output);
			Assert.Contains ("TextView_username TextView \"小红\"", screens [0]);
			// Only the part before the menu is searched, so the name must appear in a list row.
			Assert.Matches ("row \\d+: 小明", screens [1].Split ("menu:") [0]);
			Assert.Contains ("loginButton Button", screens [2]);
			Assert.Contains ("main_menu_person_txt_name TextView \"立即登陆\"", screens [2].Split ("menu:") [1]);

			// The stored login is gone: the next start is logged out.
			Assert.Contains ("start: braritix.LoginPage", app.Run ("tap main_menu_person_img"));
		}
	}
}
