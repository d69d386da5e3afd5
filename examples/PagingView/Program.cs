// Example of the paging view and chat-demo helpers binding (004_Com): a ViewFlow with an adapter, switched with its switch
// listener and a TitleFlowIndicator, and the helpers TimeUtil, SharePreferenceUtil, Config and CharacterParser, each called
// through the binding and the JNI bridge, and what each answers printed. App data (the preferences) go to $ANDROID_DATA.
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using Com.Bmob.IM.Demo.Config;
using Com.Bmob.IM.Demo.Util;
using Org.Seldetro.Android.Widget;

static class Program
{
	/// <summary>One text view a page, and the page's title for the indicator.</summary>
	class Pages : BaseAdapter, ITitleProvider
	{
		readonly Android.Content.Context context;
		readonly string [] titles;
		public Pages (Android.Content.Context context, params string [] titles) { this.context = context; this.titles = titles; }
		public override int Count => titles.Length;
		public override Java.Lang.Object GetItem (int position) => titles [position];
		public override long GetItemId (int position) => position;
		public override View GetView (int position, View convertView, ViewGroup parent) => new TextView (context) { Text = titles [position] + "的内容" };
		public string GetTitle (int position) => titles [position];
	}

	static void Main ()
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		var context = new Android.App.Application ();

		var flow = new ViewFlow (context);
		var pages = new Pages (context, "推荐", "同城", "服务");
		flow.Adapter = pages;
		var indicator = new TitleFlowIndicator (context);
		indicator.SetTitleProvider (pages);
		flow.SetFlowIndicator (indicator);
		flow.ViewSwitch += (s, e) => Console.WriteLine ($"ViewFlow switched to page {e.P1}: {((TextView) e.P0).Text}");
		Console.WriteLine ($"ViewFlow: {flow.ViewsCount} pages, showing {((TextView) flow.SelectedView).Text}");
		flow.SetSelection (2);
		Console.WriteLine ($"TitleFlowIndicator shows {indicator.Text}; ViewFlow shows {((TextView) flow.SelectedView).Text}");

		var time = TimeUtil.StringToLong ("2015-06-01 09:30", TimeUtil.FormatDateTime);
		Console.WriteLine ($"TimeUtil: 2015-06-01 09:30 is {time} ms, as {TimeUtil.FormatMonthDay}: {TimeUtil.LongToString (time, TimeUtil.FormatMonthDay)}, "
			+ $"as a chat time: {TimeUtil.GetChatTime (time)}, now as a chat time: {TimeUtil.GetChatTime (DateTimeOffset.Now.ToUnixTimeMilliseconds ())}");

		var settings = new SharePreferenceUtil (context, "chat_settings");
		settings.SetAllowVibrateEnable (false);
		var again = new SharePreferenceUtil (context, "chat_settings");
		Console.WriteLine ($"SharePreferenceUtil: push {again.IsAllowPushNotify}, vibrate {again.IsAllowVibrate}, voice {again.IsAllowVoice}");
		settings.SetAllowVibrateEnable (true);

		Config.ApplicationId = "example-app-key";
		Console.WriteLine ("Config: applicationId " + Config.ApplicationId);

		var parser = CharacterParser.Instance;
		parser.Resource = "城市通";
		Console.WriteLine ($"CharacterParser: 城市通 is {parser.Spelling}, 株洲 is {parser.GetSelling ("株洲")}, 新 is {parser.Convert ("新")}, "
			+ $"{CharacterParser.Pystr.Count} syllables from {CharacterParser.Pystr.First ()} to {CharacterParser.Pystr.Last ()}");
	}
}
