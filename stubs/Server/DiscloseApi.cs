// The backend stand-in's tip-off API (*.ashx): the lists (all, handled, the session user's), posting and deleting a tip-off
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    /// <summary>
    /// Answers as the app reads them: DisclosePageList {code, Msg, list: [DisclosePageListDetail]}, where code "1" is success.
    /// Tip-offs are kept as DisclosePageListDetail objects (seed.json's "discloses"), newest first by CreatTime.
    /// </summary>
    static class DiscloseApi
    {
        static Reply Fail(string msg) => Reply.JsonBody(200, AppApi.Answer("0", msg), "code=0 " + msg);

        // GetDiscloseList.ashx?type=all|com|my: all tip-offs, the handled ones (isSolve "1"), or the session user's.
        internal static Reply GetDiscloseList(Store store, HttpContext ctx, Params p)
        {
            var type = p["type"] ?? "all";
            var items = store.Discloses.AsEnumerable();
            if (type == "com")
                items = items.Where(d => (string)d["isSolve"] == "1");
            else if (type == "my")
            {
                var me = AppApi.SessionUser(store, ctx);
                if (me == null) return Fail("请先登录");
                items = items.Where(d => (string)d["UserID"] == me.UserID);
            }
            var list = new JsonArray(items.OrderByDescending(d => (string)d["CreatTime"], StringComparer.Ordinal).Select(d => d.DeepClone()).ToArray());
            var a = AppApi.Answer("1", "");
            a["list"] = list;
            return Reply.JsonBody(200, a, "code=1 " + list.Count + " " + type);
        }

        // AddDisclose.ashx (form: title, content, contract, img, img2 ... img6): a tip-off of the session user, not yet handled.
        internal static Reply AddDisclose(Store store, HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return Fail("请先登录");
            var id = (store.Discloses.Select(d => int.TryParse((string)d["ID"], out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
            var d = new JsonObject
            {
                ["ID"] = id, ["UserID"] = me.UserID, ["ScreenName"] = me.ScreenName,
                ["Title"] = p["title"], ["content"] = p["content"], ["contract"] = p["contract"] ?? "",
                ["Replay"] = "0", ["isoff"] = "0", ["Views"] = "0", ["isSolve"] = "0",
                ["CreatTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            };
            foreach (var img in new[] { "img", "img2", "img3", "img4", "img5", "img6" })
                d[img] = p[img] ?? "";
            store.Discloses.Add(d);
            return Reply.JsonBody(200, AppApi.Answer("1", "发表成功"), "code=1").Event("disclose " + id + " added by " + me.UserID);
        }

        // DelMyDisclose.ashx?id=: deletes a tip-off of the session user.
        internal static Reply DelMyDisclose(Store store, HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return Fail("请先登录");
            var d = store.Discloses.FirstOrDefault(x => (string)x["ID"] == p["id"] && (string)x["UserID"] == me.UserID);
            if (d == null) return Fail("爆料不存在");
            store.Discloses.Remove(d);
            return Reply.JsonBody(200, AppApi.Answer("1", "删除成功"), "code=1").Event("disclose " + p["id"] + " deleted by " + me.UserID);
        }
    }
}
