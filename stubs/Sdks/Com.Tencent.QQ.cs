// Stand-in for the Tencent QQ open SDK binding (Com.Tencent.Tauth.TencentClass, IUiListener, UiError,
// Com.Tencent.Connect.UserInfo, QQToken). Login opens the SDK's AssistActivity for a result, as the SDK does; the
// result comes back through the owner's OnActivityResult to TencentClass.OnActivityResultData, which answers the
// listener. Login signs in as TencentClass.TestIdentity (at start the user that DRAVORIA_SIGNIN names, with no
// picture, see Android.Host.AndroidHost.SignIn); while that is null the user is taken to have cancelled.
// UserInfo answers the profile of the user the token was issued to. Shares are kept in TencentClass.Shared.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Tencent.Connect.Auth;
using Com.Tencent.Tauth;
using Newtonsoft.Json.Linq;

namespace Com.Tencent.Tauth
{
    public interface IUiListener
    {
        void OnComplete(Java.Lang.Object response);
        void OnError(UiError error);
        void OnCancel();
    }

    public interface IRequestListener
    {
        void OnComplete(Org.Json.JSONObject p0);
        void OnConnectTimeoutException(Org.Apache.Http.Conn.ConnectTimeoutException p0);
        void OnHttpStatusException(Com.Tencent.Open.Utils.HttpUtils.HttpStatusException p0);
        void OnIOException(Java.IO.IOException p0);
        void OnJSONException(Org.Json.JSONException p0);
        void OnMalformedURLException(Java.Net.MalformedURLException p0);
        void OnNetworkUnavailableException(Com.Tencent.Open.Utils.HttpUtils.NetworkUnavailableException p0);
        void OnSocketTimeoutException(Java.Net.SocketTimeoutException p0);
        void OnUnknowException(Java.Lang.Exception p0);
    }

    public class UiError : Java.Lang.Object
    {
        public UiError(int errorCode, string errorMessage, string errorDetail)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
            ErrorDetail = errorDetail;
        }

        public int ErrorCode { get; }
        public string ErrorMessage { get; }
        public string ErrorDetail { get; }
    }

    public static class Constants
    {
        public const int RequestLogin = 11101;
        public const int RequestApi = 10100;
    }

    public class TencentClass : Java.Lang.Object
    {
        /// <summary>
        /// The QQ user that login signs in as; null: the user cancels the login.
        /// </summary>
        public static (string OpenId, string Nickname, string FigureUrl)? TestIdentity { get; set; } =
            Android.Host.AndroidHost.SignIn is (string id, string name) ? (id, name, "") : null;

        /// <summary>
        /// Every share so far: "QQ" or "QZone", and the parameters given (title, summary, targetUrl, imageUrl, ...).
        /// </summary>
        public static readonly List<(string Target, Bundle Parameters)> Shared = new List<(string, Bundle)>();

        /// <summary>
        /// The profiles of the users signed in, by the access token issued to them.
        /// </summary>
        internal static readonly Dictionary<string, JObject> Users = new Dictionary<string, JObject>();

        readonly string m_AppId;
        string m_AccessToken;
        DateTime m_Expires;

        TencentClass(string appId) { m_AppId = appId; }

        public static TencentClass CreateInstance(string appId, Context context) => new TencentClass(appId);

        public string OpenId { get; set; }

        public void SetAccessToken(string accessToken, string expiresIn)
        {
            m_AccessToken = accessToken;
            m_Expires = long.TryParse(expiresIn, out var seconds) ? DateTime.UtcNow.AddSeconds(seconds) : DateTime.MinValue;
        }

        public QQToken QQToken => new QQToken(m_AppId) { OpenId = OpenId, AccessToken = m_AccessToken };

        public bool IsSessionValid => !string.IsNullOrEmpty(m_AccessToken) && !string.IsNullOrEmpty(OpenId) && DateTime.UtcNow < m_Expires;

        public int Login(Activity activity, string scope, IUiListener listener)
        {
            activity.StartActivityForResult(new Intent(activity, typeof(Com.Tencent.Connect.Common.AssistActivity)), Constants.RequestLogin);
            return 0;
        }

        public void ShareToQQ(Activity activity, Bundle parameters, IUiListener listener) => Share("QQ", parameters, listener);

        public void ShareToQzone(Activity activity, Bundle parameters, IUiListener listener) => Share("QZone", parameters, listener);

        static void Share(string target, Bundle parameters, IUiListener listener)
        {
            lock (Shared)
                Shared.Add((target, new Bundle(parameters)));
            if (listener != null)
                new Handler(Looper.MainLooper).Post(() => listener.OnComplete(new Org.Json.JSONObject("{\"ret\":0}")));
        }

        public static bool OnActivityResultData(int requestCode, int resultCode, Intent data, IUiListener listener)
        {
            if (requestCode != Constants.RequestLogin && requestCode != Constants.RequestApi)
                return false;
            if (resultCode == (int)Result.Ok)
                HandleResultData(data, listener);
            else
                listener?.OnCancel();
            return true;
        }

        public static void HandleResultData(Intent data, IUiListener listener)
        {
            var response = data?.GetStringExtra(Com.Tencent.Connect.Common.AssistActivity.ExtraResponse);
            if (response == null)
                listener?.OnCancel();
            else
                listener?.OnComplete(new Org.Json.JSONObject(response));
        }
    }
}

namespace Com.Tencent.Open.Utils
{
    public static class HttpUtils
    {
        public class HttpStatusException : Java.Lang.Exception
        {
            public HttpStatusException(string message) : base(message) { }
        }

        public class NetworkUnavailableException : Java.Lang.Exception
        {
            public NetworkUnavailableException(string message) : base(message) { }
        }
    }
}

namespace Com.Tencent.Connect.Auth
{
    public class QQToken : Java.Lang.Object
    {
        public QQToken(string appId) { AppId = appId; }
        public string AppId { get; }
        public string OpenId { get; set; }
        public string AccessToken { get; set; }
    }
}

namespace Com.Tencent.Connect.Common
{
    public abstract class BaseApi : Java.Lang.Object
    {
        protected BaseApi(Context context, QQToken token) { Token = token; }
        protected QQToken Token { get; }
    }

    /// <summary>
    /// The SDK's own screen: it signs in and finishes at once with its result.
    /// </summary>
    [Activity(Name = "com.tencent.connect.common.AssistActivity")]
    public class AssistActivity : Activity
    {
        internal const string ExtraResponse = "key_response";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (TencentClass.TestIdentity is { } identity)
            {
                var token = Guid.NewGuid().ToString("N");
                lock (TencentClass.Users)
                    TencentClass.Users[token] = new JObject
                    {
                        ["ret"] = 0, ["msg"] = string.Empty, ["openid"] = identity.OpenId, ["nickname"] = identity.Nickname,
                        ["figureurl"] = identity.FigureUrl, ["figureurl_qq"] = identity.FigureUrl,
                    };
                var response = new JObject { ["ret"] = 0, ["openid"] = identity.OpenId, ["access_token"] = token, ["expires_in"] = "7776000" };
                SetResult(Result.Ok, new Intent().PutExtra(ExtraResponse, response.ToString()));
            }
            else
                SetResult(Result.Canceled, new Intent());
            Finish();
        }
    }
}

namespace Com.Tencent.Connect
{
    public class UserInfo : Com.Tencent.Connect.Common.BaseApi
    {
        public UserInfo(Context context, QQToken token) : base(context, token) { }

        /// <summary>
        /// Answers the listener on the UI thread with the profile of the token's user, or an error for a token
        /// that was not issued to the token's open id.
        /// </summary>
        public void GetUserInfo(IUiListener listener)
        {
            JObject user = null;
            lock (TencentClass.Users)
                if (Token?.AccessToken != null && TencentClass.Users.TryGetValue(Token.AccessToken, out var found) && (string)found["openid"] == Token.OpenId)
                    user = found;
            new Handler(Looper.MainLooper).Post(() =>
            {
                if (user == null)
                    listener.OnError(new UiError(100016, "access token check failed", "The access token is not valid for this open id."));
                else
                    listener.OnComplete(new Org.Json.JSONObject(user.ToString()));
            });
        }
    }
}
