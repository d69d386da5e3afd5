// The backend stand-in's API of the detail pages (ReadContextPage and its comment page): comments
using System;
using System.Text.Json.Nodes;

namespace Backend
{
    static class DetailApi
    {
        // AddComment.ashx (form: context, id, typeid, userId): the session user's comment on item id of type typeid,
        // in answer to user userId ("0": to the item itself); kept in Store.Comments. Answers {code, Msg}.
        internal static Reply AddComment(Store store, Microsoft.AspNetCore.Http.HttpContext ctx, Params p)
        {
            var me = AppApi.SessionUser(store, ctx);
            if (me == null) return AppApi.Fail("-1", "请先登录");
            var text = (p["context"] ?? "").Trim();
            if (text.Length == 0) return AppApi.Fail("1", "请填写评论内容");
            var comment = new JsonObject
            {
                ["id"] = store.Comments.Count + 1,
                ["contextId"] = p["id"],
                ["typeId"] = p["typeid"] ?? "",
                ["replyUserId"] = p["userId"] ?? "0",
                ["UserID"] = me.UserID,
                ["ScreenName"] = me.ScreenName,
                ["context"] = text,
                ["createdAt"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            };
            store.Comments.Add(comment);
            return AppApi.Ok("评论成功", null).Event("comment " + comment["id"] + " on " + p["id"] + " by " + me.UserID + ": " + text);
        }
    }
}
