// Example of the cloud SDK binding (001_CNBmob): each of its purposes called once through the binding and the JNI bridge,
// against the backend stand-in (started here unless http_proxy points at one), and what each answers printed.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CN.Bmob.IM;
using CN.Bmob.IM.Bean;
using CN.Bmob.V3;
using CN.Bmob.V3.Datatype;
using CN.Bmob.V3.Listener;
using CN.Bmob.V3.Update;
using Org.Json;

/// <summary>
/// Runs each cloud SDK call one after another, waiting for its listener's answer before the next
/// call starts.
/// </summary>
static class Program
{
	/// <summary>
	/// Listeners may reply on other threads, so answers are queued; live-data changes have a
	/// separate queue, so they are never printed as the answer to the current call.
	/// </summary>
	static readonly BlockingCollection<string> answers = new BlockingCollection<string> (), changes = new BlockingCollection<string> ();

	/// <summary>Makes a call and prints the answer that its listener gives.</summary>
	static void Show (string purpose, Action call)
	{
		// The call usually returns before its listener answers, so the answer is awaited
		// afterwards.
		call ();
		// Waits up to 10000 ms for one answer; a reply that arrives later stays queued and is
		// printed for the next purpose instead.
		Console.WriteLine (purpose + ": " + (answers.TryTake (out var a, 10000) ? a : "no answer"));
	}

	/// <summary>
	/// Reads "username" from each row in order; an empty array gives an empty string.
	/// </summary>
	static string Names (JSONArray rows) => string.Join (", ", Enumerable.Range (0, rows.Length ()).Select (i => rows.GetJSONObject (i).GetString ("username")));

	/// <summary>
	/// One class implements every listener interface, so the same kind of object can be passed to
	/// any call; the interface's callback signature selects which overload runs.
	/// </summary>
	class Answer : Java.Lang.Object, IFindCallback, IGetCallback, ICountListener, IPushListener, ICloudCodeListener,
		IUploadBatchListener, IGetServerTimeListener, IValueEventListener, IBmobUpdateListener
	{
		public void OnFailure (int code, string message) => answers.Add ("failed " + code + " " + message);
		public void OnSuccess (JSONArray rows) => answers.Add (rows.Length () + " rows: " + Names (rows));
		public void OnSuccess (JSONObject row) => answers.Add (row.ToString ());
		public void OnSuccess (int count) => answers.Add (count.ToString ());
		public void OnSuccess () => answers.Add ("sent");
		public void OnSuccess (Java.Lang.Object result) => answers.Add (result.ToString ());
		/// <summary>
		/// Progress goes straight to the console rather than into answers, so it never counts as
		/// the batch upload's answer.
		/// </summary>
		public void OnProgress (int file, int percent, int files, int allPercent) => Console.WriteLine ($"  file {file} of {files} sent ({allPercent}%)");
		public void OnSuccess (IList<BmobFile> sent, IList<string> urls) => answers.Add (sent.Count + " files: " + string.Join (", ", urls));
		/// <summary>
		/// Errors are reported in the same "failed code message" form as OnFailure.
		/// </summary>
		public void OnError (int code, string message) => OnFailure (code, message);
		/// <summary>
		/// The server time arrives in Unix seconds and is shown in local time; for example, 0 is
		/// midnight of 1970-01-01 UTC, converted to the local zone.
		/// </summary>
		public void OnSuccess (long seconds) => answers.Add (DateTimeOffset.FromUnixTimeSeconds (seconds).ToLocalTime ().ToString ("yyyy-MM-dd HH:mm:ss"));
		public void OnConnectCompleted () => answers.Add ("connected");
		public void OnDataChange (JSONObject change) => changes.Add (change.ToString ());
		/// <summary>
		/// Status 0 prints the version and update log; any other status prints only its number.
		/// </summary>
		public void OnUpdateReturned (int status, UpdateResponse response) => answers.Add (status == 0 ? "version " + response.Version + ": " + response.UpdateLog : "status " + status);
	}

	/// <summary>
	/// Saved, Found and Updated override abstract listener classes instead of implementing
	/// interfaces, but they answer into the same queue.
	/// </summary>
	class Saved : SaveListener
	{
		public override void OnSuccess () => answers.Add ("ok");
		public override void OnFailure (int code, string message) => answers.Add ("failed " + code + " " + message);
	}

	class Found : FindListener
	{
		/// <summary>
		/// Every result is cast to BmobChatUser; an element of any other type throws
		/// InvalidCastException.
		/// </summary>
		public override void OnSuccess (IList<Java.Lang.Object> users) => answers.Add (string.Join (", ", users.Select (u => ((BmobChatUser) u).Username)));
		public override void OnFailure (int code, string message) => answers.Add ("failed " + code + " " + message);
	}

	class Updated : UpdateListener
	{
		public override void OnSuccess () => answers.Add ("ok");
		public override void OnFailure (int code, string message) => answers.Add ("failed " + code + " " + message);
	}

	static void Main ()
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		// The backend is started in-process only when http_proxy is unset or empty; its port then
		// goes into http_proxy so the SDK's requests reach it.
		if (string.IsNullOrEmpty (Environment.GetEnvironmentVariable ("http_proxy"))) {
			var server = Backend.Server.Start ();
			Environment.SetEnvironmentVariable ("http_proxy", "http://127.0.0.1:" + server.Port);
			// An empty no_proxy leaves no host exempt from the proxy.
			Environment.SetEnvironmentVariable ("no_proxy", "");
		}
		var context = new Android.App.Application ();
		// Initialization comes before every other SDK call.
		Bmob.Initialize (context, "example-app-key");
		var users = BmobUserManager.GetInstance (context);
		// Login comes first because the row lookup below uses the logged-in user's
		// CurrentUserObjectId.
		Show ("login 10001", () => users.Login ("10001", "123456", new Saved ()));

		var live = new BmobRealTimeData ();
		// The Show waits for OnConnectCompleted; the _User subscription is made only after that,
		// and its changes go to the changes queue.
		Show ("live data", () => live.Start (context, new Answer ()));
		live.SubTableUpdate ("_User");

		var query = new BmobQuery ("_User");
		// Keeps usernames above "10001"; the "-" prefix sorts them in descending order, and Limit
		// caps the result at 2 rows.
		query.AddWhereGreaterThan ("username", "10001");
		query.Order ("-username");
		query.Limit = 2;
		Show ("find users after 10001, last name first, 2 at most", () => query.FindObjects (context, new Answer ()));
		// Count reuses the same query conditions and passes BmobChatUser as the class.
		Show ("count users after 10001", () => query.Count (context, Java.Lang.Class.FromType (typeof (BmobChatUser)), new Answer ()));
		Show ("get the logged-in user's row", () => query.GetObject (context, users.CurrentUserObjectId, new Answer ()));

		Show ("push a message", () => new BmobPushManager (context).PushMessage ("周末同城活动开始报名", new Answer ()));
		// Sends the parameters a = 2 and b = 3 to the endpoint named "sum".
		Show ("cloud code sum 2 + 3", () => new AsyncCustomEndpoints ().CallEndpoint (context, "sum", new JSONObject ("{\"a\":2,\"b\":3}"), new Answer ()));

		// CreateDirectory also succeeds if the folder exists, and WriteAllText overwrites the
		// files on each run.
		var folder = Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "cloud-sdk-example")).FullName;
		var paths = new [] { "a.txt", "b.txt" }.Select (n => Path.Combine (folder, n)).ToArray ();
		foreach (var p in paths)
			File.WriteAllText (p, "file " + Path.GetFileName (p));
		Show ("upload 2 files in a batch", () => Bmob.UploadBatch (context, paths, new Answer ()));
		Show ("server time", () => Bmob.GetServerTime (context, new Answer ()));

		Show ("user named 10002", () => users.QueryUserByName ("10002", new Found ()));
		Show ("add contact 10003", () => users.AddContactAfterAgree ("10003", new Found ()));
		// Has its own wait of up to 10000 ms; prints "none" if no change arrived on the _User
		// subscription.
		Console.WriteLine ("live data change: " + (changes.TryTake (out var change, 10000) ? change : "none"));
		Show ("contacts", () => users.QueryCurrentContactList (new Found ()));
		Show ("blacklist 10004", () => users.AddBlack ("10004", new Updated ()));
		Show ("blacklist", () => users.QueryBlackList (new Found ()));

		Show ("app version check", () => {
			// The listener is set inside the call, so this Show waits for OnUpdateReturned to
			// answer.
			BmobUpdateAgent.SetUpdateListener (new Answer ());
			BmobUpdateAgent.Update (context);
		});
	}
}
