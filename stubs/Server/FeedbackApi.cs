// The backend stand-in's API of the feedback page: feedback kept with its contact
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace Backend
{
    public partial class Store
    {
        /// <summary>The feedback sent, oldest first ({content, contact}).</summary>
        public readonly List<JsonObject> Feedback = new List<JsonObject>();
    }

    static class FeedbackApi
    {
        // Feedback.ashx (form: content, contact): kept in Store.Feedback. Answers {code, Msg}.
        internal static Reply Feedback(Store store, Params p)
        {
            store.Feedback.Add(new JsonObject { ["content"] = p["content"], ["contact"] = p["contact"] });
            return AppApi.Ok("感谢您的反馈", null).Event("feedback " + store.Feedback.Count + ": " + p["content"] + " (contact: " + p["contact"] + ")");
        }
    }
}
