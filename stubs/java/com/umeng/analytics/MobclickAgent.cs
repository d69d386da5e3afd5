// Stand-in of the analytics SDK's Java class com.umeng.analytics.MobclickAgent: records each call; updateOnlineConfig hands the online parameters (none are set on the stand-in) to the online-config listener
using System.Collections.Generic;

namespace com.umeng.analytics
{
	public class MobclickAgent
	{
		static readonly List<string> calls = new List<string> ();

		/// <summary>The calls made so far, oldest first, e.g. "onResume MainActivity", "onEvent MainActivity find".</summary>
		public static IReadOnlyList<string> Calls {
			get { lock (calls) return calls.ToArray (); }
		}

		static void Record (string call)
		{
			lock (calls)
				calls.Add (call);
		}

		static string ClassOf (Android.Content.Context context) => context?.GetType ().Name ?? "null";

		public static void onResume (Android.Content.Context context) => Record ("onResume " + ClassOf (context));
		public static void onPause (Android.Content.Context context) => Record ("onPause " + ClassOf (context));
		public static void onPageStart (string page) => Record ("onPageStart " + page);
		public static void onPageEnd (string page) => Record ("onPageEnd " + page);
		public static void onEvent (Android.Content.Context context, string eventId) => Record ("onEvent " + ClassOf (context) + " " + eventId);

		static object onlineConfigListener;

		public static void setOnlineConfigureListener (object listener) => onlineConfigListener = listener;

		/// <summary>Records the call; a listener set gets listener.onDataReceived (the online parameters: none, {}).</summary>
		public static void updateOnlineConfig (Android.Content.Context context)
		{
			Record ("updateOnlineConfig " + ClassOf (context));
			if (onlineConfigListener != null)
				Android.Runtime.JNIBridge.Invoke (onlineConfigListener, "onDataReceived", "(Lorg/json/JSONObject;)V", "{}");
		}

		public static void setDebugMode (bool debug) => Record ("setDebugMode " + (debug ? "true" : "false"));
	}
}
