// The backend stand-in's cloud SDK server (host cloud.stand-in): signup, login, installations, JSON over HTTP
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Backend
{
    static class CloudApi
    {
        public static Reply Handle(Server server, string method, string path, string body)
        {
            var store = server.Store;
            JsonObject args;
            try { args = (JsonNode.Parse(body.Length == 0 ? "{}" : body) as JsonObject) ?? new JsonObject(); }
            catch (JsonException) { return Error(400, 107, "invalid json."); }

            if (method != "POST")
                return Error(404, 404, "not found.");
            switch (path)
            {
                case "/1/users": return Signup(store, args);
                case "/1/login": return Login(store, args);
                case "/1/find": return CloudDataApi.Find(store, args);
                case "/1/get": return CloudDataApi.Get(store, args);
                case "/1/count": return CloudDataApi.Count(store, args);
                case "/1/update": return CloudDataApi.Update(store, args);
                case "/1/push": return CloudDataApi.Push(store, args);
                case "/1/changes": return CloudDataApi.Changes(store, args);
                case "/1/functions": return CloudDataApi.Function(store, args);
                case "/1/files": return CloudDataApi.File(store, args);
                case "/1/timestamp": return CloudDataApi.Timestamp();
                case "/1/chat/send": return CloudChatApi.Send(store, args);
                case "/1/chat/poll": return CloudChatApi.Poll(store, args);
                case "/1/installations":
                {
                    // The request body is never read, so any device fields sent are dropped. Only
                    // a fresh objectId is recorded.
                    var id = store.NewObjectId();
                    store.Installations.Add(id);
                    return Reply.JsonBody(201, new JsonObject { ["objectId"] = id }, id);
                }
                default:
                    return Error(404, 404, "not found.");
            }
        }

        internal static string Str(JsonObject o, string name) =>
            o[name] is JsonValue v && v.TryGetValue<string>(out var s) ? s : null;

        internal static Reply Error(int status, int code, string error) =>
            Reply.JsonBody(status, new JsonObject { ["code"] = code, ["error"] = error }, code + " " + error);

        static JsonObject UserAnswer(CloudUser u) =>
            new JsonObject { ["objectId"] = u.objectId, ["username"] = u.username, ["sessionToken"] = u.sessionToken };

        // POST /1/users {"username","password"} -> 201 {"objectId","username","sessionToken"}
        static Reply Signup(Store store, JsonObject args)
        {
            var name = Str(args, "username");
            var password = Str(args, "password");
            if (string.IsNullOrEmpty(name)) return Error(400, 200, "username is missing.");
            if (string.IsNullOrEmpty(password)) return Error(400, 201, "password is missing.");
            if (store.CloudUsers.ContainsKey(name)) return Error(400, 202, "username '" + name + "' already taken.");
            var u = store.SetCloudUser(name, password, null);
            u.sessionToken = store.NewToken();
            return Reply.JsonBody(201, UserAnswer(u), u.objectId).Event("cloud user " + name + " created (" + u.objectId + ")");
        }

        // POST /1/login {"username","password"} -> 200 {"objectId","username","sessionToken"} or 400 {"code":101,...}
        static Reply Login(Store store, JsonObject args)
        {
            var name = Str(args, "username") ?? "";
            if (!store.CloudUsers.TryGetValue(name, out var u) || u.password != Str(args, "password"))
                return Error(400, 101, "username or password incorrect.");
            u.sessionToken ??= store.NewToken();
            return Reply.JsonBody(200, UserAnswer(u), name).Event("cloud login " + name);
        }
    }
}
