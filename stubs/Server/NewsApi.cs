// The backend stand-in's news API (*.ashx): the home list (banners, notices, news), news by channel, picture news
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Backend
{
    /// <summary>The news of seed.json's "news" key: actives (news items, newest first; one with a bannerImg is a banner), notices, pictures.</summary>
    public class NewsSeed
    {
        public List<JsonObject> actives { get; set; } = new List<JsonObject>();
        public List<JsonObject> notices { get; set; } = new List<JsonObject>();
        public List<JsonObject> pictures { get; set; } = new List<JsonObject>();
    }

    /// <summary>
    /// Answers as the app reads them: FindPageList {code, Msg, data: {count, results: [FindPageListDetail]}, list: [NoticeData]}
    /// and NewsList {code, Msg, data: {count, results: [NewsDetail]}} or {code, Msg, list: [NewsDetail]}; code "0" is success.
    /// </summary>
    static class NewsApi
    {
        static bool IsBanner(JsonObject a) => !string.IsNullOrEmpty((string)a["bannerImg"]);

        static Reply Page(string note, List<JsonObject> all, IEnumerable<JsonObject> first, Params p, JsonArray list = null)
        {
            int page = p.Int("page", 1), num = p.Int("num", 20);
            var results = new JsonArray(first.Concat(all.Skip((page - 1) * num).Take(num)).Select(a => a.DeepClone()).ToArray());
            var answer = AppApi.Answer("0", "");
            answer["data"] = new JsonObject { ["count"] = all.Count, ["results"] = results };
            if (list != null) answer["list"] = list;
            return Reply.JsonBody(200, answer, "code=0 " + results.Count + " " + note);
        }

        // GetFindPageList.ashx?page=&num=: the banners (on page 1) and a page of the other news; the notices in list.
        public static Reply GetFindPageList(Store store, Params p)
        {
            var news = store.News;
            var banners = p.Int("page", 1) == 1 ? news.actives.Where(IsBanner) : Enumerable.Empty<JsonObject>();
            var notices = new JsonArray(news.notices.Select(n => n.DeepClone()).ToArray());
            return Page("home items", news.actives.Where(a => !IsBanner(a)).ToList(), banners, p, notices);
        }

        // GetActivesListByChannelId.ashx?channelId=&page=&num=: a page of that channel's news.
        public static Reply GetActivesListByChannelId(Store store, Params p)
        {
            var channel = p["channelId"] ?? "";
            return Page("news of channel " + channel, store.News.actives.Where(a => (string)a["channelId"] == channel).ToList(), Enumerable.Empty<JsonObject>(), p);
        }

        // GetPicNews.ashx?page=&num=: a page of the picture news, in list.
        public static Reply GetPicNews(Store store, Params p) =>
            AppApi.List("picture news", store.News.pictures.Select(n => (JsonNode)n.DeepClone()), p);
    }
}
