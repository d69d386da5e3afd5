/*
 * Checks the nearby merchant and event lists, the category filter, search, paging, the service
 * tab, and the side menu's event and follow pages, each through a fresh logged-in session. Rows
 * pulls the first word of each row of the last list before the menu dump, leaving out the
 * pull-to-refresh row, so that order and content can be compared exactly. Most tests share the
 * static backend; the paging test starts its own server from a seed it extends, and stops that
 * server afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	/// <summary>Nearby merchants and events, the service tab, official events and my follows, from the side menu and the tabs.</summary>
	public class NearTests
	{
		static readonly string [] Login = { "tap tuijian_show", "tap main_menu_person_txt_name", "text userAccount 13800000001", "text userPassword 123456", "tap login" };

		static string [] LoggedIn (params string [] lines) => Login.Concat (lines).ToArray ();

		/// <summary>The first words of the rows of the page's last list (the menu left out), its header left out.</summary>
		static string [] Rows (string screen)
		{
			// Everything from the first "menu:" on is the side menu, so only the page part is
			// searched.
			var page = screen.Split ("menu:") [0];
			// Searching right to left finds the last ListView or AutoListView line, and the rows
			// are matched from that point. Group 1 keeps the text up to the first space, slash or
			// newline, so "row 1: 便民洗衣店 / 建设南路3号" gives 便民洗衣店.
			return Regex.Matches (page.Substring (Regex.Match (page, @"\n\s+\w+ (AutoListView|ListView)\n", RegexOptions.RightToLeft).Index), @"^\s+row \d+: ([^ /\n]+)", RegexOptions.Multiline)
				.Select (m => m.Groups [1].Value).Where (t => t != "下拉刷新").ToArray ();
		}

		/// <summary>
		/// Returns the last screen dump in the output.
		/// </summary>
		static string Near (string output) => AppSession.Screens (output).Last ();

		[Fact]
		public void NearbyShowsMerchantsNearestFirstAndRowsOpenTheirPages ()
		{
			using var app = new AppSession ();
			// Side menu item 2 opens the nearby page; row 1 and then publish_nearpage are opened,
			// and each must start ReadContextPage, two starts in all.
			var output = app.Run (LoggedIn ("item sldermenu_list 2", "screen", "item listView 1", "back", "tap publish_nearpage"));
			Assert.DoesNotContain ("crash:", output);
			Assert.Equal (new [] { "便民洗衣店", "城南烧烤", "株百超市", "时尚服饰", "星光KTV", "老街茶馆", "车之家汽修" }, Rows (Near (output)));
			// The first row shows the shortest distance, 148m.
			Assert.Contains ("row 1: 便民洗衣店 / 建设南路3号 / 0731-22110003 / 148m", Near (output));
			Assert.Equal (2, Regex.Matches (output, "start: braritix.ReadContextPage").Count);
		}

		[Fact]
		public void EventsAreTheNearestMerchantsEventsAndBackToMerchants ()
		{
			using var app = new AppSession ();
			// index_btn_event switches the list to events and index_btn_channel back to merchants,
			// which gives all seven rows again.
			var output = app.Run (LoggedIn ("item sldermenu_list 2", "tap index_btn_event", "screen", "tap index_btn_channel", "screen"));
			var screens = AppSession.Screens (output);
			Assert.Equal (new [] { "夏夜啤酒节", "株百周年庆", "周一K歌半价" }, Rows (screens [0]));
			Assert.Equal (7, Rows (screens [1]).Length);
		}

		[Fact]
		public void ACategoryShowsOnlyItsMerchants ()
		{
			using var app = new AppSession ();
			// Spinner positions 4, 5 and 7 each filter the list down to a single merchant.
			var output = app.Run (LoggedIn ("item sldermenu_list 2", "item spinner1 4", "screen", "item spinner1 5", "screen", "item spinner1 7", "screen"));
			var screens = AppSession.Screens (output);
			Assert.Equal (new [] { "时尚服饰" }, Rows (screens [0]));
			Assert.Equal (new [] { "车之家汽修" }, Rows (screens [1]));
			Assert.Equal (new [] { "株百超市" }, Rows (screens [2]));
		}

		[Fact]
		public void SearchFindsByKeywordAndAnEmptyKeyOnlyClosesTheBox ()
		{
			using var app = new AppSession ();
			// A second search with an empty input must leave the list as it was and must send no
			// SearchChannel request whose logged "key=" is followed by a space, that is, an empty
			// key.
			var output = app.Run (LoggedIn ("item sldermenu_list 2", "tap index_btn_search", "text index_search_input 中心广场", "enter index_search_input", "screen",
				"tap index_btn_search", "enter index_search_input", "screen"));
			var screens = AppSession.Screens (output);
			Assert.Equal (new [] { "株百超市", "时尚服饰" }, Rows (screens [0]));
			Assert.Equal (Rows (screens [0]), Rows (screens [1]));
			Assert.DoesNotContain ("window: AlertDialog", screens [1]);
			Assert.DoesNotContain (AppSession.Backend.Log, l => Regex.IsMatch (l, @"SearchChannel\.ashx\S*key= "));
		}

		[Fact]
		public void LoadMorePagesTheEvents ()
		{
			// A backend of this test's own, with more events of one merchant than a page holds.
			var seedFile = Path.Combine (AppContext.BaseDirectory, "seed.json");
			// Comments in the seed file are skipped when parsing, so that it can be read as JSON.
			var seed = JsonNode.Parse (File.ReadAllText (seedFile), null, new System.Text.Json.JsonDocumentOptions { CommentHandling = System.Text.Json.JsonCommentHandling.Skip });
			// Adds 20 events for merchant m07, so the events list spans two pages: 23 rows after
			// the swipe up, with page 2 logged as 3 events, leaving 20 on page 1.
			for (int i = 0; i < 20; i++)
				seed ["geoActives"].AsArray ().Add (new JsonObject { ["objectId"] = "x" + i, ["channelId"] = "m07", ["title"] = "茶会" + i });
			var path = Path.GetTempFileName ();
			File.WriteAllText (path, seed.ToJsonString ());
			var server = global::Backend.Server.Start (0, path);
			try {
				// The session uses this server rather than the shared one; the finally block stops
				// the server and removes the temp seed even if an assertion fails.
				using var app = new AppSession (server);
				var output = app.Run (LoggedIn ("item sldermenu_list 2", "tap index_btn_event", "swipe listView up", "screen"));
				Assert.Equal (23, Rows (Near (output)).Length);
				Assert.Contains (server.Log, l => l.Contains ("FindGeoActivesList.ashx?page=2&") && l.Contains (" 3 events page 2"));
			} finally {
				server.Stop ();
				File.Delete (path);
			}
		}

		[Fact]
		public void TheServiceTabOpensItsPages ()
		{
			using var app = new AppSession ();
			// Service grid items 0, 3 and 8, with a back after each of the first two, start the
			// reader, the tip-offs page and the group lists.
			var output = app.Run (LoggedIn ("tap tabIcon 2", "item service_grid 0", "back", "item service_grid 3", "back", "item service_grid 8"));
			Assert.Contains ("start: braritix.ReadContextPage", output);
			Assert.Contains ("start: braritix.Disclose", output);
			Assert.Contains ("start: braritix.GroupList", output);
		}

		[Fact]
		public void OfficialEventsListAndOpen ()
		{
			using var app = new AppSession ();
			// Menu item 4 lists the official events, and opening row 1 starts the reader.
			var output = app.Run (LoggedIn ("item sldermenu_list 4", "screen", "item listview_HD_main 1"));
			Assert.DoesNotContain ("crash:", output);
			Assert.Equal (new [] { "城市通用户节", "晒出你的家乡美食" }, Rows (Near (output)));
			Assert.Contains ("start: braritix.ReadContextPage", output);
		}

		[Fact]
		public void MyFollowsListTheFollowedChannelsAndOpen ()
		{
			using var app = new AppSession ();
			// Menu item 3 lists this account's followed channels, and opening row 0 starts the
			// reader.
			var output = app.Run (LoggedIn ("item sldermenu_list 3", "screen", "item listview_near_main 0"));
			Assert.DoesNotContain ("crash:", output);
			Assert.Equal (new [] { "星光KTV", "株百超市" }, Rows (Near (output)));
			Assert.Contains ("start: braritix.ReadContextPage", output);
		}
	}
}
