// The backend stand-in's nearby API (*.ashx): merchants and their events near a position, keyword search, official events,
// the channels a user follows; seeded from seed.json's "merchants", "geoActives", "officialActives" and "follows"
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    /// <summary>
    /// Answers as the app reads them: NearPageList {code, Msg, data: {results: [NearPageListDetail]}} for merchants, events and
    /// follows; FindPageList {code, Msg, data: {count, results: [FindPageListDetail]}} for official events.
    /// </summary>
    static class NearApi
    {
        static string S(JsonObject o, string name) => o[name]?.ToString() ?? "";

        static double Num(string s) => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;

        /// <summary>Metres between two positions (haversine).</summary>
        static double Metres(double lat1, double lng1, double lat2, double lng2)
        {
            double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLng = (lng2 - lng1) * r;
            double a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin(dLng / 2), 2);
            return 2 * 6371000 * Math.Asin(Math.Sqrt(a));
        }

        /// <summary>Metres from the position sent (lat, lng) to the merchant.</summary>
        static double From(Params p, JsonObject merchant) =>
            Metres(Num(S(merchant, "lat")), Num(S(merchant, "lng")), Num(p["lat"]), Num(p["lng"]));

        static string Geo(double m) => m < 1000 ? Math.Round(m) + "m" : (m / 1000).ToString("0.0", CultureInfo.InvariantCulture) + "km";

        /// <summary>A merchant as a row: its channel, name, picture, address, phone and (with a position) its distance.</summary>
        static JsonObject Row(JsonObject m, string geo) => new JsonObject
        {
            ["objectId"] = S(m, "objectId"),
            ["channelId"] = S(m, "objectId"),
            ["templateId"] = S(m, "templateId"),
            ["channelName"] = S(m, "channelName"),
            ["img"] = S(m, "img"),
            ["address"] = S(m, "address"),
            ["telphone"] = S(m, "telphone"),
            ["geo"] = geo,
        };

        /// <summary>One page (page, num) of the rows as data.results.</summary>
        static Reply Page(string note, IEnumerable<JsonObject> rows, Params p, bool count = false)
        {
            int page = p.Int("page", 1), num = p.Int("num", 20);
            var results = new JsonArray(rows.Skip((page - 1) * num).Take(num).ToArray<JsonNode>());
            var data = new JsonObject();
            if (count) data["count"] = results.Count;
            data["results"] = results;
            var a = AppApi.Answer("0", "");
            a["data"] = data;
            return Reply.JsonBody(200, a, "code=0 " + results.Count + " " + note + " page " + page + ": "
                + string.Join(",", results.Select(r => r["objectId"]?.ToString())));
        }

        static IEnumerable<JsonObject> Nearest(Store store, Params p, Func<JsonObject, bool> which) =>
            store.Merchants.Where(which).OrderBy(m => From(p, m)).Select(m => Row(m, Geo(From(p, m))));

        // FindChannelList.ashx?page=&num=&lng=&lat=[&type=]: merchants (of that category), nearest first
        public static Reply FindChannelList(Store store, Params p) =>
            Page("merchants", Nearest(store, p, m => string.IsNullOrEmpty(p["type"]) || S(m, "type") == p["type"]), p);

        // SearchChannel.ashx?page=&num=&lng=&lat=&key=: merchants whose name or address holds the key, nearest first
        public static Reply SearchChannel(Store store, Params p)
        {
            var key = p["key"] ?? "";
            return Page("merchants for '" + key + "'", Nearest(store, p, m => S(m, "channelName").Contains(key) || S(m, "address").Contains(key)), p);
        }

        // FindGeoActivesList.ashx?page=&num=&lng=&lat=: the merchants' events, the nearest merchant's first
        public static Reply FindGeoActivesList(Store store, Params p)
        {
            var rows = store.GeoActives
                .Select(e => (e, m: store.Merchants.FirstOrDefault(m => S(m, "objectId") == S(e, "channelId"))))
                .Where(x => x.m != null).OrderBy(x => From(p, x.m))
                .Select(x =>
                {
                    var row = Row(x.m, Geo(From(p, x.m)));
                    row["objectId"] = S(x.e, "objectId");
                    row["title"] = S(x.e, "title");
                    row["img"] = S(x.e, "img");
                    return row;
                });
            return Page("events", rows, p);
        }

        // GetOfficialActivesList.ashx?page=&num=: the official events, as seeded
        public static Reply GetOfficialActivesList(Store store, Params p) =>
            Page("official events", store.OfficialActives.Select(e => (JsonObject)e.DeepClone()), p, true);

        // GetUserChannel.ashx?page=&num=: the merchants (channels) that the session user follows
        public static Reply GetUserChannel(Store store, HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return AppApi.Fail("-1", "请先登录");
            var ids = store.Follows.TryGetValue(me.UserID, out var f) ? f : new List<string>();
            return Page("follows of " + me.UserID, ids.Select(id => store.Merchants.FirstOrDefault(m => S(m, "objectId") == id))
                .Where(m => m != null).Select(m => Row(m, "")), p);
        }
    }
}
