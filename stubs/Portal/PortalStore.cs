// Stand-in for the portal backend's services and data: answers each interfaceId that 003 sends in the
// {"<interfaceId>": {"status": {"ret", "msg"}, "content": {"pages", "voList"}}} form. Users, captcha codes,
// comments, likes, favourites and uploaded pictures are kept in memory; articles and hot words come from
// portal-data.json beside the program. Captcha codes are printed on the console (no mail or SMS is sent). The
// last request of each interfaceId is kept (LastRequest).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Portal
{
    public static class PortalStore
    {
        class User
        {
            public string Id, Email = "", Phone = "", Pwd = "", Nick = "", Avatar = "", OpenId = "", Source = "";
        }

        public static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        static readonly object s_Lock = new object();
        static readonly List<User> s_Users = new List<User>();
        static readonly Dictionary<string, string> s_Captchas = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // Comments and favourites are the requests that made them, with "id" and "time" added.
        static readonly List<JsonObject> s_Comments = new List<JsonObject>(), s_Favourites = new List<JsonObject>();
        static readonly HashSet<string> s_Likes = new HashSet<string>();
        static readonly Dictionary<string, JsonObject> s_LastRequests = new Dictionary<string, JsonObject>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, (string Type, byte[] Data)> s_Files = new Dictionary<string, (string, byte[])>();
        static readonly Lazy<JsonObject> s_Data = new Lazy<JsonObject>(() => (JsonObject)JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "portal-data.json"))));
        static int s_NextId = 10000;

        // The portal's own address, as 003 names it in its URLs.
        const string Base = "http://portal.example:8080/portal/";

        // The last captcha code sent to an e-mail address or phone number (null when none is pending).
        public static string Captcha(string name)
        {
            lock (s_Lock)
                return s_Captchas.TryGetValue(name, out string code) ? code : null;
        }

        // The account with this id or open id as the portal answers it, with its open-id source (null when none).
        public static JsonObject Account(string key)
        {
            lock (s_Lock)
            {
                var u = FindUser(key);
                if (u == null)
                    return null;
                var o = Vo(u);
                o["source"] = u.Source;
                return o;
            }
        }

        // The last request that came with an interface id, as the app sent it (null when none came).
        public static JsonObject LastRequest(string interfaceId)
        {
            lock (s_Lock)
                return s_LastRequests.TryGetValue(interfaceId, out var q) ? q : null;
        }

        public static JsonObject Answer(JsonObject q)
        {
            string id = S(q, "interfaceId");
            lock (s_Lock)
            {
                s_LastRequests[id] = q;
                var (ret, list, pages) = Handle(id, q);
                return Wrap(id, ret, list, pages);
            }
        }

        static JsonObject Wrap(string id, string ret, JsonArray list, int pages)
        {
            string msg = ret == "1" ? "success" : ret == "-1" ? "wrong password" : ret == "-2" ? "not exist" : "failed";
            return new JsonObject
            {
                [id] = new JsonObject
                {
                    ["status"] = new JsonObject { ["ret"] = ret, ["msg"] = msg },
                    ["content"] = new JsonObject { ["pages"] = pages.ToString(), ["voList"] = list ?? new JsonArray() },
                }
            };
        }

        static (string, JsonArray, int) Ok(params JsonNode[] list) => ("1", new JsonArray(list), list.Length > 0 ? 1 : 0);

        static (string, JsonArray, int) Fail(string ret) => (ret, null, 0);

        static (string, JsonArray, int) Handle(string id, JsonObject q)
        {
            string user = S(q, "c_user_id"), article = S(q, "c_article_id");
            switch (id)
            {
                case "UserInfo_003":
                    return (FindAccount(S(q, "c_email")) == null ? "1" : "0", null, 0);
                case "UserInfo_004":
                    return (FindAccount(S(q, "c_mobile_num")) == null ? "1" : "0", null, 0);
                case "UserInfo_010":
                case "UserInfo_012":
                {
                    string name = S(q, id == "UserInfo_012" ? "c_email" : "c_mobile_num");
                    if (name == "")
                        return Fail("0");
                    string code = Random.Shared.Next(100000, 1000000).ToString();
                    s_Captchas[name] = code;
                    Console.WriteLine($"captcha for {name}: {code}");
                    return Ok();
                }
                case "UserInfo_006":
                case "UserInfo_007":
                {
                    string name = S(q, id == "UserInfo_006" ? "c_email" : "c_mobile_num");
                    if (!s_Captchas.TryGetValue(name, out string code) || code != S(q, "c_code"))
                        return Fail("0");
                    s_Captchas.Remove(name);
                    return Ok();
                }
                case "UserInfo_008":
                case "UserInfo_009":
                {
                    bool mail = id == "UserInfo_008";
                    string name = S(q, mail ? "c_email" : "c_mobile_num"), pwd = S(q, "c_pwd");
                    if (name == "" || pwd == "" || FindAccount(name) != null)
                        return Fail("0");
                    var u = NewUser(mail ? name.Split('@')[0] : name, "");
                    (u.Email, u.Phone, u.Pwd) = (mail ? name : "", mail ? "" : name, pwd);
                    return Ok(Vo(u));
                }
                case "UserInfo_011":
                {
                    string openId = S(q, "c_openid"), pwd = S(q, "c_pwd");
                    // The account form with no password and an id in c_user_id is an open-id login too.
                    if (openId == "" && pwd == "")
                        openId = user;
                    if (openId != "")
                    {
                        string source = Source(S(q, "n_reg_openid_source"));
                        var o = s_Users.Find(x => x.OpenId == openId && x.Source == source);
                        if (o == null)
                        {
                            o = NewUser(Or(S(q, "openNickname"), Or(S(q, "username"), openId)), S(q, "openHeadUrl"));
                            (o.OpenId, o.Source) = (openId, source);
                        }
                        return Ok(Vo(o));
                    }
                    var u = FindAccount(S(q, "username"));
                    return u == null ? Fail("-2") : u.Pwd != pwd ? Fail("-1") : Ok(Vo(u));
                }
                case "UserInfo_014":
                {
                    var u = FindAccount(S(q, "username"));
                    if (u == null)
                        return Fail("-2");
                    if (S(q, "c_pwd") == "")
                        return Fail("0");
                    u.Pwd = S(q, "c_pwd");
                    return Ok(Vo(u));
                }
                case "UserInfo_015":
                {
                    var u = FindUser(S(q, "username")) ?? FindUser(user) ?? FindUser(S(q, "c_openid"));
                    if (u == null)
                        return Fail("-2");
                    if (S(q, "c_nickname").Trim() == "")
                        return Fail("0");
                    u.Nick = S(q, "c_nickname").Trim();
                    return Ok(Vo(u));
                }
                case "UserInfo_016":
                {
                    // The page form: "file" is a data URL (data:image/png;base64,...).
                    var m = Regex.Match(S(q, "file"), @"^data:([\w/+.-]+);base64,(.+)$", RegexOptions.Singleline);
                    return m.Success ? Save(S(q, "user_id"), Convert.FromBase64String(m.Groups[2].Value), m.Groups[1].Value) : Fail("0");
                }
                case "newslist_02":
                {
                    var all = Articles(q).Where(a => Same(S(a, "menu"), S(q, "c_menu_id"))).ToList();
                    int limit = Math.Max(I(q, "limit", 20), 1), index = Math.Max(I(q, "index", 0), 0);
                    var page = all.Skip(index * limit).Take(limit).ToList();
                    var list = new JsonArray();
                    // The first page leads with a slider group (type "2") of pictured news, then the list (type "1").
                    if (index == 0 && page.Any(a => a["pics"].AsArray().Count > 0))
                        list.Add(Group("2", page.Where(a => a["pics"].AsArray().Count > 0).Take(3), user));
                    if (page.Count > 0)
                        list.Add(Group("1", page, user));
                    return ("1", list, (all.Count + limit - 1) / limit);
                }
                case "search_01":
                {
                    string word = S(q, "word").Trim();
                    var found = word == "" ? new List<JsonNode>() : Articles(q).Where(a => Contains(S(a, "title"), word) || a["body"].AsArray().Any(p => Contains((string)p, word))).Take(Math.Max(I(q, "size", 100), 1)).ToList();
                    return ("1", new JsonArray(found.Select(a => (JsonNode)new JsonObject
                    {
                        ["articleId"] = S(a, "id"),
                        ["url"] = Url(a),
                        ["picUrl"] = Pics(a).FirstOrDefault() ?? "",
                        ["title"] = Regex.Replace(S(a, "title"), Regex.Escape(word), m => $"<font color='red'>{m.Value}</font>", RegexOptions.IgnoreCase),
                        ["newsFrom"] = S(a, "from"),
                        ["publishTime"] = new DateTimeOffset(Time(a)).ToUnixTimeMilliseconds(),
                    }).ToArray()), found.Count > 0 ? 1 : 0);
                }
                case "hotWorld_01":
                    return Ok(s_Data.Value["hotWords"].AsArray().Select(w => (JsonNode)new JsonObject { ["cHotWords"] = (string)w }).ToArray());
                case "comment_01":
                    return Ok(s_Comments.Where(c => S(c, "c_article_id") == article && S(c, "pid") == "").Reverse().Select(c => (JsonNode)Comment(c, true)).ToArray());
                case "comment_02":
                {
                    string pid = S(q, "pid");
                    if (user == "" || article == "" || S(q, "c_comments").Trim() == "" || (pid != "" && FindComment(pid) == null))
                        return Fail("0");
                    q["id"] = (++s_NextId).ToString();
                    q["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    s_Comments.Add(q);
                    return Ok(Comment(q, false));
                }
                case "comment_03":
                    return Ok(new JsonObject { ["isPraise"] = Liked(user, article), ["total"] = s_Comments.Count(c => S(c, "c_article_id") == article).ToString() });
                case "comment_05":
                    return Ok(s_Comments.Where(c => S(c, "c_user_id") == user && user != "" && Same(S(c, "c_language_id"), S(q, "c_language_id")))
                        .Reverse().Select(c => (JsonNode)Comment(c, false)).ToArray());
                case "praise_01":
                    if (user == "" || article == "")
                        return Fail("0");
                    if (!s_Likes.Remove(user + "\n" + article))
                        s_Likes.Add(user + "\n" + article);
                    return Ok(new JsonObject { ["isPraise"] = Liked(user, article) });
                case "collection_01":
                    if (user == "" || article == "")
                        return Fail("0");
                    if (!s_Favourites.Any(f => S(f, "c_user_id") == user && S(f, "c_article_id") == article))
                        s_Favourites.Add(q);
                    return Ok();
                case "collection_02":
                    return s_Favourites.RemoveAll(f => S(f, "c_user_id") == user && S(f, "c_article_id") == article) > 0 ? Ok() : Fail("0");
                case "collection_03":
                {
                    var mine = s_Favourites.Where(f => S(f, "c_user_id") == user && user != "").Reverse().ToList();
                    int size = Math.Max(I(q, "size", 20), 1), index = Math.Max(I(q, "index", 1), 1);
                    return ("1", new JsonArray(mine.Skip((index - 1) * size).Take(size).Select(f => (JsonNode)Favourite(f)).ToArray()), (mine.Count + size - 1) / size);
                }
                default:
                    return Fail("0");
            }
        }

        // fileUpload.act: a multipart form with "userId" and the picture as "file".
        public static JsonObject Upload(string userId, byte[] data, string type)
        {
            lock (s_Lock)
            {
                var (ret, list, pages) = data == null || data.Length == 0 ? Fail("0") : Save(userId ?? "", data, type ?? "image/png");
                return Wrap("UserInfo_016", ret, list, pages);
            }
        }

        public static (string Type, byte[] Data) UploadedFile(string name)
        {
            lock (s_Lock)
                return s_Files.TryGetValue(name ?? "", out var file) ? file : default;
        }

        static (string, JsonArray, int) Save(string userId, byte[] data, string type)
        {
            var u = FindUser(userId);
            if (u == null)
                return Fail("-2");
            string name = Guid.NewGuid().ToString("N") + "." + type.Substring(type.IndexOf('/') + 1).Replace("jpeg", "jpg");
            s_Files[name] = (type, data);
            u.Avatar = Base + "upload/" + name;
            return Ok(new JsonObject { ["cAvatar"] = u.Avatar });
        }

        // The article page at its content URL; font is the app's font size setting (1 small, 2 normal, 3 large).
        public static string ArticlePage(string id, string font)
        {
            var a = s_Data.Value["articles"].AsArray().FirstOrDefault(x => S(x, "id") == id);
            if (a == null)
                return null;
            string E(string s) => WebUtility.HtmlEncode(s);
            var html = new StringBuilder($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{E(S(a, "title"))}</title>")
                .Append($"<style>.cn-abody-inner{{font-size:{(font == "1" ? "14px" : font == "3" ? "20px" : "16px")}}}</style></head><body>")
                .Append($"<h1>{E(S(a, "title"))}</h1><p class=\"chinanews_tag\">{E(S(a, "from"))} {E(S(a, "time"))}</p><div class=\"cn-abody-inner\">");
            string media = S(a, "media"), section = S(a, "section");
            if (media != "")
                html.Append(section == "Video" ? $"<video controls src=\"{E(media)}\"></video>" : $"<audio controls src=\"{E(media)}\"></audio>");
            foreach (var pic in Pics(a))
                html.Append($"<p><img src=\"{E(pic)}\" alt=\"\"></p>");
            foreach (var p in a["body"].AsArray())
                html.Append($"<p>{E((string)p)}</p>");
            return html.Append("</div></body></html>").ToString();
        }

        static User NewUser(string nick, string avatar)
        {
            var u = new User { Id = (++s_NextId).ToString(), Nick = nick, Avatar = avatar };
            s_Users.Add(u);
            return u;
        }

        static User FindAccount(string name) => name == "" ? null : s_Users.Find(u => string.Equals(u.Email, name, StringComparison.OrdinalIgnoreCase) || u.Phone == name);

        static User FindUser(string key) => string.IsNullOrEmpty(key) ? null : s_Users.Find(u => u.Id == key || u.OpenId == key);

        static JsonObject FindComment(string id) => s_Comments.Find(c => S(c, "id") == id);

        static JsonObject Vo(User u) => new JsonObject
        {
            ["id"] = u.Id, ["cOpenid"] = u.OpenId, ["cEmail"] = u.Email, ["cNickname"] = u.Nick, ["cAvatar"] = u.Avatar, ["cMobileNum"] = u.Phone,
        };

        // A comment as comment_01 (with its replies in "list") and comment_05 (with its parent in "appComment") read it.
        static JsonObject Comment(JsonObject c, bool withReplies)
        {
            string id = S(c, "id"), avatar = FindUser(S(c, "c_user_id"))?.Avatar ?? "";
            var replies = s_Comments.Where(r => S(r, "pid") == id).ToList();
            var parent = S(c, "pid") == "" ? null : FindComment(S(c, "pid"));
            var o = new JsonObject
            {
                ["id"] = id, ["cUserId"] = S(c, "c_user_id"), ["cArticle"] = S(c, "c_article_id"), ["cArticleId"] = S(c, "c_article_id"),
                ["cComments"] = S(c, "c_comments"), ["nCommentNum"] = replies.Count.ToString(), ["tCommentTime"] = S(c, "time"),
                ["cNickName"] = S(c, "c_nickname"), ["cNickname"] = S(c, "c_nickname"), ["cParentId"] = S(c, "pid"), ["cReview"] = "1",
                ["cNewsType"] = S(c, "c_type"), ["cAvatar"] = avatar, ["cUserImage"] = avatar, ["cUrl"] = S(c, "c_url"),
                ["cNewsFrom"] = S(c, "c_news_from"), ["cPicUrl"] = S(c, "c_pic_url"), ["cTitle"] = S(c, "c_title"),
            };
            if (withReplies)
                o["list"] = new JsonArray(replies.Select(r => (JsonNode)Comment(r, false)).ToArray());
            else
                o["appComment"] = parent == null ? new JsonObject() : Comment(parent, false);
            return o;
        }

        static JsonObject Favourite(JsonObject f)
        {
            var a = s_Data.Value["articles"].AsArray().FirstOrDefault(x => S(x, "id") == S(f, "c_article_id"));
            string pic = S(f, "c_pic_url");
            return new JsonObject
            {
                ["newsId"] = S(f, "c_article_id"), ["newsTitle"] = S(f, "c_title"), ["newsHttp"] = S(f, "c_news_http"), ["newsFrom"] = S(f, "c_news_from"),
                ["newsTime"] = a == null ? "" : S(a, "time"), ["picNum"] = pic == "" ? "0" : "1", ["picUrlList"] = pic == "" ? new JsonArray() : new JsonArray(pic),
                ["radioHttp"] = a == null ? "" : S(a, "media"), ["newsType"] = S(f, "c_type"), ["menuId"] = S(f, "c_menu_id"), ["language"] = S(f, "c_language_id"),
            };
        }

        static JsonObject Group(string type, IEnumerable<JsonNode> articles, string user) => new JsonObject
        {
            ["type"] = type,
            ["scale"] = "16:9",
            ["returnEntrie"] = new JsonArray(articles.Select(a => (JsonNode)new JsonObject
            {
                ["newsId"] = S(a, "id"), ["newsTitle"] = S(a, "title"), ["newsHttp"] = Url(a), ["newsFrom"] = S(a, "from"), ["newsTime"] = S(a, "time"),
                ["picNum"] = Pics(a).Count().ToString(), ["picUrlList"] = new JsonArray(Pics(a).Select(p => (JsonNode)p).ToArray()),
                ["isPraise"] = Liked(user, S(a, "id")), ["radioHttp"] = S(a, "media"),
            }).ToArray()),
        };

        // The articles of the request's language (an article without "lang" is in every language), newest first.
        static IEnumerable<JsonNode> Articles(JsonObject q) => s_Data.Value["articles"].AsArray()
            .Where(a => S(a, "lang") == "" || Same(S(a, "lang"), S(q, "c_language_id"))).OrderByDescending(Time);

        static string Url(JsonNode a) => Base + "news/" + S(a, "id") + ".shtml";

        static IEnumerable<string> Pics(JsonNode a) => a["pics"].AsArray().Select(p => Base + "images/" + (string)p);

        static DateTime Time(JsonNode a) => DateTime.ParseExact(S(a, "time"), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

        static string Liked(string user, string article) => s_Likes.Contains(user + "\n" + article) ? "1" : "0";

        // An open-id source as a number: the app sends either the number or the enum name.
        static string Source(string s) => int.TryParse(s, out _) ? s
            : Array.IndexOf(new[] { "none", "wechat", "talnenex", "facebook", "twitter", "qq" }, s.ToLowerInvariant()) is int i && i >= 0 ? i.ToString() : s.ToLowerInvariant();

        // Menu and language codes compare without case, surrounding blanks or a trailing colon.
        static bool Same(string a, string b) => string.Equals(a.Trim().TrimEnd(':').Trim(), b.Trim().TrimEnd(':').Trim(), StringComparison.OrdinalIgnoreCase);

        static bool Contains(string text, string word) => text.Contains(word, StringComparison.OrdinalIgnoreCase);

        static string Or(string a, string b) => a != "" ? a : b;

        static string S(JsonNode o, string key) => o?[key] is JsonNode v ? v.ToString() : "";

        static int I(JsonNode o, string key, int fallback) => int.TryParse(S(o, key), out int n) ? n : fallback;
    }
}
