// The backend stand-in's data: app users, sessions, SMS codes and cloud users, kept in memory, seeded from seed.json
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Backend
{
    /// <summary>An app user, as seed.json writes it and the API answers it (LoginData.data / UserData).</summary>
    public class User
    {
        public string UserID { get; set; }
        public string Account { get; set; }
        /// <summary>App login password; null for a third-party (QQ / Weibo) user.</summary>
        public string Password { get; set; }
        /// <summary>Third-party access token that thirdLogin.ashx finds the user by; null for a registered user.</summary>
        public string Token { get; set; }
        /// <summary>"1" registered; otherwise the thirdLogin type ("3" QQ, "2" Weibo).</summary>
        public string Type { get; set; }
        public string ScreenName { get; set; }
        public string Photo { get; set; }
        public string Gender { get; set; }
        public string Money { get; set; }
        public string objectId { get; set; }
        public string hasChannel { get; set; }
        public List<string> friends { get; set; } = new List<string>();
        /// <summary>FavData objects, answered as they are.</summary>
        public List<JsonObject> favourites { get; set; } = new List<JsonObject>();
    }

    /// <summary>A user of the cloud SDK's server.</summary>
    public class CloudUser
    {
        public string objectId;
        public string username;
        public string password;
        public string sessionToken;
    }

    class SeedFile
    {
        public List<User> users { get; set; }
    }

    /// <summary>All state; every member is called under the lock of Store.</summary>
    public partial class Store
    {
        public readonly object Lock = new object();
        public readonly List<User> Users = new List<User>();
        public readonly Dictionary<string, string> Sessions = new Dictionary<string, string>();          // session id -> UserID
        public readonly Dictionary<string, string> RegisterCodes = new Dictionary<string, string>();     // phone -> code
        public readonly Dictionary<string, string> ForgetCodes = new Dictionary<string, string>();       // phone -> code
        public readonly Dictionary<string, CloudUser> CloudUsers = new Dictionary<string, CloudUser>();  // username -> user
        public readonly HashSet<string> Installations = new HashSet<string>();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();                  // uploaded file's url -> bytes
        readonly Random random = new Random();

        public static Store Load(string path)
        {
            var seed = JsonSerializer.Deserialize<SeedFile>(File.ReadAllText(path),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip });
            var store = new Store();
            foreach (var u in seed.users ?? new List<User>())
            {
                u.Type ??= u.Token == null ? "1" : "3";
                u.friends ??= new List<string>();
                u.favourites ??= new List<JsonObject>();
                u.objectId ??= store.NewObjectId();
                store.Users.Add(u);
                store.CloudUsers[u.UserID] = new CloudUser { objectId = u.objectId, username = u.UserID, password = u.Password ?? u.Type };
            }
            return store;
        }

        public User ByAccount(string account) =>
            string.IsNullOrEmpty(account) ? null : Users.FirstOrDefault(u => u.Account == account);

        public User ById(string id) =>
            string.IsNullOrEmpty(id) ? null : Users.FirstOrDefault(u => u.UserID == id);

        public User ByToken(string token) =>
            string.IsNullOrEmpty(token) ? null : Users.FirstOrDefault(u => u.Token == token);

        public string NewUserId() =>
            (Users.Select(u => long.TryParse(u.UserID, out var n) ? n : 0).DefaultIfEmpty(10000).Max() + 1).ToString();

        /// <summary>10 hex digits, unique among cloud objects.</summary>
        public string NewObjectId()
        {
            while (true)
            {
                var id = string.Concat(Enumerable.Range(0, 10).Select(_ => "0123456789abcdef"[random.Next(16)]));
                if (!CloudUsers.Values.Any(c => c.objectId == id) && !Installations.Contains(id) && !Users.Any(u => u.objectId == id))
                    return id;
            }
        }

        public string NewSmsCode() => random.Next(0, 1000000).ToString("D6");

        public string NewToken() => Guid.NewGuid().ToString("N");

        /// <summary>Creates (or resets the password of) the cloud user named username; returns it.</summary>
        public CloudUser SetCloudUser(string username, string password, string objectId)
        {
            if (!CloudUsers.TryGetValue(username, out var c))
            {
                c = new CloudUser { username = username, objectId = objectId ?? NewObjectId() };
                CloudUsers[username] = c;
            }
            c.password = password;
            return c;
        }
    }
}
