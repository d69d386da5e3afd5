// The backend stand-in's cloud data server (host cloud.stand-in): table rows found, got, counted and updated, pushes, the live-data change log, cloud functions, files and the server's time
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Backend
{
    public partial class Store
    {
        /// <summary>The cloud tables other than _User (whose rows are the cloud users): name -> rows.</summary>
        public readonly Dictionary<string, List<JsonObject>> Tables = new Dictionary<string, List<JsonObject>>();
        /// <summary>A cloud user's columns beside objectId and username (contacts, blacklist): objectId -> columns.</summary>
        public readonly Dictionary<string, JsonObject> UserColumns = new Dictionary<string, JsonObject>();
        /// <summary>Every row update, oldest first ({table, objectId, data}); a live-data watcher reads on from an index.</summary>
        public readonly List<JsonObject> Changes = new List<JsonObject>();
        /// <summary>The pushes sent ({data, installations}).</summary>
        public readonly List<JsonObject> Pushes = new List<JsonObject>();

        void LoadTables(Dictionary<string, List<JsonObject>> tables)
        {
            foreach (var t in tables ?? new Dictionary<string, List<JsonObject>>())
                foreach (var row in t.Value)
                {
                    row["objectId"] ??= NewObjectId();
                    row["createdAt"] ??= CloudDataApi.Now();
                    (Tables.TryGetValue(t.Key, out var rows) ? rows : Tables[t.Key] = new List<JsonObject>()).Add(row);
                }
        }

        /// <summary>A copy of each row of a table; _User's are made from the cloud users and their columns.</summary>
        internal IEnumerable<JsonObject> Rows(string table)
        {
            if (table != "_User")
                return Tables.TryGetValue(table, out var rows) ? rows.Select(r => (JsonObject)r.DeepClone()).ToList() : new List<JsonObject>();
            return CloudUsers.Values.Select(u =>
            {
                var row = UserColumns.TryGetValue(u.objectId, out var c) ? (JsonObject)c.DeepClone() : new JsonObject();
                row["objectId"] = u.objectId;
                row["username"] = u.username;
                return row;
            }).ToList();
        }
    }

    static class CloudDataApi
    {
        internal static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        static int Int(JsonObject o, string name) =>
            o[name] is JsonValue v && v.TryGetValue<int>(out var n) ? n : 0;

        /// <summary>Numbers by value, anything else by its text; a missing value comes first.</summary>
        static int Compare(JsonNode a, JsonNode b)
        {
            if (a == null || b == null) return (a == null ? 0 : 1) - (b == null ? 0 : 1);
            if (a is JsonValue x && b is JsonValue y && x.TryGetValue<double>(out var m) && y.TryGetValue<double>(out var n))
                return m.CompareTo(n);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        /// <summary>A where clause: {"column": value} is equal to; {"column": {"$gt": v}} greater than; {"column": {"$in": [..]}} one of.</summary>
        static bool Matches(JsonObject row, JsonObject where)
        {
            foreach (var (column, condition) in where ?? new JsonObject())
            {
                var value = row[column];
                if (!(condition is JsonObject ops))
                {
                    if (value == null || Compare(value, condition) != 0) return false;
                    continue;
                }
                foreach (var (op, arg) in ops)
                {
                    bool ok = op switch
                    {
                        "$gt" => value != null && Compare(value, arg) > 0,
                        "$in" => value != null && arg is JsonArray list && list.Any(a => Compare(value, a) == 0),
                        _ => throw new ArgumentException("unknown operator " + op),
                    };
                    if (!ok) return false;
                }
            }
            return true;
        }

        static IEnumerable<JsonObject> Matching(Store store, JsonObject args) =>
            store.Rows(CloudApi.Str(args, "table") ?? "").Where(r => Matches(r, args["where"] as JsonObject));

        // POST /1/find {"table","where","order" ("column" or "-column"),"limit","skip"} -> {"results":[rows]}
        internal static Reply Find(Store store, JsonObject args)
        {
            var rows = Matching(store, args);
            var order = CloudApi.Str(args, "order");
            if (!string.IsNullOrEmpty(order))
            {
                var column = order.TrimStart('-');
                var by = Comparer<JsonNode>.Create(Compare);
                rows = order[0] == '-' ? rows.OrderByDescending(r => r[column], by) : rows.OrderBy(r => r[column], by);
            }
            var found = rows.Skip(Int(args, "skip")).Take(Int(args, "limit") > 0 ? Int(args, "limit") : 100).ToArray();
            return Reply.JsonBody(200, new JsonObject { ["results"] = new JsonArray(found) }, found.Length + " rows of " + CloudApi.Str(args, "table"));
        }

        // POST /1/get {"table","objectId"} -> the row, or 404 {"code":101}
        internal static Reply Get(Store store, JsonObject args)
        {
            var row = store.Rows(CloudApi.Str(args, "table") ?? "").FirstOrDefault(r => r["objectId"]?.ToString() == CloudApi.Str(args, "objectId"));
            return row != null ? Reply.JsonBody(200, row, CloudApi.Str(args, "objectId")) : CloudApi.Error(404, 101, "object not found.");
        }

        // POST /1/count {"table","where"} -> {"count":n}
        internal static Reply Count(Store store, JsonObject args)
        {
            var n = Matching(store, args).Count();
            return Reply.JsonBody(200, new JsonObject { ["count"] = n }, n + " rows of " + CloudApi.Str(args, "table"));
        }

        // POST /1/update {"table","objectId","data":{columns}} -> {"updatedAt"}; the change goes to the live-data log
        internal static Reply Update(Store store, JsonObject args)
        {
            var table = CloudApi.Str(args, "table") ?? "";
            var id = CloudApi.Str(args, "objectId");
            JsonObject row;
            if (table == "_User")
            {
                if (!store.CloudUsers.Values.Any(u => u.objectId == id)) return CloudApi.Error(404, 101, "object not found.");
                row = store.UserColumns.TryGetValue(id, out var c) ? c : store.UserColumns[id] = new JsonObject();
            }
            else if ((row = store.Tables.TryGetValue(table, out var rows) ? rows.FirstOrDefault(r => r["objectId"]?.ToString() == id) : null) == null)
                return CloudApi.Error(404, 101, "object not found.");
            foreach (var (column, value) in args["data"] as JsonObject ?? new JsonObject())
                if (column != "objectId" && column != "username" && column != "createdAt")
                    row[column] = value?.DeepClone();
            var now = Now();
            row["updatedAt"] = now;
            store.Changes.Add(new JsonObject { ["table"] = table, ["objectId"] = id, ["data"] = store.Rows(table).First(r => r["objectId"]?.ToString() == id) });
            return Reply.JsonBody(200, new JsonObject { ["updatedAt"] = now }, table + " " + id).Event("cloud " + table + " " + id + " updated");
        }

        // POST /1/push {"data":{"alert",...}} -> {"result":true}; sent to every installation: each device's chat poll hands data on to the app's receiver
        internal static Reply Push(Store store, JsonObject args)
        {
            var data = args["data"]?.DeepClone() ?? new JsonObject();
            if (data is JsonObject push)
                store.ChatLog.Add((store.ChatLog.Count + 1L, null, (JsonObject)push.DeepClone()));
            store.Pushes.Add(new JsonObject { ["data"] = data, ["installations"] = store.Installations.Count });
            return Reply.JsonBody(200, new JsonObject { ["result"] = true }, "push")
                .Event("push to " + store.Installations.Count + " installations: " + data.ToJsonString(Server.Json));
        }

        // POST /1/changes {"since":n} -> {"changes":[{table,objectId,data}],"next":m}; since < 0 gives none and the present index
        internal static Reply Changes(Store store, JsonObject args)
        {
            var since = args["since"] is JsonValue v && v.TryGetValue<int>(out var n) ? n : -1;
            var changes = since < 0 ? new JsonObject[0] : store.Changes.Skip(since).Select(c => (JsonObject)c.DeepClone()).ToArray();
            return Reply.JsonBody(200, new JsonObject { ["changes"] = new JsonArray(changes), ["next"] = store.Changes.Count }, changes.Length + " changes");
        }

        // POST /1/functions {"name","params"} -> {"result"}: the cloud code that the app's server holds ("sum": params a + b)
        internal static Reply Function(Store store, JsonObject args)
        {
            var p = args["params"] as JsonObject ?? new JsonObject();
            switch (CloudApi.Str(args, "name"))
            {
                case "sum":
                    if (!(p["a"] is JsonValue a && a.TryGetValue<double>(out var x) && p["b"] is JsonValue b && b.TryGetValue<double>(out var y)))
                        return CloudApi.Error(400, 107, "sum needs numbers a and b.");
                    return Reply.JsonBody(200, new JsonObject { ["result"] = x + y }, "sum " + (x + y));
                default:
                    return CloudApi.Error(404, 404, "function not found.");
            }
        }

        // POST /1/files {"filename","content" (base64)} -> {"filename","url"}; GetImage.ashx?url= serves it
        internal static Reply File(Store store, JsonObject args)
        {
            var name = CloudApi.Str(args, "filename");
            byte[] bytes;
            try { bytes = Convert.FromBase64String(CloudApi.Str(args, "content") ?? ""); }
            catch (FormatException) { return CloudApi.Error(400, 107, "content is no base64."); }
            if (string.IsNullOrEmpty(name)) return CloudApi.Error(400, 107, "filename is missing.");
            var url = "upload/" + store.NewToken() + System.IO.Path.GetExtension(name);
            store.Files[url] = bytes;
            return Reply.JsonBody(201, new JsonObject { ["filename"] = name, ["url"] = url }, url).Event("file " + url + " (" + bytes.Length + " bytes)");
        }

        // POST /1/timestamp -> {"timestamp" (seconds since 1970),"datetime"}
        internal static Reply Timestamp() =>
            Reply.JsonBody(200, new JsonObject { ["timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), ["datetime"] = Now() });
    }
}
