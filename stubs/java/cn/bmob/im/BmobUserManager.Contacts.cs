// Stand-in of the chat SDK's Java class cn.bmob.im.BmobUserManager, its user queries, contacts and blacklist: users are the cloud server's _User rows (POST /1/find); the current user's contacts and blacklist are lists of objectIds in its row (POST /1/update)
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Runtime;
using cn.bmob.im.bean;
using cn.bmob.v3;

namespace cn.bmob.im
{
	public partial class BmobUserManager
	{
		/// <summary>The users with that name: listener.onSuccess (a list of BmobChatUser).</summary>
		public void queryUserByName (string name, v3.listener.FindListener listener)
		{
			Users (new JsonObject { ["username"] = name }, listener, users => Found (listener, users));
		}

		/// <summary>Adds the user of that name to the current user's contacts: listener.onSuccess (the user added).</summary>
		public void addContactAfterAgree (string name, v3.listener.FindListener listener)
		{
			AddTo ("contacts", name, listener, users => Found (listener, users));
		}

		/// <summary>The current user's contacts: listener.onSuccess (a list of BmobChatUser).</summary>
		public void queryCurrentContactList (v3.listener.FindListener listener) => ListOf ("contacts", listener);

		/// <summary>Puts the user of that name on the current user's blacklist: listener.onSuccess ().</summary>
		public void addBlack (string name, v3.listener.UpdateListener listener)
		{
			AddTo ("blacklist", name, listener, users => JNIBridge.Invoke (listener, "onSuccess", "()V"));
		}

		/// <summary>The users on the current user's blacklist: listener.onSuccess (a list of BmobChatUser).</summary>
		public void queryBlackList (v3.listener.FindListener listener) => ListOf ("blacklist", listener);

		static void Found (object listener, JsonArray users) =>
			JNIBridge.Invoke (listener, "onSuccess", "(Ljava/util/List;)V", users.Select (u => {
				var user = new BmobChatUser ();
				user.setObjectId (u ["objectId"]?.ToString ());
				user.setUsername (u ["username"]?.ToString ());
				return (object) user;
			}).ToList ());

		void Users (JsonObject where, object listener, Action<JsonArray> found) =>
			Bmob.Call ("/1/find", new JsonObject { ["table"] = "_User", ["where"] = where }, listener, answer => found (answer ["results"].AsArray ()));

		/// <summary>The current user's row, or onFailure (-1, ...) when no one is logged in.</summary>
		void Mine (object listener, Action<JsonObject> got)
		{
			var me = getCurrentUserObjectId ();
			if (me == null) {
				JNIBridge.Invoke (listener, "onFailure", "(ILjava/lang/String;)V", -1, "no user is logged in");
				return;
			}
			Bmob.Call ("/1/get", new JsonObject { ["table"] = "_User", ["objectId"] = me }, listener, got);
		}

		/// <summary>Adds the named user's objectId to a list column of the current user's row; a name that no user has is onFailure (101, ...).</summary>
		void AddTo (string column, string name, object listener, Action<JsonArray> done)
		{
			Users (new JsonObject { ["username"] = name }, listener, users => {
				if (users.Count == 0) {
					JNIBridge.Invoke (listener, "onFailure", "(ILjava/lang/String;)V", 101, "no user is named " + name);
					return;
				}
				Mine (listener, row => {
					var ids = (row [column] as JsonArray)?.Select (i => i.ToString ()).ToList () ?? new System.Collections.Generic.List<string> ();
					var id = users [0] ["objectId"].ToString ();
					if (!ids.Contains (id))
						ids.Add (id);
					Bmob.Call ("/1/update", new JsonObject {
						["table"] = "_User",
						["objectId"] = row ["objectId"].ToString (),
						["data"] = new JsonObject { [column] = new JsonArray (ids.Select (i => (JsonNode) i).ToArray ()) },
					}, listener, answer => done (users));
				});
			});
		}

		void ListOf (string column, object listener)
		{
			Mine (listener, row => Users (new JsonObject { ["objectId"] = new JsonObject { ["$in"] = row [column]?.DeepClone () ?? new JsonArray () } },
				listener, users => Found (listener, users)));
		}
	}
}
