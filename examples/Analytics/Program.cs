// Example of the analytics SDK binding (003_AppMessaging): each of its internals made and called once through the binding and
// the JNI bridge (their Java side is a stand-in that keeps their state), and what each answers printed.
using System;
using System.Linq;
using App.Messaging;
using Com.Umeng.Analytics;
using Com.Umeng.Analytics.Onlineconfig;

/// <summary>
/// Makes one object of each analytics type in a fixed order, calls its methods, and prints what
/// they return.
/// </summary>
static class Program
{
	/// <summary>
	/// Derives from Java.Lang.Object so a Java peer exists and the instance can be handed to Java
	/// as the listener.
	/// </summary>
	class OnlineConfig : Java.Lang.Object, IUmengOnlineConfigureListener
	{
		public void OnDataReceived (Org.Json.JSONObject config) => Console.WriteLine ("online config received: " + config);
	}

	static void Main ()
	{
		// UTF-8 output lets the Chinese labels print as written.
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		var tracker = new Tracker (1500, "首页");
		tracker.Start ();
		Console.WriteLine ($"Tracker: {tracker.Label ()}, {tracker.Duration ()} ms, active {tracker.IsActive ()}");
		// Derive is called while tracker is still started; Stop follows, so the next line shows
		// the derived tracker next to the first one's state after stopping.
		var detail = tracker.Derive ("详情");
		tracker.Stop ();
		Console.WriteLine ($"Tracker derived: {detail.Label ()}, {detail.Duration ()} ms; the first one active {tracker.IsActive ()}");

		var batch = new Batch ("会话");
		// Both trackers go into the batch; GetCount and the joined labels then reflect these two
		// additions, in the order GetEnvelopes returns them.
		batch.AddEnvelope (tracker);
		batch.AddEnvelope (detail);
		Console.WriteLine ($"Batch {batch.GetName ()}: {batch.GetCount ()} trackers ({string.Join (", ", batch.GetEnvelopes ().Select (t => t.Label ()))})");

		var dispatcher = new Dispatcher (250);
		dispatcher.Start ();
		// The derived dispatcher made by Derive (400) is only printed; it is never started or
		// stopped.
		Console.WriteLine ($"Dispatcher: {dispatcher.Elapsed ()} ms, ready {dispatcher.IsReady ()}; derived: {dispatcher.Derive (400).Elapsed ()} ms");
		dispatcher.Stop ();
		Console.WriteLine ($"Dispatcher stopped: ready {dispatcher.IsReady ()}");

		var proxy = new JavaProxy (3, 7);
		proxy.Start ();
		Console.WriteLine ($"JavaProxy: count {proxy.GetCount ()}, priority {proxy.GetPriority ()}, open {proxy.IsOpen ()}");
		proxy.Close ();
		Console.WriteLine ($"JavaProxy closed: open {proxy.IsOpen ()}");

		var snapshot = new SerializableSnapshot ("session-1", "首页", 1718000000000);
		// WithLabel's result is printed directly; snapshot keeps pointing to the original object.
		Console.WriteLine ($"SerializableSnapshot: {snapshot.GetKey ()}, {snapshot.GetLabel ()}, {snapshot.GetTimestamp ()}; relabelled: {snapshot.WithLabel ("详情").GetLabel ()}");

		var record = new AnalyticsRecord (0.75, 0.5, 1500);
		record.Start ();
		Console.WriteLine ($"AnalyticsRecord: load {record.GetLoad ()}, average {record.GetAverage ()}, {record.GetElapsed ()} ms, running {record.IsRunning ()}");
		record.Stop ();
		Console.WriteLine ($"AnalyticsRecord stopped: running {record.IsRunning ()}");

		// Values lists the constants with their versions; FromCode (2) looks a constant up by its
		// code, and Primary is read as a static member.
		Console.WriteLine ("Severity: " + string.Join (", ", Severity.Values ().Select (s => s.Name () + " = " + s.GetVersion ()))
			+ "; code 2 is " + Severity.FromCode (2).Name () + "; Primary is " + Severity.Primary.Name ());

		// The listener is registered before the update request, so a config delivered for that
		// request reaches OnDataReceived.
		MobclickAgent.SetOnlineConfigureListener (new OnlineConfig ());
		MobclickAgent.UpdateOnlineConfig (new Android.App.Application ());
	}
}
