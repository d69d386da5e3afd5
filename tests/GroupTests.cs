/*
 * Exercises the group features end to end. Each test replays a script of taps, text, swipes and
 * in-app URLs through a fresh session, and Run fails the test on any crash before it returns the
 * output. Login and OpenGroupLists are shared step prefixes, and Rows reads one list out of a
 * screen dump by its id and indentation. The assertions combine row texts, toasts and activity
 * starts from the output with lines from the shared backend's log, which records follows, likes,
 * created groups, topics, replies and uploaded files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	/// <summary>Groups (圈子) through the app's own screens: the interest tab, the group lists, search, topics and replies.</summary>
	public class GroupTests
	{
		static readonly string [] Login = {
			"tap tuijian_show", "tap main_menu_person_txt_name", "text userAccount 13800000001", "text userPassword 123456", "tap login" };

		/// <summary>
		/// After login, tab 2 and service grid item 8 open the group lists.
		/// </summary>
		static readonly string [] OpenGroupLists = Login.Concat (new [] { "tap tabIcon 2", "item service_grid 8" }).ToArray ();

		/// <summary>
		/// A new session is made and disposed on each call, so every test starts its own app.
		/// </summary>
		static string Run (params string [] lines)
		{
			using var app = new AppSession ();
			var output = app.Run (lines);
			Assert.DoesNotContain ("crash:", output);
			return output;
		}

		/// <summary>The texts of the rows (those with text) of the nth list with that id on the screen.</summary>
		static string [] Rows (string screen, string list, int nth = 0)
		{
			var lines = screen.Split ('\n').ToList ();
			// Gets the index of the nth line whose trimmed text starts with the list id and a
			// space; ElementAt throws if there are fewer matches, which fails the test.
			var at = lines.Select ((l, i) => (l, i)).Where (x => x.l.TrimStart ().StartsWith (list + " ")).ElementAt (nth).i;
			// This is the list line's indent. Its rows are the following lines indented deeper, so
			// reading stops at the first line at or above this depth; for example, a list at 4
			// spaces takes lines at 6 and stops at the next line at 4.
			int depth = lines [at].Length - lines [at].TrimStart ().Length;
			// Only lines of the form "row N: text" yield text; deeper lines without that form are
			// passed over but do not end the list.
			return lines.Skip (at + 1).TakeWhile (l => l.Length - l.TrimStart ().Length > depth)
				.Select (l => Regex.Match (l, @"^ *row \d+: (.+)$")).Where (m => m.Success).Select (m => m.Groups [1].Value).ToArray ();
		}

		[Fact]
		public void InterestTabShowsTheBannerAndTheNewestTopics ()
		{
			// Tab 1 is the interest tab; one swipe of theme_pager and then a tap on image2 opens a
			// topic page.
			var output = Run (Login.Concat (new [] { "tap tabIcon 1", "screen", "swipe theme_pager left", "tap image2" }).ToArray ());
			var screen = AppSession.Screens (output).Last ();
			Assert.Contains ("start: braritix.InterestMsg", output);
			// Exactly one image2 view must be on the screen, and its image must have been fetched
			// through GetImage.ashx from the banner's upload path.
			Assert.Single (Regex.Matches (screen, "image2 ImageView"));
			Assert.DoesNotContain ("error:", output);
			Assert.Contains ("GetImage.ashx?url=upload/group/grp08_banner.png", output);
			Assert.Contains (Rows (screen, "msglist"), r => r.StartsWith ("集合地点：江边码头 / 跑步圈 / 小红"));
			Assert.Contains (Rows (screen, "msglist"), r => r.StartsWith ("昨晚在桥上拍的夜景 / 摄影爱好者 / 老王"));
			// Only the output after the last screen dump is searched, so the page start must come
			// from the image2 tap and not from an earlier step.
			Assert.Contains ("start: braritix.ReadContextPage", output.Split ("\nscreen: ").Last ());
		}

		[Fact]
		public void FollowARecommendedGroupThenUnfollowItInMyGroups ()
		{
			// group_btn 0 is tapped twice: on the recommended list it follows, and on my groups it
			// unfollows.
			var output = Run (Login.Concat (new [] {
				"tap tabIcon 1", "tap tuigroup", "screen", "tap group_btn 0", "tap mygroup", "screen", "tap group_btn 0", "screen" }).ToArray ());
			var screens = AppSession.Screens (output);
			// Skip(1) leaves the first msglist row out of the comparison.
			Assert.Equal (new [] { "跑步圈 / 每周末江边晨跑 / 关注", "摄影爱好者 / 拍下城市的四季 / 关注" }, Rows (screens [0], "msglist").Skip (1));
			Assert.Contains ("toast: 关注成功", output);
			Assert.Contains ("跑步圈 / 每周末江边晨跑 / 关注", Rows (screens [1], "msglist"));
			Assert.Contains ("toast: 取消关注成功", output);
			Assert.Equal (new [] { "摄影爱好者 / 拍下城市的四季 / 关注" }, Rows (screens [2], "msglist").Skip (1));
			// Both the follow and the unfollow must reach the backend under account 10001 and
			// group grp07.
			Assert.Contains (AppSession.Backend.Log, l => l == "10001 follows grp07");
			Assert.Contains (AppSession.Backend.Log, l => l == "10001 unfollows grp07");
		}

		[Fact]
		public void LikeGroupsAwaitingCreationUntilOneIsCreatedOnceAUserThenCreateOne ()
		{
			// After one left swipe the list shows groups awaiting creation with their like counts.
			// Liking row 0 takes 宠物之家 from 3 to 4, and liking row 1 creates 读书会, dropping it from
			// this list. A right swipe and a swipe back return to the list, where a second like on
			// row 0 is refused.
			var output = Run (OpenGroupLists.Concat (new [] { "swipe pager left", "screen", "tap g2_btn 0", "tap g2_btn 1", "screen",
				"swipe pager right", "screen", "swipe pager left", "tap g2_btn 0", "tap Promote" }).ToArray ());
			var screens = AppSession.Screens (output);
			Assert.Equal (new [] { "宠物之家 / 猫狗领养与交流 / 3 / 赞", "读书会 / 每月共读一本书 / 9 / 赞" }, Rows (screens [0], "listview"));
			Assert.Contains ("toast: 赞 +1", output);
			Assert.Contains ("toast: 赞已够，圈子创建成功", output);
			Assert.Equal (new [] { "宠物之家 / 猫狗领养与交流 / 4 / 赞" }, Rows (screens [1], "listview"));
			// On the page to the right, the created group heads the list, shown without a count or
			// a like button.
			Assert.Equal ("读书会 / 每月共读一本书", Rows (screens [2], "listview") [0]);
			Assert.Contains ("toast: 您已经赞过了", output);
			Assert.Contains (AppSession.Backend.Log, l => l == "group grp12 created");
			Assert.Contains ("start: braritix.ReadContextPage", output);
		}

		[Fact]
		public void SearchGroupsByKeyAndAnEmptyKeyFindsNone ()
		{
			// The key 摄影 finds one group, whose row opens the reader. Two backs return to the
			// lists, and an enter with the box left empty then searches with an empty key.
			var output = Run (OpenGroupLists.Concat (new [] {
				"text chagn 摄影", "enter chagn", "screen", "item lvNews 1", "back", "back", "screen", "enter chagn", "screen" }).ToArray ());
			var screens = AppSession.Screens (output);
			Assert.Equal (new [] { "摄影爱好者 / 拍下城市的四季" }, Rows (screens [0], "lvNews"));
			Assert.Contains ("start: braritix.ReadContextPage", output);
			Assert.Contains ("chagn EditText hint=", screens [1]);
			Assert.Empty (Rows (screens [2], "lvNews"));
			Assert.Contains ("noData TextView", screens [2]);
			// The empty-key request still reaches the backend and is logged with 200 and code=1,
			// while the page shows noData in place of rows.
			Assert.Contains (AppSession.Backend.Log, l => l.Contains ("SearchGroup.ashx?page=1&num=20&key= -> 200 code=1"));
		}

		[Fact]
		public void PostATopicWithSixPhotosThenItLeadsTheFeed ()
		{
			// A uniquely named temp file keeps concurrent runs apart; it is deleted once Run
			// returns.
			var photo = Path.Combine (Path.GetTempPath (), "braritix-group-" + Guid.NewGuid ().ToString ("N") + ".png");
			File.WriteAllBytes (photo, Convert.FromBase64String ("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP4//8/AwAI/AL+eMSysAAAAABJRU5ErkJggg=="));
			// Opening msglist row 2 and feeding the page's two in-app URLs sets the group title
			// and a right bar button for grp07, whose tap opens the post page. The send with only
			// a title is refused.
			var open = Login.Concat (new [] { "tap tabIcon 1", "tap tuigroup", "item msglist 2",
				"url solmerex:set_group_title-%E8%B7%91%E6%AD%A5%E5%9C%88", "url solmerex:set_bar_right_button-images/post.png-grp07", "tap post",
				"text post_title 晨跑集合", "tap discuss_share_send" });
			// Six rounds each pick the photo and tap grid cell n, choosing camera the first time
			// and gallery after that; the following screen must show six rows, one per image.
			var photos = Enumerable.Range (0, 6).SelectMany (n => new [] { "pick " + photo, "item gridView1 " + n, n == 0 ? "tap camera" : "tap gallery" });
			var output = Run (open.Concat (photos).Concat (new [] {
				"screen", "text post_content 周日六点江边见", "tap discuss_share_send", "back", "tap newgroup", "screen" }).ToArray ());
			File.Delete (photo);
			var screens = AppSession.Screens (output);
			Assert.Contains ("toast: 请填写所有信息", output);
			// This counts every row line on the screen, not only the grid's rows.
			Assert.Equal (6, Regex.Matches (screens [0], @"^ *row \d+:", RegexOptions.Multiline).Count);
			Assert.Contains ("toast: 发表成功", output);
			Assert.Contains ("finish: braritix.GroupPost", output);
			// Row [1] of the newest list must be the new topic.
			Assert.StartsWith ("周日六点江边见 / 跑步圈 / 小明", Rows (screens [1], "msglist") [1]);
			var log = AppSession.Backend.Log;
			Assert.Contains (log, l => Regex.IsMatch (l, @"^topic \w+ in grp07 by 10001 \(6 images\)$"));
			// Takes the last AddGroupPost request with this title, content and group that returned
			// code=0; its img fields name the uploaded files.
			var post = log.Last (l => l.Contains ("AddGroupPost.ashx") && l.Contains ("title=晨跑集合&context=周日六点江边见&groupid=grp07 -> 200 code=0"));
			var images = Regex.Matches (post, @"img\d=(upload/\w+\.jpg)").Select (m => m.Groups [1].Value).ToList ();
			// There must be six distinct upload paths, and each must appear in the log as a file
			// of 70 bytes.
			Assert.Equal (6, images.Distinct ().Count ());
			Assert.All (images, url => Assert.Contains ("file " + url + " (70 bytes)", log));
		}

		[Fact]
		public void ReplyToATopicFromItsPage ()
		{
			// The sendrely URL supplies the topic, group and user ids, which the AddGroupReply
			// request must carry as id=g102, groupid=grp08 and userId=10003. The first send, with
			// no content, is refused.
			var output = Run (Login.Concat (new [] { "tap tabIcon 1", "item msglist 2", "url solmerex:sendrely-g102-grp08-10003",
				"tap discuss_share_send", "text discuss_community_content 拍得真好", "tap discuss_share_send" }).ToArray ());
			Assert.Contains ("start: braritix.GroupReply", output);
			Assert.Contains ("toast: 请填写所有信息", output);
			Assert.Contains ("toast: 发表成功", output);
			Assert.Contains ("finish: braritix.GroupReply", output);
			Assert.Contains (AppSession.Backend.Log, l => l.Contains ("AddGroupReply.ashx context=拍得真好&groupid=grp08&id=g102&userId=10003 -> 200 code=0"));
			Assert.Contains (AppSession.Backend.Log, l => Regex.IsMatch (l, @"^reply \w+ to g102 by 10001 \(0 images\)$"));
		}
	}
}
