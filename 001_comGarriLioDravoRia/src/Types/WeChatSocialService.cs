using System;
using System.IO;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Graphics;
using com.GarriLio.DravoRia.Localizations;
using Com.GarriLio.Backstage.UserService;
using Com.Tencent.MM.Opensdk.Modelmsg;
using Com.Tencent.MM.Opensdk.Openapi;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Newtonsoft.Json.Linq;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// The WeChat client of the app: registers it with WeChat, signs in through WXEntryActivity and
    /// shares links to a chat or to Moments.
    /// </summary>
    public class WeChatSocialService
    {
        public const string APP_ID = "YOUR_WECHAT_APP_ID";
        private JObject m_Person;

        public static WeChatSocialService Instance { get; } = new WeChatSocialService();

        public IWXAPI ApiClient { get; private set; }

        /// <summary>
        /// The WeChat user that signed in (openid, nickname, headimgurl). Setting it logs that
        /// account in at the portal and tells the screens the account status changed.
        /// </summary>
        public JObject Person
        {
            get { return m_Person; }
            set
            {
                m_Person = value;
                if (value == null)
                    return;
                try
                {
                    if (OpenIdLogin.Login(value["openid"]?.ToString(), GarriLioUserService.OpenIdSource.WECHAT, int.Parse(GarriLioUserService.UserInformationRequestObject.OPENID_SOURCE_WECHAT), value["headimgurl"]?.ToString(), value["nickname"]?.ToString()))
                        BoardcastManager.SendBoardcast(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, BoardcastManager.ACCOUNT_STATUS_CHANGED);
                    else
                        RuntimeEnvironmentExtension.Alert(string.Empty, LocalizingLanguage.CAPTION_LOGIN_FAILED);
                }
                catch (Exception ex)
                {
                    BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
                }
            }
        }

        public void Register(Context context)
        {
            ApiClient = WXAPIFactory.CreateWXAPI(context, APP_ID, true);
            ApiClient.RegisterApp(APP_ID);
        }

        /// <summary>
        /// WXEntryActivity sends the sign-in request and receives WeChat's answer.
        /// </summary>
        public void Login(Activity activity)
        {
            activity.StartActivity(new Intent(activity, typeof(wxapi.WXEntryActivity)));
        }

        /// <summary>
        /// Shares the link to a WeChat chat with the picture as its thumbnail.
        /// </summary>
        public void Share(Activity activity, string title, string description, string url, Bitmap thumb)
        {
            byte[] thumbData = null;
            if (thumb != null)
            {
                using (var stream = new MemoryStream())
                {
                    thumb.Compress(Bitmap.CompressFormat.Png, 100, stream);
                    thumbData = stream.ToArray();
                }
            }
            SendWebpage(title, description, url, thumbData, SendMessageToWX.Req.WXSceneSession);
        }

        /// <summary>
        /// Shares the link to WeChat Moments.
        /// </summary>
        public void ShareFriend(Activity activity, string title, string description, string url, byte[] thumbData)
        {
            SendWebpage(title, description, url, thumbData, SendMessageToWX.Req.WXSceneTimeline);
        }

        private bool SendWebpage(string title, string description, string url, byte[] thumbData, int scene)
        {
            var message = new WXMediaMessage(new WXWebpageObject { WebpageUrl = url }) { Title = title, Description = description, ThumbData = thumbData };
            var request = new SendMessageToWX.Req { Transaction = "webpage" + DateTime.Now.Ticks, Message = message, Scene = scene };
            return ApiClient.SendReq(request);
        }
    }
}
