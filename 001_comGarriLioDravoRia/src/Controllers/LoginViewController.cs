/*
 * Login screen offering WeChat, QQ, Twitter, Facebook and Talnenex sign-in, which closes itself
 * once the shared profile reports a logged-in user. OnCreate copies string values out of the
 * nested parameter bundle. It binds each provider's image and title buttons to one shared handler.
 * It hides the WeChat row when that app is not installed. Each provider handler first clears the
 * stored login and signs out an unexpired Facebook session, then hands off to that provider's
 * service. Results come back through OnActivityResult, authenticator events, the Talnenex
 * callback, or a broadcast that triggers DidViewUpdate.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;

using Com.Tencent.Tauth;
using Com.GarriLio.Backstage.UserService;
using Com.Umeng.Analytics;
using Xamarin.Auth;
using Plugin.DeviceInfo;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Localizations;
using Xamarin.Facebook;
using Object = Java.Lang.Object;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(
        Label = "LoginViewController",
        Theme = "@style/MainTheme",
        Name = "com.GarriLio.DravoRia.LoginViewController"
    )]

    public class LoginViewController : BaseActivity, IDidViewUpdateDelegate
    {
        /// <summary>
        /// The lookup may yield null, and it is only used through the null-conditional operator.
        /// </summary>
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        private TextView mLoginTitleLabel;
        private readonly ImageButton mRightBarButtonItem;
        private NameValueCollection m_TalnenexParameters = new NameValueCollection();

        // facebook
        private FaceBookLogin m_FacebookLogin;

        private ImageButton mFacebookImageButton;
        private Button mFacebookTitleButton;
        private ImageButton mWechatImageButton;
        private Button mWechatTitleButton;
        private ImageButton mTalnenexImageButton;
        private Button mTalnenexTitleButton;

        /// <summary>
        /// Row holding both WeChat controls. Its visibility is decided once in OnCreate.
        /// </summary>
        private LinearLayout mWechatLayout;

        /// <summary>
        /// A flat copy of the string values passed under BUNDLE_PARAMETERS_KEY, rebuilt each time
        /// OnCreate runs.
        /// </summary>
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        /// <summary>
        /// Converts the parameters to a bundle under BUNDLE_PARAMETERS_KEY, the same key OnCreate
        /// reads back into Parameters.
        /// </summary>
        public static void CreateInstance(Activity owner, IDidViewUpdateDelegate host, NameValueCollection parameters)
        {
            Intent next = new Intent(owner, typeof(LoginViewController));
            next.PutExtra(BUNDLE_PARAMETERS_KEY, parameters.ToBundle());
            owner.StartActivity(next);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Android requires RequestFeature to come before SetContentView. The flags that follow
            // let the layout draw under a transparent status bar.
            this.Window.RequestFeature(WindowFeatures.NoTitle);
            this.Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
            this.Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            this.Window.SetStatusBarColor(Android.Graphics.Color.Transparent);
            SetContentView(Resource.Layout.LoginView);
          
            if (this.ActionBar != null)
                this.ActionBar.Hide();

            Bundle extras = Intent.Extras;
            NameValueCollection parameters = new NameValueCollection();
            // Either the extras or the nested bundle may be absent, and in both cases Parameters
            // ends up as an empty collection rather than null. Values are read with GetString, so
            // an entry that is not a string comes through as null.
            if (extras?.KeySet() != null)
            {
                Bundle rawBundles = extras.GetBundle(BUNDLE_PARAMETERS_KEY);
                if (rawBundles?.KeySet() != null)
                {
                    foreach (string key in rawBundles.KeySet())
                    {
                        parameters.Add(key, rawBundles.GetString(key));
                    }
                }
            }
            this.Parameters = parameters;

            this.mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.LoginViewController__LeftBarButtonItem);
            // Closes the screen without attempting any login.
            this.mLeftBarButtonItem.Click += (sender, e) =>
            {
                this.Finish();
            };

            this.mTitle = FindViewById<TextView>(Resource.Id.LoginViewController__Title);
            this.mTitle.TextAlignment = TextAlignment.Gravity;
            this.mTitle.Text = LocalizingLanguage.LOGIN;

            this.mLoginTitleLabel = FindViewById<TextView>(Resource.Id.LoginViewController__LoginTitleLabel);
            this.mLoginTitleLabel.TextAlignment = TextAlignment.Gravity;
            // Supplies a default entry and an "mn" entry for GetLiternal to choose between.
            this.mLoginTitleLabel.Text = Liternal.GetLiternal(
                new Liternal("", "聆听世界"),
                new Liternal("mn", "ДЭЛХИЙН ЦАГ"));

            // Subscribed once here. DidAppearLoginWithFacebookView subscribes the same handler
            // before each login, and OnFacebookLoginAuthCompleted removes one subscription after a
            // successful login.
            m_FacebookLogin = new FaceBookLogin(this);
            m_FacebookLogin.AuthCompleted += OnFacebookLoginAuthCompleted;

            this.mFacebookImageButton = FindViewById<ImageButton>(Resource.Id.LoginViewController__FacebookImageButton);
            this.mFacebookImageButton.Click += DidAppearLoginWithFacebookView;
            this.mFacebookTitleButton = FindViewById<Button>(Resource.Id.LoginViewController__FacebookTitleButton);
            this.mFacebookTitleButton.Click += DidAppearLoginWithFacebookView;

            this.mWechatLayout = FindViewById<LinearLayout>(Resource.Id.LoginViewController__WechatLayout);
            // Checked only at creation, so installing WeChat while this screen is open does not
            // reveal the row. The click handler checks installation again before logging in.
            this.mWechatLayout.Visibility = WeChatSocialService.Instance.ApiClient.IsWXAppInstalled ? ViewStates.Visible : ViewStates.Gone;
            this.mWechatImageButton = FindViewById<ImageButton>(Resource.Id.LoginViewController__WechatImageButton);
            this.mWechatImageButton.Click += DidAppearLoginWithWechatView;
            this.mWechatTitleButton = FindViewById<Button>(Resource.Id.LoginViewController__WechatTitleButton);
            this.mWechatTitleButton.Click += DidAppearLoginWithWechatView;

            this.mTalnenexImageButton = FindViewById<ImageButton>(Resource.Id.LoginViewController__TalnenexImageButton);
            this.mTalnenexImageButton.Click += DidAppearLoginWithTalnenexView;
            this.mTalnenexTitleButton = FindViewById<Button>(Resource.Id.LoginViewController__TalnenexTitleButton);
            this.mTalnenexTitleButton.Click += DidAppearLoginWithTalnenexView;
            // The QQ and Twitter controls are not kept in fields; only their click handlers are
            // attached.
            FindViewById<ImageButton>(Resource.Id.LoginViewController__QQImageButton).Click += DidAppearLoginWithQQView;
            FindViewById<Button>(Resource.Id.LoginViewController__QQTitleButton).Click += DidAppearLoginWithQQView;
            FindViewById<ImageButton>(Resource.Id.LoginViewController__TwitterImageButton).Click += DidAppearLoginWithTwitterView;
            FindViewById<Button>(Resource.Id.LoginViewController__TwitterTitleButton).Click += DidAppearLoginWithTwitterView;

            // Closes the screen at once if a user is already logged in.
            this.DidViewUpdate();
        }

        /// <summary>
        /// Routes a result to the SDK that started the request. The two Tencent request codes go to
        /// the QQSocialService listener and return without calling the base method. Any other code
        /// is passed to the Facebook callback manager when data is present, then to the Talnenex
        /// SSO handler when one exists, then to the base implementation.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            if (requestCode == Com.Tencent.Tauth.Constants.RequestLogin)
            {
                // Initialize is also what DidAppearLoginWithQQView uses, and it supplies the
                // listener that receives the QQ login result here.
                QQSocialService qqSocialService = QQSocialService.Initialize(this);
                TencentClass.OnActivityResultData(requestCode, (int)resultCode, data, qqSocialService.m_LoginListener);
                return;
            }
            else if (requestCode == Com.Tencent.Tauth.Constants.RequestApi)
            {
                QQSocialService qqSocialService = QQSocialService.Initialize(this);
                TencentClass.HandleResultData(data, qqSocialService.m_LoginListener);
                return;
            }
            else
            {
                // facebook sdk
                if (data != null)
                {
                    Object result = data.GetParcelableExtra("com.facebook.LoginFragment:Result");
                    m_FacebookLogin.CallbackManager.OnActivityResult(requestCode, (int)resultCode, data);
                }
                // Handle the Jalvabex Talnenex SDK Request
                if (TalnenexSocialService.mSsoHandler != null)
                {
                    TalnenexSocialService.mSsoHandler.AuthorizeCallBack(requestCode, (int)resultCode, data);
                }
            }

            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Any broadcast re-checks login state, so an account change signalled while this screen is
        /// open closes it.
        /// </summary>
        protected override void OnBoardcast(string actionName)
        {
            base.OnBoardcast(actionName);
            this.DidViewUpdate();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Umeng session tracking is paired across OnResume and OnPause.
            MobclickAgent.OnResume(this);
        }

        protected override void OnPause()
        {
            base.OnPause();

            MobclickAgent.OnPause(this);
        }
        /// <summary>
        /// Finish is posted through RunOnUIThread, so it runs on the UI thread whichever thread
        /// invoked the check.
        /// </summary>
        public void DidViewUpdate()
        {
            if (ProfileShelfManager.Instance.My.IsLogin)
            {
                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    this.Finish();
                });
            }
        }

        /// <summary>
        /// Every provider handler starts the same way. It clears the stored profile login, then
        /// logs Facebook out if its current token exists and has not expired, so a previous
        /// Facebook session does not remain alongside the new login.
        /// </summary>
        public void DidAppearLoginWithWechatView(object sender, EventArgs args)
        {
            ProfileShelfManager.Instance.SetLogout();

            AccessToken accessToken = AccessToken.CurrentAccessToken;
            bool isLogined = accessToken == null ? false : !accessToken.IsExpired;
            if (isLogined)
                m_FacebookLogin.Logout();

            // Checks again because the row's visibility was set only at creation time. In this
            // case the toast is shown and no login is attempted.
            if (!WeChatSocialService.Instance.ApiClient.IsWXAppInstalled)
            {
                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    ToastExtension.ShowToast("Вийчат суулгаагүй байна");
                });
                return;
            }

            WeChatSocialService.Instance.Login(this);
        }

        public void DidAppearLoginWithQQView(object sender, EventArgs args)
        {
            ProfileShelfManager.Instance.SetLogout();

            AccessToken accessToken = AccessToken.CurrentAccessToken;
            bool isLogined = accessToken == null ? false : !accessToken.IsExpired;
            if (isLogined)
                m_FacebookLogin.Logout();

            // The QQ result does not come back here; it arrives in OnActivityResult, which reaches
            // the same service through Initialize.
            QQSocialService qqSocialService = QQSocialService.Initialize(this);
            qqSocialService.Login(this);
        }

        public void DidAppearLoginWithTwitterView(object sender, EventArgs args)
        {
            ProfileShelfManager.Instance.SetLogout();

            AccessToken accessToken = AccessToken.CurrentAccessToken;
            bool isLogined = accessToken == null ? false : !accessToken.IsExpired;
            if (isLogined)
                m_FacebookLogin.Logout();

            // A new authenticator is created and subscribed on every click.
            TwitterSocialService twitterAuthenticator = new TwitterSocialService();
            twitterAuthenticator.AuthCompleted += new EventHandler<AuthenticatorCompletedEventArgs>(OnTwitterLoginAuthCompleted);
            twitterAuthenticator.Login(this);
        }

        /// <summary>
        /// On success it broadcasts the account status change and closes the screen. A failed or
        /// cancelled login leaves the screen open and shows no message.
        /// </summary>
        private void OnTwitterLoginAuthCompleted(object sender, AuthenticatorCompletedEventArgs e)
        {
            if (e.IsAuthenticated)
            {
                BoardcastManager.SendBoardcast(this, "com.GarriLio.action.ACCOUNT_STATUS_CHANGED");
                this.Finish();
            }
        }

        public void DidAppearLoginWithFacebookView(object sender, EventArgs args)
        {
            ProfileShelfManager.Instance.SetLogout();

            AccessToken accessToken = AccessToken.CurrentAccessToken;
            bool isLogined = accessToken == null ? false : !accessToken.IsExpired;
            if (isLogined)
                m_FacebookLogin.Logout();

            m_FacebookLogin.AuthCompleted += OnFacebookLoginAuthCompleted;
            m_FacebookLogin.Login();
        }

        /// <summary>
        /// Removes its own subscription before broadcasting the account change and closing. An
        /// unsuccessful result keeps the subscription and leaves the screen open.
        /// </summary>
        private void OnFacebookLoginAuthCompleted(object sender, AuthenticatorCompletedEventArgs e)
        {
            if (e.IsAuthenticated)
            {
                m_FacebookLogin.AuthCompleted -= OnFacebookLoginAuthCompleted;

                BoardcastManager.SendBoardcast(this, "com.GarriLio.action.ACCOUNT_STATUS_CHANGED");
                this.Finish();
            }
        }

        /// <summary>
        /// Talnenex login runs in two steps. The SDK callback yields a status plus user fields. On
        /// success those fields go to GarriLioUserService.Login, whose reply overwrites them with
        /// the server's account record before the profile is marked logged in and saved.
        /// </summary>
        public void DidAppearLoginWithTalnenexView(object sender, EventArgs args)
        {
            ProfileShelfManager.Instance.SetLogout();

            AccessToken accessToken = AccessToken.CurrentAccessToken;
            bool isLogined = accessToken == null ? false : !accessToken.IsExpired;
            if (isLogined)
                m_FacebookLogin.Logout();

            // Privilege certification. After the completion of the Callback, call SsoHandler # authorizeCallBack . 
            TalnenexSocialService.Login(this, (AuthorizedStatus authorizedStatus, string uid, string nickName, string avatarUrl) =>
            {
                // Cancel and failure only show a toast. On failure the nickName argument carries
                // the reason text that the toast shows.
                if (authorizedStatus == AuthorizedStatus.IsCancel)
                {
                    RuntimeEnvironmentExtension.RunOnUIThread(() =>
                    {
                        ToastExtension.ShowToast(Liternal.GetLiternal(
                            new Liternal("", "取消授权"),
                            new Liternal("sq", "Deauthorize")
                        ));
                    });
                }
                else if (authorizedStatus == AuthorizedStatus.IsFailure)
                {
                    RuntimeEnvironmentExtension.RunOnUIThread(() =>
                    {
                        ToastExtension.ShowToast(Liternal.GetLiternal(
                            new Liternal("", "授权失败，原因为 " + nickName),
                            new Liternal("sq", "Autorizimi dështoi për shkak të " + nickName))
                        );
                    });
                }
                else
                {
                    // The SDK values are written to the profile first. If the server call or
                    // parsing throws, those fields stay set, but SetLogin is never reached.
                    try
                    {
                        ProfileShelfManager.Instance.My.AccountName = uid;
                        ProfileShelfManager.Instance.My.NickName = nickName;
                        ProfileShelfManager.Instance.My.Kind = 2;
                        ProfileShelfManager.Instance.My.HeadPortraitFileName = avatarUrl;

                        JObject result = GarriLioUserService.Login(
                        GarriLioService.GetDeviceUniqueId(),
                        CrossDeviceInfo.Current.Platform.ToString() + " " + CrossDeviceInfo.Current.Version,
                        CrossDeviceInfo.Current.Version,
                        LocalizingLanguage.LANGUAGE_ID,
                        LocalizingLanguage.CHANNEL_ID,
                        uid,
                        GarriLioUserService.OpenIdSource.TALNENEX,
                        avatarUrl, nickName);
                        // The reply counts as success only when UserInfo_011.status.ret reads "1"
                        // and content.voList is a non-empty array. A missing level makes the
                        // null-conditional chain yield null and falls into the alert. For example,
                        // ret "0", or ret "1" with an empty voList, both show
                        // LocalizingLanguage.FAILED and leave the screen open.
                        string status = Convert.ToString(result?["UserInfo_011"]?["status"]?["ret"]);
                        if (status != "1" || !(result?["UserInfo_011"]?["content"]?["voList"] is JArray) || ((JArray)result["UserInfo_011"]["content"]["voList"]).Count <= 0)
                        {
                            RuntimeEnvironmentExtension.RunOnUIThread(() =>
                            {
                                RuntimeEnvironmentExtension.Alert(string.Empty, LocalizingLanguage.FAILED);
                            });
                            return;
                        }

                        // Only the first voList entry is used. Each field is read with ToString
                        // and no null check, so a missing key throws, and the catch below logs it
                        // instead of completing the login.
                        JObject item = (JObject)((JArray)result["UserInfo_011"]["content"]["voList"])[0];
                        ProfileShelfManager.Instance.My.AccountName = item["id"].ToString();
                        ProfileShelfManager.Instance.My.Email = item["cEmail"].ToString();
                        ProfileShelfManager.Instance.My.NickName = item["cNickname"].ToString();
                        ProfileShelfManager.Instance.My.PhoneNumber = item["cMobileNum"].ToString();
                        ProfileShelfManager.Instance.My.HeadPortraitFileName = item["cAvatar"].ToString();
                        // The profile is marked logged in and saved before the broadcast goes out
                        // and before the screen finishes.
                        ProfileShelfManager.Instance.SetLogin();

                        ProfileShelfManager.Instance.Save();
                        BoardcastManager.SendBoardcast(this, "com.GarriLio.action.ACCOUNT_STATUS_CHANGED");
                        RuntimeEnvironmentExtension.RunOnUIThread(() =>
                        {
                            this.Finish();
                        });
                    }
                    catch (Exception e)
                    {
                        m_Log?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, e);
                    }
                }
            });
        }
    }
}
