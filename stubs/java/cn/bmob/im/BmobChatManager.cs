// Stand-in of the chat SDK's Java class cn.bmob.im.BmobChatManager: one instance; sends the current chat user's messages
// to the chat server (POST /1/chat/send; a photo or voice file first to POST /1/files) in the background, keeping each in
// the local store with its status (sending, sent, failed); reads a received push into a stored message
using System;
using System.IO;
using System.Text.Json.Nodes;
using cn.bmob.im.bean;
using cn.bmob.im.db;
using cn.bmob.v3;

namespace cn.bmob.im
{
	public class BmobChatManager
	{
		static BmobChatManager instance;

		/// <summary>The context the instance was first asked for with.</summary>
		public Android.Content.Context Context { get; private set; }

		public static BmobChatManager getInstance (Android.Content.Context context)
		{
			lock (typeof (BmobChatManager)) {
				if (instance == null)
					instance = new BmobChatManager { Context = context };
				return instance;
			}
		}

		/// <summary>
		/// POSTs to the chat server as the current chat user (its session token added). Without a network the
		/// answer is code 9016; a server that can't be reached gives -1.
		/// </summary>
		internal static (int Status, JsonObject Body) Post (Android.Content.Context context, string path, JsonObject body)
		{
			var cm = context.GetSystemService (Android.Content.Context.ConnectivityService) as Android.Net.ConnectivityManager;
			if (cm?.ActiveNetworkInfo == null)
				return (9016, new JsonObject { ["code"] = 9016, ["error"] = "The network is not available,please check your network!" });
			body ["sessionToken"] = BmobUserManager.getInstance (context).getCurrentUser ()?.getSessionToken ();
			try {
				return Bmob.CloudPost (path, body);
			} catch (Exception e) when (e is System.Net.Http.HttpRequestException || e is System.Threading.Tasks.TaskCanceledException) {
				return (-1, new JsonObject { ["code"] = -1, ["error"] = e.Message });
			}
		}

		static int Code (int status, JsonObject body) => body ["code"] is JsonValue c && c.TryGetValue<int> (out var n) ? n : status;

		static string Error (JsonObject body) => body ["error"]?.ToString () ?? "";

		/// <summary>Sends the message to the target (its content as "mc", or push content), then stores it sent or failed and tells the listener on the UI thread.</summary>
		void Send (BmobMsg msg, string push, Action onSuccess, Action<int, string> onFailure)
		{
			msg.status = 0;
			var db = BmobDB.create (Context);
			db.Save (msg);
			Bmob.Background (() => {
				var (status, body) = Post (Context, "/1/chat/send", new JsonObject {
					["toId"] = msg.toId, ["mt"] = msg.msgType.ToString (), ["mc"] = push, ["ex"] = msg.extra, ["ft"] = msg.msgTime,
				});
				Finish (msg, status / 100 == 2, () => onSuccess?.Invoke (), () => onFailure?.Invoke (Code (status, body), Error (body)));
			});
		}

		void Finish (BmobMsg msg, bool sent, Action onSuccess, Action onFailure)
		{
			msg.status = sent ? 1 : 2;
			BmobDB.create (Context).Save (msg);
			new Android.OS.Handler (Android.OS.Looper.MainLooper).Post (sent ? onSuccess : onFailure);
		}

		public void sendTextMessage (BmobChatUser user, BmobMsg msg) => Send (msg, msg.content, null, null);

		public void resendTextMessage (BmobChatUser user, BmobMsg msg, object listener)
			=> Send (msg, msg.content, () => Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "()V"),
				(code, error) => Android.Runtime.JNIBridge.Invoke (listener, "onFailure", "(ILjava/lang/String;)V", code, error));

		/// <summary>A photo: listener.onStart with the new message (content the local path), then the upload and the send; content "local&amp;url".</summary>
		public void sendImageMessage (BmobChatUser user, string local, string extra, object listener)
		{
			var msg = BmobMsg.Create (Context, user.getObjectId (), 2, local);
			msg.extra = extra;
			SendFile (msg, listener, true);
		}

		/// <summary>A voice of length seconds: content "local&amp;url&amp;length", pushed as "url&amp;length".</summary>
		public void sendVoiceMessage (BmobChatUser user, string local, int length, string extra, object listener)
		{
			var msg = BmobMsg.Create (Context, user.getObjectId (), 4, local + "&&" + length);
			msg.extra = extra;
			SendFile (msg, listener, true);
		}

		public void resendFileMessage (BmobChatUser user, BmobMsg msg, object listener) => SendFile (msg, listener, false);

		void SendFile (BmobMsg msg, object listener, bool start)
		{
			var parts = msg.content.Split ('&');
			var local = parts [0];
			msg.status = 0;
			BmobDB.create (Context).Save (msg);
			if (start)
				Android.Runtime.JNIBridge.Invoke (listener, "onStart", "(Lcn/bmob/im/bean/BmobMsg;)V", msg);
			Bmob.Background (() => {
				int status;
				JsonObject body;
				if (File.Exists (local))
					(status, body) = Post (Context, "/1/files", new JsonObject { ["filename"] = Path.GetFileName (local), ["content"] = Convert.ToBase64String (File.ReadAllBytes (local)) });
				else
					(status, body) = (404, new JsonObject { ["code"] = 404, ["error"] = "no file " + local });
				if (status / 100 == 2) {
					var url = Bmob.CloudHost + "/GetImage.ashx?url=" + body ["url"];
					var push = msg.msgType == 4 ? url + "&" + parts [2] : url;
					msg.content = msg.msgType == 4 ? local + "&" + push : local + "&" + url;
					(status, body) = Post (Context, "/1/chat/send", new JsonObject {
						["toId"] = msg.toId, ["mt"] = msg.msgType.ToString (), ["mc"] = push, ["ex"] = msg.extra, ["ft"] = msg.msgTime,
					});
				}
				int code = Code (status, body);
				var error = Error (body);
				Finish (msg, status / 100 == 2, () => Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "()V"),
					() => Android.Runtime.JNIBridge.Invoke (listener, "onFailure", "(ILjava/lang/String;)V", code, error));
			});
		}

		/// <summary>
		/// A received push (JSON text) as a message: stored, unread, in the store of its receiver, and given to
		/// listener.onSuccess; a push that can't be read goes to onFailure.
		/// </summary>
		public void createReceiveMsg (string json, object listener)
		{
			BmobMsg msg;
			try {
				var push = JsonNode.Parse (json).AsObject ();
				string Get (string key) => push [key]?.ToString ();
				msg = new BmobMsg {
					conversationId = Get ("fId") + "&" + Get ("tId"), belongId = Get ("fId"), belongAvatar = Get ("fa"),
					toId = Get ("tId"), msgType = int.Parse (Get ("mt")),
					content = Get ("mc"), extra = Get ("ex"), msgTime = Get ("ft"), status = 1, isReaded = 0,
				};
			} catch (Exception e) when (e is System.Text.Json.JsonException || e is FormatException || e is ArgumentNullException || e is InvalidOperationException) {
				Android.Runtime.JNIBridge.Invoke (listener, "onFailure", "(ILjava/lang/String;)V", 1001, e.Message);
				return;
			}
			BmobDB.create (Context, msg.toId).Save (msg);
			Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "(Lcn/bmob/im/bean/BmobMsg;)V", msg);
		}

		/// <summary>The stored message of the conversation at that time.</summary>
		public BmobMsg getMessage (string conversationId, string msgTime) => BmobDB.create (Context).Get (conversationId, msgTime);
	}
}
