/*
 * Replays news-browsing scripts and reads back the screen dumps, each cut by Window to the window
 * above the menu dump. Texts pulls the quoted TextView texts for one id, Tabs pulls those between
 * the tab indicator and feed_close_btn, and Starts counts exact start lines for one activity. The
 * home test runs without logging in, while the others log in and open news from menu item 1. The
 * channel manager test checks that its moves and reorders reach both the tabs and the pages behind
 * them.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	/// <summary>The home list, the news by channel, picture news and the channel manager, through the app's screens.</summary>
	public class NewsTests
	{
		static readonly string [] OpenNews = { "tap tuijian_show", "tap main_menu_person_txt_name", "text userAccount 13800000001",
			"text userPassword 123456", "tap login", "item sldermenu_list 1" };

		/// <summary>
		/// Drops the menu dump that follows the window.
		/// </summary>
		static string Window (string screen) => screen.Split ("\nmenu:") [0];

		static string [] Texts (string part, string id) =>
			Regex.Matches (part, id + " TextView \"([^\"]*)\"").Select (m => m.Groups [1].Value).ToArray ();

		/// <summary>
		/// Only the part between the TabPageIndicator line and feed_close_btn holds the tabs'
		/// texts.
		/// </summary>
		static string [] Tabs (string screen) =>
			Regex.Matches (screen.Split ("indicator TabPageIndicator") [1].Split ("feed_close_btn") [0], "TextView \"([^\"]*)\"").Select (m => m.Groups [1].Value).ToArray ();

		/// <summary>
		/// Multiline anchors match whole lines, so only a start of exactly that activity is
		/// counted.
		/// </summary>
		static int Starts (string output, string activity) => Regex.Matches (output, "^start: braritix." + activity + "$", RegexOptions.Multiline).Count;

		[Fact]
		public void HomeListShowsBannerNoticeAndNewsOpensThemAndLoadsMore ()
		{
			using var app = new AppSession ();
			// No login here. The banner swipe with the imgView2 tap, then list rows 2 and 3, each
			// open the reader and come back, three starts in all; the final swipe up loads the
			// next page.
			var output = app.Run ("tap tuijian_show", "screen", "swipe page0 left", "tap imgView2", "back", "item listview_find_main 2", "back",
				"item listview_find_main 3", "back", "swipe listview_find_main up", "screen");
			Assert.DoesNotContain ("crash:", output);
			Assert.DoesNotContain ("error:", output);
			var screens = AppSession.Screens (output).Select (Window).ToArray ();
			Assert.Contains ("row 2: 公告：端午节期间办事大厅调整办公时间", screens [0]);
			Assert.Contains ("row 3: 株洲新增三条公交线路 / 06-19 09:56 / 株洲日报", screens [0]);
			// The banner items are the banner's pages, not news rows.
			Assert.DoesNotContain ("株洲大桥夜景灯光秀今晚开启", screens [0]);
			// The first page runs to row 12 with a "more" footer; after the load, row 14 shows and
			// the footer becomes loadFull.
			Assert.Contains ("row 12: 株洲今年首场春季招聘会举行", screens [0]);
			Assert.Contains ("more TextView", screens [0]);
			Assert.Equal (3, Starts (output, "ReadContextPage"));
			Assert.Contains ("row 14: 本地小微企业贷款利率下调", screens [1]);
			Assert.Contains ("loadFull TextView", screens [1]);
		}

		[Fact]
		public void NewsChannelPagesLoadMoreAndOpenARowAnEmptyChannelSaysSo ()
		{
			using var app = new AppSession ();
			// The first tab has no data. The next channel shows rows up to 10 with "more", and the
			// swipe up loads the rest up to row 12 with loadFull.
			var output = app.Run (OpenNews.Concat (new [] { "screen", "swipe pager left", "screen", "swipe main_xlistview up", "screen",
				"item main_xlistview 12" }).ToArray ());
			Assert.DoesNotContain ("crash:", output);
			var screens = AppSession.Screens (output).Select (Window).ToArray ();
			Assert.Equal (new [] { "关注", "株洲", "天下", "图片", "娱乐" }, Tabs (screens [0]));
			Assert.Contains ("noData TextView", screens [0]);
			Assert.Contains ("row 10: 老街改造后首个周末客流创新高", screens [1]);
			Assert.Contains ("more TextView", screens [1]);
			Assert.DoesNotContain ("row 11: 市民中心", screens [1]);
			Assert.Contains ("row 12: 株洲今年首场春季招聘会举行", screens [2]);
			Assert.Contains ("loadFull TextView", screens [2]);
			Assert.Equal (1, Starts (output, "ReadContextPage"));
		}

		[Fact]
		public void PictureNewsListsThePicturesAndOpensOne ()
		{
			using var app = new AppSession ();
			// Three swipes reach the fourth tab, 图片.
			var output = app.Run (OpenNews.Concat (new [] { "swipe pager left", "swipe pager left", "swipe pager left", "screen", "item listview 2" }).ToArray ());
			Assert.DoesNotContain ("crash:", output);
			var screen = Window (AppSession.Screens (output).Last ());
			Assert.Contains ("row 1: 航拍湘江两岸", screen);
			Assert.Contains ("row 3: 老火车站的最后一天", screen);
			Assert.Contains ("loadFull TextView", screen);
			Assert.Equal (1, Starts (output, "ReadContextPage"));
		}

		[Fact]
		public void ChannelManagerMovesAndReordersChannelsKeepsTheFixedOnesAndTheTabsFollow ()
		{
			using var app = new AppSession ();
			// Indices count through mine and then the rest as one list. Tap 5 moves 财经 into mine,
			// tap 2 moves 天下 out, and tap 0 leaves the fixed 关注 in place. Holding 4 (财经) and
			// dropping it on 2 gives 关注 株洲 财经 图片 娱乐, and the drop of 图片 on the fixed 株洲 changes
			// nothing.
			var output = app.Run (OpenNews.Concat (new [] { "swipe pager left", "tap feed_close_btn",
				"tap tv_channel_name 5", "wait 400",      // 财经 to mine
				"tap tv_channel_name 2", "wait 400",      // 天下 to all
				"tap tv_channel_name 0", "wait 400",      // 关注 is fixed
				"hold tv_channel_name 4", "drop tv_channel_name 2",   // 财经 before 图片
				"hold tv_channel_name 3", "drop tv_channel_name 1",   // 图片 not over 株洲, a fixed one
				"screen", "back", "screen", "swipe pager left", "screen" }).ToArray ());
			Assert.DoesNotContain ("crash:", output);
			Assert.DoesNotContain ("error:", output);
			var screens = AppSession.Screens (output).Select (Window).ToArray ();
			// The second grid starts at the GridFlowLayout line, so part 0 holds mine and part 1
			// the others, with 天下 appended last.
			var parts = screens [0].Split ("fv_channel GridFlowLayout");
			Assert.Equal (new [] { "关注", "株洲", "财经", "图片", "娱乐" }, Texts (parts [0], "tv_channel_name"));
			Assert.Equal (new [] { "美食", "情感", "旅游", "汽车", "科技", "亲子", "天下" }, Texts (parts [1], "tv_channel_name"));
			Assert.Contains ("finish: braritix.NewsPage", output);
			Assert.Equal (new [] { "关注", "株洲", "财经", "图片", "娱乐" }, Tabs (screens [1]));
			// The third page, made for 天下 before, is 财经's now.
			Assert.Contains ("row 1: 本地小微企业贷款利率下调", screens [2]);
		}
	}
}
