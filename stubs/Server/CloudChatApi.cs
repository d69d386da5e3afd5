// The backend stand-in's chat server (the cloud SDK's chat layer): messages between users as pushes in one log,
// which each device reads on from where it last stopped (its files, photos and voice, go through /1/files)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Backend
{
    public partial class Store
    {
        /// <summary>The chat pushes in the order sent: number (from 1), receiver's cloud objectId (null: every user, a push sent to all installations), push.</summary>
        public readonly List<(long Seq, string To, JsonObject Push)> ChatLog = new List<(long, string, JsonObject)>();
    }

    /// <summary>
    /// A push as the app's receiver reads it: tag ("" a message, "readed" a receipt), the sender (fId objectId,
    /// fu username, fn nick, fa avatar, fuid app user id), tId the receiver, mt type, mc content, ex extra,
    /// ft time, mId the conversation of a receipt, aps.alert the notification text.
    /// </summary>
    public static class CloudChatApi
    {
        static CloudUser Session(Store store, JsonObject args)
        {
            var token = CloudApi.Str(args, "sessionToken");
            return string.IsNullOrEmpty(token) ? null : store.CloudUsers.Values.FirstOrDefault(c => c.sessionToken == token);
        }

        // POST /1/chat/send {"sessionToken","toId","tag","mt","mc","ex","ft","mId"} -> 201 {"seq"}: the session's user sends to toId.
        internal static Reply Send(Store store, JsonObject args)
        {
            var from = Session(store, args);
            if (from == null) return CloudApi.Error(400, 1003, "user is not logged in.");
            var to = CloudApi.Str(args, "toId");
            if (!store.CloudUsers.Values.Any(c => c.objectId == to)) return CloudApi.Error(404, 1003, "no user " + to + ".");
            var seq = Append(store, from, to, args);
            return Reply.JsonBody(201, new JsonObject { ["seq"] = seq }, "seq " + seq)
                .Event("chat " + from.username + " -> " + to + ": " + (CloudApi.Str(args, "tag") is { Length: > 0 } tag ? tag : "type " + CloudApi.Str(args, "mt")));
        }

        static long Append(Store store, CloudUser from, string to, JsonObject args)
        {
            var user = store.ById(from.username);
            var tag = CloudApi.Str(args, "tag") ?? "";
            var push = new JsonObject
            {
                ["tag"] = tag, ["fId"] = from.objectId, ["fu"] = from.username, ["fn"] = user?.ScreenName ?? from.username,
                ["fa"] = user?.Photo ?? "", ["fuid"] = user?.UserID ?? from.username, ["tId"] = to,
            };
            foreach (var key in new[] { "mt", "mc", "ex", "ft", "mId" })
                if (CloudApi.Str(args, key) is string v) push[key] = v;
            var summary = CloudApi.Str(args, "mt") switch { "2" => "[图片]", "3" => "[位置]", "4" => "[语音]", _ => CloudApi.Str(args, "mc") };
            push["aps"] = new JsonObject { ["alert"] = tag.Length == 0 ? push["fn"] + "：" + summary : "", ["badge"] = 0, ["sound"] = "" };
            var seq = store.ChatLog.Count + 1L;
            store.ChatLog.Add((seq, to, push));
            return seq;
        }

        // POST /1/chat/poll {"sessionToken","after"} -> 200 {"results":[push...],"last"}: the pushes to the session's user (and to all)
        // numbered after "after"; without "after" (a device's first poll) none, and "last" to go on from.
        internal static Reply Poll(Store store, JsonObject args)
        {
            var me = Session(store, args);
            if (me == null) return CloudApi.Error(400, 1003, "user is not logged in.");
            var results = new JsonArray();
            if (args["after"] is JsonValue a && a.TryGetValue<long>(out var after))
                foreach (var m in store.ChatLog.Where(m => m.Seq > after && (m.To == me.objectId || m.To == null)))
                    results.Add(m.Push.DeepClone());
            var last = store.ChatLog.Count;
            return Reply.JsonBody(200, new JsonObject { ["results"] = results, ["last"] = last }, results.Count + " for " + me.username);
        }

        /// <summary>The other user's part, for a person or a test: user fromUserId sends a text to user toUserId, as the chat layer would.</summary>
        public static void SendText(Server server, string fromUserId, string toUserId, string text)
        {
            var store = server.Store;
            lock (store.Lock)
            {
                var from = store.CloudUsers[fromUserId];
                var to = store.CloudUsers[toUserId].objectId;
                var time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
                var seq = Append(store, from, to, new JsonObject { ["mt"] = "1", ["mc"] = text, ["ex"] = fromUserId, ["ft"] = time });
                server.Write("chat " + fromUserId + " -> " + to + ": type 1 (sent by the stand-in, seq " + seq + ")");
            }
        }
    }
}
