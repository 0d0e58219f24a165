using System;
using System.Collections.Specialized;
using Android.App;
using Android.Content;
using com.GarriLio.DravoRia.Controllers;
using Com.Jalvabex.Talnenex.Sdk.Auth;
using Xamarin.Social;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// Talnenex sign-in over the SDK's SSO handler, and sharing of a link through Talnenex's share
    /// page. The handler is kept so the activity that started a sign-in can hand it its result.
    /// </summary>
    public class TalnenexSocialService
    {
        public const string APP_KEY = "YOUR_TALNENEX_APP_KEY";
        public const string REDIRECT_URL = "https://api.talnenex.cn/oauth2/default.html";
        public const string SCOPE = "email";
        public const string SHARE_URL = "https://service.talnenex.cn/share/share.php";

        private static AuthInfo m_AuthInfo;
        public static BaseSsoHandler mSsoHandler;

        public static void Initialize(Context context)
        {
            m_AuthInfo = new AuthInfo(context, APP_KEY, REDIRECT_URL, SCOPE);
        }

        /// <summary>
        /// Asks the user to authorize the app; the callback gets the status and, once authorized,
        /// the user's id (for a failure, the reason in place of the name).
        /// </summary>
        public static void Login(Activity activity, Action<AuthorizedStatus, string, string, string> callback)
        {
            mSsoHandler = new BaseSsoHandler(activity);
            mSsoHandler.Authorize(new AuthListener(callback));
        }

        /// <summary>
        /// Opens Talnenex's share page for the text and the link in the app's web screen; the page
        /// takes no pictures, so the images stay with the caller.
        /// </summary>
        public static void Share(Activity activity, string title, string text, string url, ImageData[] images)
        {
            var parameters = new NameValueCollection
            {
                { URLViewController.PARAMETER_URL, SHARE_URL + "?appkey=" + APP_KEY + "&title=" + Uri.EscapeDataString(text ?? title ?? string.Empty) + "&url=" + Uri.EscapeDataString(url ?? string.Empty) },
                { URLViewController.PARAMETER_TITLE, title },
            };
            var intent = new Intent(activity, typeof(URLViewController));
            intent.PutExtra(BaseActivity.BUNDLE_PARAMETERS_KEY, parameters.ToBundle());
            activity.StartActivity(intent);
        }

        private class AuthListener : Java.Lang.Object, IWbAuthListener
        {
            private readonly Action<AuthorizedStatus, string, string, string> m_Callback;

            public AuthListener(Action<AuthorizedStatus, string, string, string> callback)
            {
                m_Callback = callback;
            }

            public void Cancel()
            {
                m_Callback(AuthorizedStatus.IsCancel, null, null, null);
            }

            public void OnFailure(WbConnectErrorMessage error)
            {
                m_Callback(AuthorizedStatus.IsFailure, null, error?.ErrorMessage, null);
            }

            /// <summary>
            /// The SDK answers the user's id with the token; the portal keeps the name and avatar.
            /// </summary>
            public void OnSuccess(Oauth2AccessToken token)
            {
                m_Callback(AuthorizedStatus.IsAuthorized, token.Uid, null, null);
            }
        }
    }
}
