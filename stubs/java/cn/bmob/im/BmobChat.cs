// Stand-in of the chat SDK's Java class cn.bmob.im.BmobChat: one instance; init keeps the app key, which starts the chat
// layer. Its poll service: while a chat user is logged in, every PollMillis on the main thread it asks the chat server
// (POST /1/chat/poll) for the pushes to that user since this device's last one, in the background; a read receipt marks
// the sent message read in the local store, any other push goes out as the push broadcast (cn.bmob.push.action.MESSAGE,
// extra "msg" the push's JSON), which the app's receiver gets
using System.Text.Json.Nodes;
using cn.bmob.im.db;
using cn.bmob.v3;

namespace cn.bmob.im
{
	public class BmobChat
	{
		static BmobChat instance;
		static bool polling;

		/// <summary>How often the poll service asks the chat server.</summary>
		public const int PollMillis = 3000;

		public const string PushAction = "cn.bmob.push.action.MESSAGE";

		/// <summary>The context the instance was first asked for with.</summary>
		public Android.Content.Context Context { get; private set; }

		/// <summary>The app key given to init; null until the chat layer is started.</summary>
		public string ApplicationId { get; private set; }

		public static BmobChat getInstance (Android.Content.Context context)
		{
			lock (typeof (BmobChat)) {
				if (instance == null)
					instance = new BmobChat { Context = context };
				return instance;
			}
		}

		public void init (string applicationId)
		{
			ApplicationId = applicationId;
		}

		/// <summary>Starts the poll service for the logged-in user (once); it stops when no chat user is logged in.</summary>
		internal static void StartPolling (Android.Content.Context context)
		{
			lock (typeof (BmobChat)) {
				if (polling)
					return;
				polling = true;
			}
			var handler = new Android.OS.Handler (Android.OS.Looper.MainLooper);
			void Tick ()
			{
				if (BmobUserManager.getInstance (context).getCurrentUser () == null) {
					lock (typeof (BmobChat))
						polling = false;
					return;
				}
				Bmob.Background (() => Poll (context, true));
				handler.PostDelayed (Tick, PollMillis);
			}
			handler.PostDelayed (Tick, PollMillis);
		}

		/// <summary>
		/// One poll for the current chat user. A device's first poll only learns where the server's pushes stand
		/// (so it gets the pushes sent from then on); deliver false does only that.
		/// </summary>
		internal static void Poll (Android.Content.Context context, bool deliver)
		{
			var user = BmobUserManager.getInstance (context).getCurrentUserObjectId ();
			var db = BmobDB.create (context, user);
			var cursor = db.Cursor;
			if (cursor != null && !deliver)
				return;
			var (status, body) = BmobChatManager.Post (context, "/1/chat/poll", cursor == null ? new JsonObject () : new JsonObject { ["after"] = cursor });
			if (status != 200 || !(body ["last"] is JsonValue last))
				return;
			foreach (var push in body ["results"]?.AsArray () ?? new JsonArray ()) {
				if (push ["tag"]?.ToString () == "readed") {
					var sent = db.Get (push ["mId"]?.ToString (), push ["ft"]?.ToString ());
					if (sent != null) {
						sent.status = 3;
						db.Save (sent);
					}
					continue;
				}
				var intent = new Android.Content.Intent (PushAction);
				intent.PutExtra ("msg", push.ToJsonString (new System.Text.Json.JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
				context.SendBroadcast (intent);
			}
			db.Cursor = last.GetValue<long> ();
		}
	}
}
