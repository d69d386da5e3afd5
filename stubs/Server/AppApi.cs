// The backend stand-in's app API (*.ashx): accounts, SMS codes, friends, favourites, images
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    /// <summary>
    /// Answers as the app's callers read them: LoginData {code, Msg, data: {UserID, Account, ScreenName, Photo, Gender,
    /// Money, objectId, hasChannel}} and FavList {code, Msg, list: [FavData]}; code "0" is success.
    /// </summary>
    static class AppApi
    {
        static readonly byte[] BlankPng = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP4//8/AwAI/AL+eMSysAAAAABJRU5ErkJggg==");

        public static Reply Handle(Server server, HttpContext ctx, string path, Params p)
        {
            var store = server.Store;
            switch (path.TrimStart('/').ToLowerInvariant())
            {
                case "login.ashx": return Login(store, p);
                case "thirdlogin.ashx": return ThirdLogin(store, p);
                case "register.ashx": return Register(store, p);
                case "registercheck.ashx": return RegisterCheck(store, p);
                case "forgetpassword.ashx": return ForgetPassword(store, p);
                case "forgetpasswordcheck.ashx": return ForgetPasswordCheck(store, p);
                case "getanotheruserinfo.ashx": return GetAnotherUserInfo(store, p);
                case "getuserfriends.ashx": return GetUserFriends(store, ctx, p);
                case "getuserfav.ashx": return GetUserFav(store, ctx, p);
                case "addcomment.ashx": return DetailApi.AddComment(store, ctx, p);
                case "upload.ashx": return Upload(store, p);
                case "feedback.ashx": return FeedbackApi.Feedback(store, p);
                case "getdiscloselist.ashx": return DiscloseApi.GetDiscloseList(store, ctx, p);
                case "adddisclose.ashx": return DiscloseApi.AddDisclose(store, ctx, p);
                case "delmydisclose.ashx": return DiscloseApi.DelMyDisclose(store, ctx, p);
                case "findchannellist.ashx": return NearApi.FindChannelList(store, p);
                case "findgeoactiveslist.ashx": return NearApi.FindGeoActivesList(store, p);
                case "searchchannel.ashx": return NearApi.SearchChannel(store, p);
                case "getofficialactiveslist.ashx": return NearApi.GetOfficialActivesList(store, p);
                case "getuserchannel.ashx": return NearApi.GetUserChannel(store, ctx, p);
                case "getbannergrouplist.ashx": return GroupApi.Banner(store, p);
                case "getnewgroupactiveslist.ashx": return GroupApi.Topics(store, p);
                case "getrecommendgrouplist.ashx": return GroupApi.Recommended(store, p);
                case "getgrouplist.ashx": return GroupApi.List(store, p);
                case "searchgroup.ashx": return GroupApi.Search(store, p);
                case "getusergroup.ashx": return GroupApi.Mine(store, ctx, p);
                case "followgroup.ashx": return GroupApi.Follow(store, ctx, p);
                case "grouppraise.ashx": return GroupApi.Praise(store, ctx, p);
                case "addgrouppost.ashx": return GroupApi.AddPost(store, ctx, p);
                case "addgroupreply.ashx": return GroupApi.AddReply(store, ctx, p);
                case "getfindpagelist.ashx": return NewsApi.GetFindPageList(store, p);
                case "getactiveslistbychannelid.ashx": return NewsApi.GetActivesListByChannelId(store, p);
                case "getpicnews.ashx": return NewsApi.GetPicNews(store, p);
                case "getimage.ashx":
                case "getuserface.ashx":
                    return store.Files.TryGetValue(p["url"] ?? "", out var image)
                        ? new Reply { Body = image, ContentType = "image/jpeg" }
                        : new Reply { Body = BlankPng, ContentType = "image/png" };
                default:
                    return Reply.JsonBody(404, Answer("404", "no such page"), "(not served)");
            }
        }

        internal static JsonObject Answer(string code, string msg) => new JsonObject { ["code"] = code, ["Msg"] = msg };

        internal static Reply Fail(string code, string msg) => Reply.JsonBody(200, Answer(code, msg), "code=" + code + " " + msg);

        internal static Reply Ok(string msg, User user)
        {
            var a = Answer("0", msg);
            if (user != null) a["data"] = Data(user);
            return Reply.JsonBody(200, a, "code=0" + (user != null ? " user " + user.UserID : ""));
        }

        static JsonObject Data(User u) => new JsonObject
        {
            ["UserID"] = u.UserID,
            ["Account"] = u.Account ?? "",
            ["ScreenName"] = u.ScreenName,
            ["Photo"] = u.Photo,
            ["Gender"] = u.Gender,
            ["Money"] = u.Money,
            ["objectId"] = u.objectId,
            ["hasChannel"] = u.hasChannel,
        };

        static bool IsPhone(string s) => s != null && Regex.IsMatch(s, "^1[0-9]{10}$");

        static Reply LoggedIn(Store store, User user, string msg)
        {
            var sid = store.NewToken();
            store.Sessions[sid] = user.UserID;
            var r = Ok(msg, user);
            r.Cookie = Server.SessionCookie + "=" + sid + "; path=/; HttpOnly";
            return r.Event("login " + user.UserID + " (session " + sid.Substring(0, 8) + ")");
        }

        internal static User SessionUser(Store store, HttpContext ctx)
        {
            var sid = ctx.Request.Cookies[Server.SessionCookie];
            return sid != null && store.Sessions.TryGetValue(sid, out var id) ? store.ById(id) : null;
        }

        // Login.ashx?account=&password=
        static Reply Login(Store store, Params p)
        {
            var user = store.ByAccount(p["account"]);
            if (user == null || user.Password == null || user.Password != (p["password"] ?? ""))
                return Fail("1", "帐号或密码错误");
            return LoggedIn(store, user, "登录成功");
        }

        // thirdLogin.ashx?token=&screenname=&photo=&type=: the user of that token, made on first use.
        // Its cloud password is its type ("3" QQ, "2" Weibo), as the app logs in to the cloud with that after this call.
        static Reply ThirdLogin(Store store, Params p)
        {
            var token = p["token"];
            if (string.IsNullOrEmpty(token))
                return Fail("1", "登录失败");
            var type = string.IsNullOrEmpty(p["type"]) ? "3" : p["type"];
            // The token is taken as given and only looked up in the store. It is not checked with
            // QQ or Weibo, which a real third-party login would do before trusting it.
            var user = store.ByToken(token);
            var events = new System.Collections.Generic.List<string>();
            if (user == null)
            {
                user = new User
                {
                    UserID = store.NewUserId(),
                    Account = "",
                    Token = token,
                    Type = type,
                    ScreenName = string.IsNullOrEmpty(p["screenname"]) ? "网友" : p["screenname"],
                    Photo = p["photo"] ?? "",
                    Gender = "0",
                    Money = "0",
                    hasChannel = "0",
                };
                var cloud = store.SetCloudUser(user.UserID, type, null);
                user.objectId = cloud.objectId;
                store.Users.Add(user);
                events.Add("user " + user.UserID + " created (third-party, type " + type + ")");
                events.Add("cloud user " + user.UserID + " created (" + cloud.objectId + ")");
            }
            else if (user.Type != type)
            {
                user.Type = type;
                store.SetCloudUser(user.UserID, type, user.objectId);
                events.Add("cloud password of " + user.UserID + " set to its type " + type);
            }
            var r = LoggedIn(store, user, "登录成功");
            r.Events.InsertRange(0, events);
            return r;
        }

        // Register.ashx?phonenumber=: texts a code.
        static Reply Register(Store store, Params p)
        {
            var phone = p["phonenumber"];
            if (!IsPhone(phone)) return Fail("1", "请输入正确的手机号码");
            if (store.ByAccount(phone) != null) return Fail("2", "该手机号已经注册");
            // No text message is sent here: the code is only kept in RegisterCodes and named in
            // the reply's event, whereas a real registration service delivers it to the phone by
            // SMS.
            var code = store.NewSmsCode();
            store.RegisterCodes[phone] = code;
            return Ok("验证码已发送", null).Event("sms " + phone + ": " + code);
        }

        // RegisterCheck.ashx?phonenumber=&code=&password=: makes the user (account = phone) and its cloud user.
        static Reply RegisterCheck(Store store, Params p)
        {
            var phone = p["phonenumber"];
            var password = p["password"] ?? "";
            if (!IsPhone(phone)) return Fail("1", "请输入正确的手机号码");
            if (store.ByAccount(phone) != null) return Fail("2", "该手机号已经注册");
            if (!store.RegisterCodes.TryGetValue(phone, out var code) || code != p["code"]) return Fail("3", "验证码错误");
            if (password.Length == 0) return Fail("4", "请输入密码");
            store.RegisterCodes.Remove(phone);
            var user = new User
            {
                UserID = store.NewUserId(),
                Account = phone,
                Password = password,
                Type = "1",
                ScreenName = phone,
                Photo = "",
                Gender = "0",
                Money = "0",
                hasChannel = "0",
            };
            var cloud = store.SetCloudUser(user.UserID, password, null);
            user.objectId = cloud.objectId;
            store.Users.Add(user);
            return Ok("注册成功", user)
                .Event("user " + user.UserID + " created (" + phone + ")")
                .Event("cloud user " + user.UserID + " created (" + cloud.objectId + ")");
        }

        // ForgetPassword.ashx?PhoneNumber=: texts a code.
        static Reply ForgetPassword(Store store, Params p)
        {
            var phone = p["PhoneNumber"];
            if (!IsPhone(phone)) return Fail("1", "请输入正确的手机号码");
            if (store.ByAccount(phone) == null) return Fail("2", "该手机号尚未注册");
            // As with Register, the code is not texted to the phone; it is only stored in
            // ForgetCodes and shown in the reply's event.
            var code = store.NewSmsCode();
            store.ForgetCodes[phone] = code;
            return Ok("验证码已发送", null).Event("sms " + phone + ": " + code);
        }

        // ForgetPasswordCheck.ashx?PhoneNumber=&code=&password=: sets the new password, in the app and in the cloud.
        static Reply ForgetPasswordCheck(Store store, Params p)
        {
            var phone = p["PhoneNumber"];
            var password = p["password"] ?? "";
            if (!IsPhone(phone)) return Fail("1", "请输入正确的手机号码");
            var user = store.ByAccount(phone);
            if (user == null) return Fail("2", "该手机号尚未注册");
            if (!store.ForgetCodes.TryGetValue(phone, out var code) || code != p["code"]) return Fail("3", "验证码错误");
            if (password.Length == 0) return Fail("4", "请输入新密码");
            store.ForgetCodes.Remove(phone);
            user.Password = password;
            store.SetCloudUser(user.UserID, password, user.objectId);
            return Ok("密码修改成功", null).Event("password of " + user.UserID + " changed (app and cloud)");
        }

        // GetAnotherUserInfo.ashx?userId=
        static Reply GetAnotherUserInfo(Store store, Params p)
        {
            var user = store.ById(p["userId"]);
            return user == null ? Fail("1", "用户不存在") : Ok("", user);
        }

        internal static Reply List(string note, System.Collections.Generic.IEnumerable<JsonNode> items, Params p)
        {
            int page = p.Int("page", 1), num = p.Int("num", 20);
            var list = new JsonArray(items.Skip((page - 1) * num).Take(num).ToArray());
            var a = Answer("0", "");
            a["list"] = list;
            return Reply.JsonBody(200, a, "code=0 " + list.Count + " " + note);
        }

        // GetUserFriends.ashx?page=&num=: the session user's friends, as FavData {UserID, ScreenName, Gender}.
        static Reply GetUserFriends(Store store, HttpContext ctx, Params p)
        {
            var me = SessionUser(store, ctx);
            if (me == null) return Fail("-1", "请先登录");
            var friends = me.friends.Select(store.ById).Where(f => f != null)
                .Select(f => (JsonNode)new JsonObject { ["UserID"] = f.UserID, ["ScreenName"] = f.ScreenName, ["Gender"] = f.Gender });
            return List("friends of " + me.UserID, friends, p);
        }

        // upload.ashx (multipart, one file a field): keeps each file; answers UploadList {code, Msg, data: {count, results: [{url}]}}
        // with the files' addresses in the order sent, which GetImage.ashx?url= then serves.
        static Reply Upload(Store store, Params p)
        {
            if (p.Files.Count == 0) return Fail("1", "没有文件");
            var results = new JsonArray();
            var events = new System.Collections.Generic.List<string>();
            foreach (var file in p.Files)
            {
                var url = "upload/" + store.NewToken() + ".jpg";
                using (var bytes = new System.IO.MemoryStream())
                {
                    file.CopyTo(bytes);
                    store.Files[url] = bytes.ToArray();
                }
                results.Add(new JsonObject { ["url"] = url });
                events.Add("file " + url + " (" + store.Files[url].Length + " bytes)");
            }
            var a = Answer("0", "上传成功");
            a["data"] = new JsonObject { ["count"] = results.Count, ["results"] = results };
            var r = Reply.JsonBody(200, a, "code=0 " + results.Count + " files");
            r.Events.AddRange(events);
            return r;
        }

        // GetUserFav.ashx?page=&num=: the session user's favourites, FavData as seeded.
        static Reply GetUserFav(Store store, HttpContext ctx, Params p)
        {
            var me = SessionUser(store, ctx);
            if (me == null) return Fail("-1", "请先登录");
            return List("favourites of " + me.UserID, me.favourites.Select(f => f.DeepClone()), p);
        }
    }
}
