// The backend stand-in's group (圈子) API: group lists, banner, follow, likes of groups awaiting creation, search, topics and replies
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    /// <summary>
    /// Answers as the app reads them: GroupMsgPageList {code, Msg, data: {count, results: [GroupMsgListDetail]}}, a group
    /// (MygroupData fields) as seeded, a topic with its group's and author's names; GroupResults {code, Msg, objectId}.
    /// A group awaiting creation (isPublic "0") is created (isPublic "1") at its PraiseNeeded-th like.
    /// Who follows or liked a group, and a topic's replies, are kept in the item and not answered.
    /// </summary>
    static class GroupApi
    {
        const int PraiseNeeded = 10;
        static readonly string[] Hidden = { "followers", "praisers", "replies" };

        static JsonObject Shown(JsonObject item)
        {
            var o = (JsonObject)item.DeepClone();
            foreach (var h in Hidden) o.Remove(h);
            return o;
        }

        static string Text(JsonObject o, string name) => o[name]?.GetValue<string>() ?? "";

        static JsonArray Ids(JsonObject o, string name) => (JsonArray)(o[name] ??= new JsonArray());

        static bool Has(JsonArray ids, string id) => ids.Any(i => i?.GetValue<string>() == id);

        static void Count(JsonObject o, string name, int by) =>
            o[name] = ((int.TryParse(Text(o, name), out var n) ? n : 0) + by).ToString();

        static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        static JsonObject Group(Store store, string id) =>
            string.IsNullOrEmpty(id) ? null : store.Groups.FirstOrDefault(g => Text(g, "objectId") == id);

        static Reply Results(string note, IEnumerable<JsonObject> items, Params p)
        {
            int page = p.Int("page", 1), num = p.Int("num", 20);
            var results = new JsonArray(items.Skip((page - 1) * num).Take(num).Select(i => (JsonNode)i).ToArray());
            var a = AppApi.Answer("0", "");
            a["data"] = new JsonObject { ["count"] = results.Count, ["results"] = results };
            return Reply.JsonBody(200, a, "code=0 " + results.Count + " " + note);
        }

        static Reply Done(string msg, string objectId, string ev)
        {
            var a = AppApi.Answer("0", msg);
            if (objectId != null) a["objectId"] = objectId;
            return Reply.JsonBody(200, a, "code=0 " + msg).Event(ev);
        }

        static IEnumerable<JsonObject> Created(Store store) => store.Groups.Where(g => Text(g, "isPublic") == "1");

        // A topic as the feed shows it: with its group's name and its author's screen name.
        static JsonObject Topic(Store store, JsonObject post)
        {
            var o = Shown(post);
            o["groupName"] = Group(store, Text(post, "groupId")) is JsonObject g ? Text(g, "name") : "";
            o["userName"] = store.ById(Text(post, "userId"))?.ScreenName ?? "";
            return o;
        }

        // GetBannerGroupList.ashx: the created groups marked for the banner (daotu is the banner picture).
        public static Reply Banner(Store store, Params p) =>
            Results("banner groups", Created(store).Where(g => Text(g, "isBanner") == "1").Select(Shown), p);

        // GetNewGroupActivesList.ashx?page=&num=: the newest topics of all groups.
        public static Reply Topics(Store store, Params p) =>
            Results("topics", store.GroupPosts.OrderByDescending(t => Text(t, "createdAt")).Select(t => Topic(store, t)), p);

        // GetRecommendGroupList.ashx?page=&num=: the created groups marked as recommended.
        public static Reply Recommended(Store store, Params p) =>
            Results("recommended groups", Created(store).Where(g => Text(g, "isRecommend") == "1").Select(Shown), p);

        // GetGroupList.ashx?type=AllNoPublic|noPublic&page=&num=: the created groups, or (noPublic) those awaiting creation.
        public static Reply List(Store store, Params p)
        {
            var waiting = p["type"] == "noPublic";
            return Results(waiting ? "groups awaiting creation" : "groups",
                store.Groups.Where(g => (Text(g, "isPublic") == "1") != waiting).Select(Shown), p);
        }

        // SearchGroup.ashx?key=&page=&num=: the created groups whose name or marks hold the key.
        public static Reply Search(Store store, Params p)
        {
            var key = (p["key"] ?? "").Trim();
            if (key.Length == 0) return AppApi.Fail("1", "请输入搜索关键字");
            return Results("groups with " + key,
                Created(store).Where(g => Text(g, "name").Contains(key) || Text(g, "marks").Contains(key)).Select(Shown), p);
        }

        // GetUserGroup.ashx?page=&num=: the groups the session user follows, each as {objectId, group}.
        public static Reply Mine(Store store, HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return AppApi.Fail("-1", "请先登录");
            return Results("groups of " + me.UserID, store.Groups.Where(g => Has(Ids(g, "followers"), me.UserID))
                .Select(g => new JsonObject { ["objectId"] = me.UserID + "-" + Text(g, "objectId"), ["group"] = Shown(g) }), p);
        }

        // FollowGroup.ashx?groupId=[&type=0]: the session user follows the group; type 0 unfollows it.
        public static Reply Follow(Store store, HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return AppApi.Fail("-1", "请先登录");
            var g = Group(store, p["groupId"]);
            if (g == null) return AppApi.Fail("1", "圈子不存在");
            var followers = Ids(g, "followers");
            var follows = Has(followers, me.UserID);
            if (p["type"] == "0")
            {
                if (!follows) return AppApi.Fail("2", "尚未关注");
                followers.Remove(followers.First(i => i.GetValue<string>() == me.UserID));
                Count(g, "subscriptionCount", -1);
                return Done("取消关注成功", null, me.UserID + " unfollows " + Text(g, "objectId"));
            }
            if (follows) return AppApi.Fail("2", "已经关注");
            followers.Add(me.UserID);
            Count(g, "subscriptionCount", 1);
            return Done("关注成功", null, me.UserID + " follows " + Text(g, "objectId"));
        }

        // GroupPraise.ashx?id=: a like of a group awaiting creation, one a user.
        public static Reply Praise(Store store, HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return AppApi.Fail("-1", "请先登录");
            var g = Group(store, p["id"]);
            if (g == null) return AppApi.Fail("1", "圈子不存在");
            if (Text(g, "isPublic") == "1") return AppApi.Fail("2", "圈子已创建");
            var praisers = Ids(g, "praisers");
            if (Has(praisers, me.UserID)) return AppApi.Fail("3", "您已经赞过了");
            praisers.Add(me.UserID);
            Count(g, "praise", 1);
            var id = Text(g, "objectId");
            if (int.Parse(Text(g, "praise")) < PraiseNeeded)
                return Done("赞 +1", id, me.UserID + " likes " + id + " (" + Text(g, "praise") + ")");
            g["isPublic"] = "1";
            return Done("赞已够，圈子创建成功", id, "group " + id + " created");
        }

        // AddGroupPost.ashx (form: groupid, title, context, img1..img6): a new topic of the group by the session user.
        public static Reply AddPost(Store store, HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return AppApi.Fail("-1", "请先登录");
            var g = Group(store, p["groupid"]);
            if (g == null) return AppApi.Fail("1", "圈子不存在");
            if (string.IsNullOrEmpty(p["title"]) || string.IsNullOrEmpty(p["context"])) return AppApi.Fail("2", "请填写所有信息");
            var post = new JsonObject
            {
                ["objectId"] = store.NewObjectId(), ["groupId"] = Text(g, "objectId"), ["userId"] = me.UserID,
                ["title"] = p["title"], ["context"] = p["context"], ["createdAt"] = Now(), ["replyCount"] = "0",
            };
            var images = Images(post, p);
            post["hasImg"] = images > 0 ? "1" : "0";
            store.GroupPosts.Add(post);
            Count(g, "postCount", 1);
            g["lastPostDate"] = Text(post, "createdAt");
            return Done("发表成功", Text(post, "objectId"),
                "topic " + Text(post, "objectId") + " in " + Text(g, "objectId") + " by " + me.UserID + " (" + images + " images)");
        }

        // AddGroupReply.ashx (form: groupid, id = the topic, userId = the user replied to, context, img1..img6): a reply.
        public static Reply AddReply(Store store, HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return AppApi.Fail("-1", "请先登录");
            var post = store.GroupPosts.FirstOrDefault(t => Text(t, "objectId") == p["id"] && Text(t, "groupId") == p["groupid"]);
            if (post == null) return AppApi.Fail("1", "话题不存在");
            if (string.IsNullOrEmpty(p["context"])) return AppApi.Fail("2", "请填写所有信息");
            var reply = new JsonObject
            {
                ["objectId"] = store.NewObjectId(), ["userId"] = me.UserID, ["toUserId"] = p["userId"] ?? "0",
                ["context"] = p["context"], ["createdAt"] = Now(),
            };
            var images = Images(reply, p);
            Ids(post, "replies").Add(reply);
            Count(post, "replyCount", 1);
            return Done("回复成功", Text(reply, "objectId"),
                "reply " + Text(reply, "objectId") + " to " + Text(post, "objectId") + " by " + me.UserID + " (" + images + " images)");
        }

        // Copies the uploaded images' addresses img1..img6 of the form; returns how many.
        static int Images(JsonObject item, Params p)
        {
            int n = 0;
            for (int i = 1; i <= 6; i++)
                if (!string.IsNullOrEmpty(p["img" + i]))
                {
                    item["img" + i] = p["img" + i];
                    n++;
                }
            return n;
        }
    }
}
