// Stand-in for the Facebook Android SDK binding (Xamarin.Facebook): login (LoginManager, AccessToken, callback
// manager), the Graph /me request, and the share dialog. Login and share open FacebookActivity for a result, as the
// SDK does, and the result comes back through the owner's OnActivityResult to CallbackManager.OnActivityResult.
// Login signs in as LoginManager.TestIdentity (at start the user that DRAVORIA_SIGNIN names, e-mail ID@example.org,
// see AndroidHost.SignIn); while that is null the user is taken to have cancelled. The Graph
// /me request answers the requested fields of the identity the token was issued to. Every content shown by a
// ShareDialog is kept in ShareDialog.Shown, and the share reports success.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Newtonsoft.Json.Linq;
using Xamarin.Facebook.Internal;

namespace Xamarin.Facebook
{
    public interface ICallbackManager
    {
        bool OnActivityResult(int requestCode, int resultCode, Intent data);
    }

    public static class CallbackManagerFactory
    {
        public static ICallbackManager Create() => new CallbackManagerImpl();
    }

    public interface IFacebookCallback
    {
        void OnCancel();
        void OnError(FacebookException error);
        void OnSuccess(Java.Lang.Object result);
    }

    public class FacebookException : Java.Lang.Exception
    {
        public FacebookException(string message) : base(message) { }
    }

    public class AccessToken : Java.Lang.Object
    {
        internal static readonly Dictionary<string, AccessToken> Issued = new Dictionary<string, AccessToken>();

        internal AccessToken(JObject user)
        {
            Token = Guid.NewGuid().ToString("N");
            User = user;
            // Every token here expires a fixed 60 days after it is made, where the SDK takes the
            // expiry from the server's answer.
            Expires = DateTime.UtcNow.AddDays(60);
            lock (Issued)
                Issued[Token] = this;
        }

        /// <summary>
        /// The user the token was issued to, as the Graph API has them.
        /// </summary>
        internal JObject User { get; }

        public static AccessToken CurrentAccessToken { get; set; }
        public string Token { get; }
        public DateTime Expires { get; }
        public bool IsExpired => DateTime.UtcNow >= Expires;
    }

    public class GraphResponse : Java.Lang.Object
    {
        internal GraphResponse(Org.Json.JSONObject o, string error)
        {
            JSONObject = o;
            Error = error;
        }

        public Org.Json.JSONObject JSONObject { get; }
        public string Error { get; }
    }

    public class GraphRequest : Java.Lang.Object
    {
        public interface IGraphJSONObjectCallback
        {
            void OnCompleted(Org.Json.JSONObject o, GraphResponse response);
        }

        readonly AccessToken m_Token;
        readonly IGraphJSONObjectCallback m_Callback;

        GraphRequest(AccessToken token, IGraphJSONObjectCallback callback)
        {
            m_Token = token;
            m_Callback = callback;
        }

        public static GraphRequest NewMeRequest(AccessToken accessToken, IGraphJSONObjectCallback callback) => new GraphRequest(accessToken, callback);

        public Bundle Parameters { get; set; } = new Bundle();

        /// <summary>
        /// Answers on a worker thread; the callback then runs on the UI thread, as the SDK's task does.
        /// </summary>
        public GraphRequestAsyncTask ExecuteAsync()
        {
            return new GraphRequestAsyncTask(Task.Run<Java.Lang.Object>(() =>
            {
                var response = Execute();
                if (m_Callback != null)
                    new Handler(Looper.MainLooper).Post(() => m_Callback.OnCompleted(response.JSONObject, response));
                return response;
            }));
        }

        GraphResponse Execute()
        {
            AccessToken token;
            lock (AccessToken.Issued)
                AccessToken.Issued.TryGetValue(m_Token?.Token ?? string.Empty, out token);
            // Only tokens that FacebookActivity made in this process are found in Issued, so any
            // other token fails here. Error is a plain message string in this stub, where the
            // SDK's GraphResponse gives a FacebookRequestError object.
            if (token == null || token.IsExpired)
                return new GraphResponse(null, "Error validating access token");

            // With no fields parameter the answer has id and name. A field the stored user lacks
            // is left out, so "id,email,picture" for an identity with no picture URL gives id and
            // email only.
            var fields = (Parameters?.GetString("fields") ?? "id,name").Split(',').Select(f => f.Trim());
            var me = new JObject();
            foreach (var field in fields)
                if (token.User[field] != null)
                    me[field] = token.User[field];
            return new GraphResponse(new Org.Json.JSONObject(me.ToString()), null);
        }
    }

    public class GraphRequestAsyncTask : Java.Lang.Object
    {
        readonly Task<Java.Lang.Object> m_Task;

        internal GraphRequestAsyncTask(Task<Java.Lang.Object> task) { m_Task = task; }

        public Task<Java.Lang.Object> GetAsync() => m_Task;
    }

    /// <summary>
    /// The SDK's own screen: it signs in (or shares) and finishes at once with its result.
    /// </summary>
    [Activity(Name = "com.facebook.FacebookActivity")]
    public class FacebookActivity : Activity
    {
        internal const string ExtraAction = "com.facebook.action", ExtraToken = "com.facebook.access_token", ExtraPostId = "com.facebook.post_id";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var data = new Intent();
            var result = Result.Canceled;
            if (Intent?.GetStringExtra(ExtraAction) == "share")
            {
                data.PutExtra(ExtraPostId, Guid.NewGuid().ToString("N"));
                result = Result.Ok;
            }
            else if (Login.LoginManager.TestIdentity is { } identity)
            {
                var user = new JObject { ["id"] = identity.Id, ["name"] = identity.Name };
                if (identity.Email != null)
                    user["email"] = identity.Email;
                if (identity.PictureUrl != null)
                    user["picture"] = new JObject { ["data"] = new JObject { ["url"] = identity.PictureUrl } };
                data.PutExtra(ExtraToken, new AccessToken(user).Token);
                result = Result.Ok;
            }
            SetResult(result, data);
            Finish();
        }
    }
}

namespace Xamarin.Facebook.Internal
{
    public class CallbackManagerImpl : Java.Lang.Object, ICallbackManager
    {
        public enum RequestCodeOffset { Login = 0, Share = 1 }

        /// <summary>
        /// The request code of an offset: the SDK's requests start at 0xface.
        /// </summary>
        public static int RequestCode(RequestCodeOffset offset) => 0xface + (int)offset;

        readonly Dictionary<int, Action<int, Intent>> m_Callbacks = new Dictionary<int, Action<int, Intent>>();

        public void RegisterCallback(RequestCodeOffset offset, Action<int, Intent> callback) => m_Callbacks[RequestCode(offset)] = callback;

        public bool OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            if (!m_Callbacks.TryGetValue(requestCode, out var callback))
                return false;
            callback(resultCode, data);
            return true;
        }
    }
}

namespace Xamarin.Facebook.Login
{
    public class LoginResult : Java.Lang.Object
    {
        internal LoginResult(AccessToken token) { AccessToken = token; }
        public AccessToken AccessToken { get; }
    }

    public class LoginManager : Java.Lang.Object
    {
        /// <summary>
        /// The Facebook user that login signs in as; null: the user cancels the login.
        /// </summary>
        public static (string Id, string Name, string Email, string PictureUrl)? TestIdentity { get; set; } =
            Android.Host.AndroidHost.SignIn is (string id, string name) ? (id, name, id + "@example.org", null) : null;

        public static LoginManager Instance { get; } = new LoginManager();

        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback)
        {
            ((CallbackManagerImpl)callbackManager).RegisterCallback(CallbackManagerImpl.RequestCodeOffset.Login, (resultCode, data) =>
            {
                AccessToken token = null;
                var key = data?.GetStringExtra(FacebookActivity.ExtraToken);
                // A result that is not Ok, or a token key not found in Issued, goes to OnCancel.
                // Unlike the SDK, this stub never calls OnError.
                if (resultCode == (int)Result.Ok && key != null)
                    lock (AccessToken.Issued)
                        AccessToken.Issued.TryGetValue(key, out token);
                if (token == null)
                {
                    callback.OnCancel();
                    return;
                }
                AccessToken.CurrentAccessToken = token;
                callback.OnSuccess(new LoginResult(token));
            });
        }

        /// <summary>
        /// The permissions argument is ignored: the issued user holds the identity's email whether
        /// or not "email" was asked for, while the SDK grants only the permissions requested.
        /// </summary>
        public void LogInWithReadPermissions(Activity activity, ICollection<string> permissions)
        {
            var intent = new Intent(activity, typeof(FacebookActivity));
            intent.PutExtra(FacebookActivity.ExtraAction, "login");
            activity.StartActivityForResult(intent, CallbackManagerImpl.RequestCode(CallbackManagerImpl.RequestCodeOffset.Login));
        }

        public void LogOut() => AccessToken.CurrentAccessToken = null;
    }
}

namespace Xamarin.Facebook.Share
{
    public class SharerResult : Java.Lang.Object
    {
        internal SharerResult(string postId) { PostId = postId; }
        public string PostId { get; }
    }
}

namespace Xamarin.Facebook.Share.Model
{
    public abstract class ShareContent : Java.Lang.Object
    {
    }

    public class ShareLinkContent : ShareContent
    {
        public Android.Net.Uri ContentUrl { get; private set; }
        public string Quote { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly ShareLinkContent m_Content = new ShareLinkContent();
            public Builder SetContentUrl(Android.Net.Uri url) { m_Content.ContentUrl = url; return this; }
            public Builder SetQuote(string quote) { m_Content.Quote = quote; return this; }
            public ShareLinkContent Build() => m_Content;
        }
    }

    public class SharePhoto : Java.Lang.Object
    {
        public Android.Graphics.Bitmap Bitmap { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly SharePhoto m_Photo = new SharePhoto();
            public Builder SetBitmap(Android.Graphics.Bitmap bitmap) { m_Photo.Bitmap = bitmap; return this; }
            public SharePhoto Build() => m_Photo;
        }
    }

    public class SharePhotoContent : ShareContent
    {
        public IList<SharePhoto> Photos { get; } = new List<SharePhoto>();

        public class Builder : Java.Lang.Object
        {
            readonly SharePhotoContent m_Content = new SharePhotoContent();
            public Builder AddPhoto(SharePhoto photo) { m_Content.Photos.Add(photo); return this; }
            public SharePhotoContent Build() => m_Content;
        }
    }

    public class ShareVideo : Java.Lang.Object
    {
        public Android.Net.Uri LocalUrl { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly ShareVideo m_Video = new ShareVideo();
            public Builder SetLocalUrl(Android.Net.Uri url) { m_Video.LocalUrl = url; return this; }
            public ShareVideo Build() => m_Video;
        }
    }

    public class ShareVideoContent : ShareContent
    {
        public ShareVideo Video { get; private set; }
        public string ContentTitle { get; private set; }
        public string ContentDescription { get; private set; }

        public class Builder : Java.Lang.Object
        {
            readonly ShareVideoContent m_Content = new ShareVideoContent();
            public Builder SetVideo(ShareVideo video) { m_Content.Video = video; return this; }
            public Builder SetContentTitle(string title) { m_Content.ContentTitle = title; return this; }
            public Builder SetContentDescription(string description) { m_Content.ContentDescription = description; return this; }
            public ShareVideoContent Build() => m_Content;
        }
    }
}

namespace Xamarin.Facebook.Share.Widget
{
    using Xamarin.Facebook.Share.Model;

    public class ShareDialog : Java.Lang.Object
    {
        /// <summary>
        /// Every content shown so far, in the order it came.
        /// </summary>
        public static readonly List<ShareContent> Shown = new List<ShareContent>();

        readonly Activity m_Activity;

        public ShareDialog(Activity activity) { m_Activity = activity; }

        /// <summary>
        /// Link, photo and video content can always be shown (the web dialog serves where the app is missing).
        /// </summary>
        public static bool CanShow(Java.Lang.Class contentType) => true;

        public void RegisterCallback(ICallbackManager callbackManager, IFacebookCallback callback)
        {
            ((CallbackManagerImpl)callbackManager).RegisterCallback(CallbackManagerImpl.RequestCodeOffset.Share, (resultCode, data) =>
            {
                var postId = data?.GetStringExtra(FacebookActivity.ExtraPostId);
                if (resultCode == (int)Result.Ok && postId != null)
                    callback.OnSuccess(new Xamarin.Facebook.Share.SharerResult(postId));
                else
                    callback.OnCancel();
            });
        }

        public void Show(ShareContent content)
        {
            lock (Shown)
                Shown.Add(content);
            var intent = new Intent(m_Activity, typeof(FacebookActivity));
            intent.PutExtra(FacebookActivity.ExtraAction, "share");
            m_Activity.StartActivityForResult(intent, CallbackManagerImpl.RequestCode(CallbackManagerImpl.RequestCodeOffset.Share));
        }
    }
}
