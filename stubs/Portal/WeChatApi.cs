// Stand-in for WeChat's sign-in web API (https://api.weixin.qq.com/sns/...), reached through the portal's
// TLS tunnel: oauth2/access_token trades the authorization code the WeChat SDK stand-in gave (the base64url form
// of {"openid","nickname","headimgurl"}) for an access token, and userinfo answers that user for the token.
// The token carries the user as the code did; errors answer WeChat's {"errcode","errmsg"}.
using System;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Portal
{
    static class WeChatApi
    {
        const string Host = "api.weixin.qq.com";

        public static void Map(WebApplication app)
        {
            app.MapGet("/sns/oauth2/access_token", AccessToken).RequireHost(Host);
            app.MapGet("/sns/userinfo", UserInfo).RequireHost(Host);
        }

        static Task AccessToken(HttpContext c)
        {
            var q = c.Request.Query;
            var user = Decode(q["code"]);
            if (string.IsNullOrEmpty(q["appid"]) || q["grant_type"] != "authorization_code" || user == null)
                return Answer(c, Error(40029, "invalid code"));
            return Answer(c, new JsonObject { ["access_token"] = (string)q["code"], ["expires_in"] = 7200, ["openid"] = (string)user["openid"], ["scope"] = "snsapi_userinfo" });
        }

        static Task UserInfo(HttpContext c)
        {
            var user = Decode(c.Request.Query["access_token"]);
            if (user == null)
                return Answer(c, Error(40001, "invalid credential, access_token is invalid or not latest"));
            if ((string)user["openid"] != c.Request.Query["openid"])
                return Answer(c, Error(40003, "invalid openid"));
            return Answer(c, user);
        }

        static JsonObject Decode(string code)
        {
            try
            {
                code = (code ?? "").Replace('-', '+').Replace('_', '/');
                var user = JsonNode.Parse(Convert.FromBase64String(code.PadRight((code.Length + 3) / 4 * 4, '='))) as JsonObject;
                return user?["openid"] is JsonValue ? user : null;
            }
            catch (Exception ex) when (ex is FormatException || ex is System.Text.Json.JsonException)
            {
                return null;
            }
        }

        static JsonObject Error(int code, string message) => new JsonObject { ["errcode"] = code, ["errmsg"] = message };

        static Task Answer(HttpContext c, JsonObject answer)
        {
            c.Response.ContentType = "application/json; charset=utf-8";
            return c.Response.WriteAsync(answer.ToJsonString(PortalStore.JsonOptions), Encoding.UTF8);
        }
    }
}
