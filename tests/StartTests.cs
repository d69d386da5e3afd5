/*
 * Checks the launcher start, the intro screen, night mode, tab changes without a login, an
 * unreachable backend and the settings page. Two tests call Run twice on one session and read the
 * second output on its own. They rely on the first run's choices lasting across runs: the intro
 * stays closed and the night setting is kept.
 */
using Xunit;

namespace Tests
{
	/// <summary>The app starts from its launcher activity and shows its home screen (intro, tabs, menu, night mode).</summary>
	public class StartTests
	{
		[Fact]
		public void FirstStartShowsTheIntroUntilTuijianShowClosesItAndTheNextStartSkipsIt ()
		{
			using var app = new AppSession ();
			var output = app.Run ("screen", "tap tuijian_show", "screen");
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("start: braritix.MainActivity", output);
			var screens = AppSession.Screens (output);
			Assert.Contains ("tuijian_show Button", screens [0]);
			// Only the window part before the menu dump must lack the tab host while the intro
			// shows.
			Assert.DoesNotContain ("tabhost", screens [0].Split ("menu:") [0]);
			Assert.DoesNotContain ("tuijian_show", screens [1]);
			Assert.Contains ("tabhost TabHost", screens [1]);
			Assert.Contains ("listview_find_main", screens [1]);

			// A second run on the same session must open straight on the tabs, skipping the intro.
			var again = AppSession.Screens (app.Run ("screen")) [0];
			Assert.DoesNotContain ("tuijian_show", again);
			Assert.Contains ("tabhost TabHost", again);
		}

		[Fact]
		public void NightModeFlipsTheMenuColoursAndIsRemembered ()
		{
			using var app = new AppSession ();
			// cancelbt31 switches to night mode, so the menu label flips to 白天 and the menu texts
			// turn white.
			var screens = AppSession.Screens (app.Run ("screen", "tap cancelbt31", "screen"));
			Assert.Contains ("main_menu_txt3 TextView \"夜间\" color=#000000", screens [0]);
			Assert.Contains ("main_menu_txt3 TextView \"白天\" color=#ffffff", screens [1]);
			Assert.Contains ("main_menu_txt1 TextView \"设置\" color=#ffffff", screens [1]);

			// The next run starts already in night mode, and tapping main_menu_txt3 switches back.
			var next = AppSession.Screens (app.Run ("screen", "tap main_menu_txt3", "screen"));
			Assert.Contains ("main_menu_txt3 TextView \"白天\" color=#ffffff", next [0]);
			Assert.Contains ("main_menu_txt3 TextView \"夜间\" color=#000000", next [1]);
		}

		[Fact]
		public void WithoutALoginATabChangeReturnsToFind ()
		{
			using var app = new AppSession ();
			// Menu item 2 without a login leaves the find list showing.
			var output = app.Run ("tap tuijian_show", "item sldermenu_list 2", "screen");
			Assert.DoesNotContain ("crash:", output);
			var screen = AppSession.Screens (output) [0].Split ("menu:") [0];
			Assert.Contains ("listview_find_main", screen);
		}

		[Fact]
		public void WithTheBackendUnreachableTheTabsAndMenuPagesOpenWithoutACrash ()
		{
			// The server is started and then stopped at once, so the session is given an address
			// where nothing answers.
			var server = global::Backend.Server.Start ();
			server.Stop ();
			using var app = new AppSession (server);
			var output = app.Run ("tap tuijian_show", "wait 1000", "tap tabIcon 1", "wait 1000", "tap tabIcon 0",
				"item sldermenu_list 1", "wait 1000", "item sldermenu_list 2", "wait 1000", "item sldermenu_list 4", "wait 1000");
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("start: braritix.MainHD", output);
		}

		[Fact]
		public void SettingsOpenFromTheMenu ()
		{
			using var app = new AppSession ();
			// main_menu_txt1 opens settings and back leaves them; surebt2 opens them again, giving
			// two starts and at least one finish.
			var output = app.Run ("tap tuijian_show", "tap main_menu_txt1", "back", "tap surebt2");
			Assert.Equal (2, System.Text.RegularExpressions.Regex.Matches (output, "start: braritix.SettingPage").Count);
			Assert.Contains ("finish: braritix.SettingPage", output);
		}
	}
}
