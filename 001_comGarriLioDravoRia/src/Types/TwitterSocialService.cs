/*
 * Twitter sign-in runs as a chain: Login builds an OAuth 1.0a authenticator and starts its UI
 * activity. The Completed handler then passes the returned user_id and screen_name to
 * OpenIdLogin.Login, which fills and saves the profile. A portal refusal or any exception replaces
 * the event arguments with unauthenticated ones before AuthCompleted is raised.
 */
using System;
using System.Reflection;
using Android.App;
using com.GarriLio.DravoRia.Localizations;
using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Xamarin.Auth;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// Signs in with Twitter (OAuth 1.0a through Xamarin.Auth), then logs the account in at the
    /// portal; AuthCompleted reports authenticated only when both succeeded.
    /// </summary>
    public class TwitterSocialService
    {
        public const string CONSUMER_KEY = "YOUR_TWITTER_CONSUMER_KEY";
        public const string CONSUMER_SECRET = "YOUR_TWITTER_CONSUMER_SECRET";

        public event EventHandler<AuthenticatorCompletedEventArgs> AuthCompleted;

        public void Login(Activity activity)
        {
            var authenticator = new OAuth1Authenticator(CONSUMER_KEY, CONSUMER_SECRET,
                new Uri("https://api.twitter.com/oauth/request_token"), new Uri("https://api.twitter.com/oauth/authorize"),
                new Uri("https://api.twitter.com/oauth/access_token"), new Uri("https://mobile.twitter.com"));
            authenticator.Completed += (sender, e) =>
            {
                try
                {
                    // The && skips the portal login when Twitter did not authenticate. A missing
                    // user_id or screen_name key, or a non-numeric source constant, throws, and
                    // the catch below turns that into a failure.
                    if (e.IsAuthenticated && !OpenIdLogin.Login(e.Account.Properties["user_id"], GarriLioUserService.OpenIdSource.TWITTER,
                        int.Parse(GarriLioUserService.UserInformationRequestObject.OPENID_SOURCE_TWITTER), string.Empty, e.Account.Properties["screen_name"]))
                    {
                        RuntimeEnvironmentExtension.Alert(string.Empty, LocalizingLanguage.CAPTION_LOGIN_FAILED);
                        // Arguments built from a null account report IsAuthenticated as false.
                        e = new AuthenticatorCompletedEventArgs(null);
                    }
                }
                catch (Exception ex)
                {
                    BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
                    e = new AuthenticatorCompletedEventArgs(null);
                }
                AuthCompleted?.Invoke(this, e);
            };
            activity.StartActivity(authenticator.GetUI(activity));
        }
    }
}
