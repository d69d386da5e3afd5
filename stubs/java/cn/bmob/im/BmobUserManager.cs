// Stand-in of the chat SDK's Java class cn.bmob.im.BmobUserManager: one instance; login asks the cloud server (POST /1/login) in the background and keeps the user who logged in, then starts the chat's poll service (BmobChat); logout forgets them
using System.Text.Json.Nodes;
using cn.bmob.im.bean;
using cn.bmob.v3;

namespace cn.bmob.im
{
	public partial class BmobUserManager
	{
		static BmobUserManager instance;
		BmobChatUser current;

		/// <summary>The context the instance was first asked for with.</summary>
		public Android.Content.Context Context { get; private set; }

		public static BmobUserManager getInstance (Android.Content.Context context)
		{
			lock (typeof (BmobUserManager)) {
				if (instance == null)
					instance = new BmobUserManager { Context = context };
				return instance;
			}
		}

		/// <summary>
		/// Logs in on the SDK's own thread: POST /1/login {"username","password"}. A 2xx answer
		/// makes its user the current one and calls listener.onSuccess (); an error answer calls
		/// listener.onFailure (code, error) with the server's code and text; a network failure
		/// calls onFailure (-1, message).
		/// </summary>
		public void login (string username, string password, cn.bmob.v3.listener.SaveListener listener)
		{
			Bmob.Call ("/1/login", new JsonObject { ["username"] = username, ["password"] = password }, listener, body => {
				var user = new BmobChatUser ();
				user.setObjectId (Text (body, "objectId"));
				user.setUsername (Text (body, "username") ?? username);
				user.setSessionToken (Text (body, "sessionToken"));
				lock (this)
					current = user;
				// The device learns where the chat server's pushes stand, then the poll service starts.
				BmobChat.Poll (Context, false);
				BmobChat.StartPolling (Context);
				if (listener != null)
					Android.Runtime.JNIBridge.Invoke (listener, "onSuccess", "()V");
			});
		}

		/// <summary>Ends the chat session: there is no current user afterwards.</summary>
		public void logout ()
		{
			lock (this)
				current = null;
		}

		public BmobChatUser getCurrentUser ()
		{
			lock (this)
				return current;
		}

		public string getCurrentUserObjectId () => getCurrentUser ()?.getObjectId ();

		public string getCurrentUserName () => getCurrentUser ()?.getUsername ();

		static string Text (JsonObject o, string name) =>
			o [name] is JsonValue v && v.TryGetValue<string> (out var s) ? s : null;
	}
}
