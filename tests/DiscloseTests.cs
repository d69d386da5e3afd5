/*
 * Drives the tip-off pages with scripted taps, text entry and swipes, then checks the screen
 * dumps, toasts, dialogs and backend log that the run produces. Open builds the login-and-navigate
 * prefix that every test starts with. Rows narrows a screen dump to its row lines so that
 * assertions can index and match them. The screens reached by the swipes come in order: all
 * tip-offs, the handled ones, then the user's own. Deletes and posts are checked on screen and
 * also against what the backend logged or serves back.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>Tip-offs (Disclose, from the service tab) through the app's own screens, against the backend stand-in.</summary>
	public class DiscloseTests
	{
		/// <summary>
		/// Logs in with the given account, waits for the login, switches to tab 2 and opens service
		/// grid item 3, then appends the caller's own steps; the waits let the login and the page
		/// load finish before the next step acts.
		/// </summary>
		static string [] Open (string account, string password, params string [] then) => new [] {
			"tap tuijian_show", "tap main_menu_person_txt_name", "text userAccount " + account, "text userPassword " + password,
			"tap login", "wait 1500", "tap tabIcon 2", "item service_grid 3", "wait 500" }.Concat (then).ToArray ();

		/// <summary>The rows of the page that a screen shows.</summary>
		static string [] Rows (string screen) =>
			screen.Split ('\n').Select (l => l.Trim ()).Where (l => l.StartsWith ("row ")).ToArray ();

		[Fact]
		public void TheThreePagesListAllHandledAndMineAndARowOpensTheTipOff ()
		{
			using var app = new AppSession ();
			// Each "screen" step records one dump, so screens [0], [1] and [2] are the all,
			// handled and mine pages; the last step opens row 0 so the detail start can be
			// checked.
			var output = app.Run (Open ("13800000001", "123456", "screen", "swipe viewpager left", "screen", "swipe viewpager left", "screen",
				"item listview_disclose_main 0"));
			Assert.DoesNotContain ("crash:", output);
			var screens = AppSession.Screens (output);
			string [] all = Rows (screens [0]), handled = Rows (screens [1]), mine = Rows (screens [2]);
			Assert.Contains (all, r => r.Contains ("小区门口井盖松动") && r.Contains ("小明") && r.Contains ("06-05 10:05"));
			Assert.Contains (all, r => r.Contains ("菜市场门口占道经营"));
			// Only the user's own page offers a delete button, so no row on the all page may end
			// with it.
			Assert.DoesNotContain (all, r => r.EndsWith ("删除"));
			// A row reads like "row N: title / ...", so splitting on ": " and then " / " leaves
			// just the title; the handled page must hold exactly that one tip-off.
			Assert.Equal (new [] { "河西路口路灯不亮" }, handled.Select (r => r.Split (": ") [1].Split (" / ") [0]));
			Assert.Contains (mine, r => r.Contains ("小区门口井盖松动") && r.EndsWith ("删除"));
			Assert.DoesNotContain (mine, r => r.Contains ("菜市场门口占道经营") || r.Contains ("河西路口路灯不亮"));
			Assert.Contains ("start: braritix.ReadContextPage", output);
		}

		[Fact]
		public void DeleteMineAsksFirstThenTheRowGoesFromMineAndFromTheServer ()
		{
			using var app = new AppSession ();
			// The first delete is cancelled with button 1 before the screen; the second is
			// confirmed with button 0, and then going back and reopening service item 3 loads the
			// all page afresh.
			var output = app.Run (Open ("13800000002", "abc123", "swipe viewpager left", "swipe viewpager left",
				"tap btnDel", "button 1", "screen", "tap btnDel", "button 0", "wait 500", "screen", "back", "item service_grid 3", "wait 500", "screen"));
			Assert.Contains ("dialog: 提示 | 确定删除此条爆料吗？ | 确定 / 取消", output);
			var screens = AppSession.Screens (output);
			// The cancelled delete leaves the row in first place.
			Assert.Contains ("公交站牌被撞歪", Rows (screens [0]) [0]);
			Assert.Contains ("toast: 删除爆料成功", output);
			Assert.DoesNotContain (Rows (screens [1]), r => r.Contains ("公交站牌被撞歪"));
			Assert.Contains (Rows (screens [1]), r => r.Contains ("河西路口路灯不亮"));
			// The reopened page comes from a new load, so the row being gone there shows that the
			// server deleted it, not just the list.
			Assert.DoesNotContain ("公交站牌被撞歪", screens [2]);
			Assert.Contains ("小区门口井盖松动", screens [2]);
		}

		[Fact]
		public void PostATipOffWithAPhotoAfterAnEmptyFieldIsRefused ()
		{
			using var app = new AppSession ();
			// The photo goes into the app's data directory, which is created first so the write
			// cannot fail on a missing folder.
			var photo = Path.Combine (app.DataDir, "photo.png");
			Directory.CreateDirectory (app.DataDir);
			File.WriteAllBytes (photo, Convert.FromBase64String (
				"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP4//8/AwAI/AL+eMSysAAAAABJRU5ErkJggg=="));
			// The first post is tapped before the phone field is filled, which draws the refusal
			// toast; then the phone is typed, a photo is picked for grid cell 0, and the second
			// post succeeds.
			var output = app.Run (Open ("13800000001", "123456", "tap btn_to_me", "text editText3 桥洞积水", "text editText1 雨后桥洞积水半米深",
				"tap ibtn_post", "text editText2 13800000001", "item gridView1 0", "pick " + photo, "tap item_popupwindows_Camera",
				"tap ibtn_post", "wait 1500", "screen", "swipe viewpager left", "swipe viewpager left", "screen"));
			Assert.Contains ("toast: 请填写所有信息", output);
			Assert.Contains ("toast: 发表成功", output);
			Assert.Contains ("finish: braritix.PostDisclose", output);
			var screens = AppSession.Screens (output);
			Assert.Contains ("桥洞积水 / 雨后桥洞积水半米深 / 小明", Rows (screens [0]) [0]);
			Assert.Contains (Rows (screens [1]), r => r.Contains ("桥洞积水") && r.EndsWith ("删除"));
			// The upload path is cut from the logged AddDisclose request, between "img=" and the
			// next "&"; fetching it back through GetImage.ashx and comparing lengths shows that
			// the stored file is the picked one.
			var url = AppSession.Backend.Log.Single (l => l.Contains ("AddDisclose.ashx") && l.Contains ("桥洞积水")).Split ("img=") [1].Split ('&') [0];
			Assert.Equal (File.ReadAllBytes (photo).Length, new System.Net.Http.HttpClient ()
				.GetByteArrayAsync ("http://127.0.0.1:" + AppSession.Backend.Port + "/GetImage.ashx?url=" + url).Result.Length);
		}
	}
}
