// Stand-in for the WeChat open SDK binding (Com.Tencent.MM.Opensdk: IWXAPI, WXAPIFactory, SendAuth,
// SendMessageToWX, BaseReq/BaseResp, ConstantsAPI). WeChat is taken to be installed. SendReq keeps each request in
// WXAPIFactory.Sent and, as WeChat does, answers by starting the app's wxapi.WXEntryActivity with the response,
// which HandleIntent hands to the activity's OnResp. A SendAuth request signs in as WXAPIFactory.TestIdentity (at
// start the user that DRAVORIA_SIGNIN names, with no picture, see AndroidHost.SignIn); while that is null the user
// is taken to have cancelled (errCode -2). The authorization code it gives is the base64url form of
// {"openid","nickname","headimgurl"} of that identity, for the stand-in of WeChat's web API.
// A SendMessageToWX request (a share) succeeds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Content;
using Com.Tencent.MM.Opensdk.Constants;
using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Modelmsg;
using Newtonsoft.Json.Linq;

namespace Com.Tencent.MM.Opensdk.Constants
{
    public static class ConstantsAPI
    {
        public const int CommandSendauth = 1;
        public const int CommandSendmessageToWx = 2;
        public const int CommandGetMessageFromWx = 3;
        public const int CommandShowmessageFromwx = 4;
    }
}

namespace Com.Tencent.MM.Opensdk.Modelbase
{
    public abstract class BaseReq : Java.Lang.Object
    {
        public string Transaction { get; set; }
        public abstract int Type { get; }
    }

    public abstract class BaseResp : Java.Lang.Object
    {
        public const int ErrOk = 0;
        public const int ErrUserCancel = -2;

        public int errCode;
        public string Transaction { get; set; }
        public abstract int Type { get; }
    }
}

namespace Com.Tencent.MM.Opensdk.Modelmsg
{
    public static class SendAuth
    {
        public class Req : BaseReq
        {
            public string Scope { get; set; }
            public string State { get; set; }
            public override int Type => ConstantsAPI.CommandSendauth;
        }

        public class Resp : BaseResp
        {
            public string Code { get; set; }
            public string State { get; set; }
            public override int Type => ConstantsAPI.CommandSendauth;
        }
    }

    public static class SendMessageToWX
    {
        public class Req : BaseReq
        {
            public const int WXSceneSession = 0;
            public const int WXSceneTimeline = 1;

            public WXMediaMessage Message { get; set; }
            public int Scene { get; set; }
            public override int Type => ConstantsAPI.CommandSendmessageToWx;
        }

        public class Resp : BaseResp
        {
            public override int Type => ConstantsAPI.CommandSendmessageToWx;
        }
    }

    public class WXMediaMessage : Java.Lang.Object
    {
        public interface IMediaObject
        {
        }

        public WXMediaMessage() { }
        public WXMediaMessage(IMediaObject mediaObject) { MediaObject = mediaObject; }

        public string Title { get; set; }
        public string Description { get; set; }
        public byte[] ThumbData { get; set; }
        public IMediaObject MediaObject { get; set; }
    }

    public class WXWebpageObject : Java.Lang.Object, WXMediaMessage.IMediaObject
    {
        public WXWebpageObject() { }
        public WXWebpageObject(string url) { WebpageUrl = url; }
        public string WebpageUrl { get; set; }
    }
}

namespace Com.Tencent.MM.Opensdk.Openapi
{
    public interface IWXAPIEventHandler
    {
        void OnReq(BaseReq request);
        void OnResp(BaseResp response);
    }

    public interface IWXAPI
    {
        bool IsWXAppInstalled { get; }
        bool RegisterApp(string appId);
        void UnregisterApp();
        bool SendReq(BaseReq request);
        bool HandleIntent(Intent intent, IWXAPIEventHandler handler);
    }

    public static class WXAPIFactory
    {
        /// <summary>
        /// The WeChat user that a SendAuth request signs in as; null: the user cancels the login.
        /// </summary>
        public static (string OpenId, string Nickname, string HeadImgUrl)? TestIdentity { get; set; } =
            Android.Host.AndroidHost.SignIn is (string id, string name) ? (id, name, "") : null;

        /// <summary>
        /// Every request sent to WeChat so far, in the order it came.
        /// </summary>
        public static readonly List<BaseReq> Sent = new List<BaseReq>();

        public static IWXAPI CreateWXAPI(Context context, string appId) => CreateWXAPI(context, appId, false);

        public static IWXAPI CreateWXAPI(Context context, string appId, bool checkSignature) => new WXApiImplementation(context, appId);
    }

    class WXApiImplementation : Java.Lang.Object, IWXAPI
    {
        const string ExtraResponse = "_wxapi_response_id";
        static readonly Dictionary<string, BaseResp> s_Responses = new Dictionary<string, BaseResp>();

        readonly Context m_Context;
        string m_AppId;

        public WXApiImplementation(Context context, string appId)
        {
            m_Context = context;
            m_AppId = appId;
        }

        public bool IsWXAppInstalled => true;

        public bool RegisterApp(string appId)
        {
            m_AppId = appId ?? m_AppId;
            return true;
        }

        public void UnregisterApp() => m_AppId = null;

        public bool SendReq(BaseReq request)
        {
            BaseResp response;
            if (request is SendAuth.Req auth)
            {
                var identity = WXAPIFactory.TestIdentity;
                response = new SendAuth.Resp { State = auth.State, errCode = identity == null ? BaseResp.ErrUserCancel : BaseResp.ErrOk };
                if (identity is { } id)
                {
                    var user = new JObject { ["openid"] = id.OpenId, ["nickname"] = id.Nickname, ["headimgurl"] = id.HeadImgUrl };
                    ((SendAuth.Resp)response).Code = Convert.ToBase64String(Encoding.UTF8.GetBytes(user.ToString(Newtonsoft.Json.Formatting.None))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                }
            }
            else if (request is SendMessageToWX.Req)
                response = new SendMessageToWX.Resp { errCode = BaseResp.ErrOk };
            else
                return false;
            response.Transaction = request.Transaction;
            lock (WXAPIFactory.Sent)
                WXAPIFactory.Sent.Add(request);

            // WeChat answers by starting <package>.wxapi.WXEntryActivity with the response.
            var entry = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                .FirstOrDefault(t => t.FullName.EndsWith(".wxapi.WXEntryActivity") && typeof(IWXAPIEventHandler).IsAssignableFrom(t));
            if (entry == null)
                return true;
            var key = Guid.NewGuid().ToString("N");
            lock (s_Responses)
                s_Responses[key] = response;
            var intent = new Intent(m_Context, entry);
            intent.PutExtra(ExtraResponse, key);
            intent.AddFlags(ActivityFlags.NewTask);
            m_Context.StartActivity(intent);
            return true;
        }

        public bool HandleIntent(Intent intent, IWXAPIEventHandler handler)
        {
            var key = intent?.GetStringExtra(ExtraResponse);
            if (key == null)
                return false;
            BaseResp response;
            lock (s_Responses)
                if (!s_Responses.Remove(key, out response))
                    return false;
            handler.OnResp(response);
            return true;
        }
    }
}
