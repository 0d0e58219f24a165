/*
 * Signs an Android activity in through the Facebook SDK and copies the resulting profile into the
 * app's stored profile. The constructor creates a callback manager and registers a result handler
 * on the shared LoginManager, so Login only starts the permission request and the outcome arrives
 * later through that handler. Success passes the access token to GetLoginInfo, which asks the
 * Graph "me" endpoint for id, name, email and picture, writes them into ProfileShelfManager,
 * saves, calls GarriLioUserService.LoginAsync and raises AuthCompleted. Cancel and error only show
 * a toast and never raise AuthCompleted.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Com.GarriLio.Backstage.UserService;
using Java.Interop;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Newtonsoft.Json;
using Org.Json;
using Plugin.DeviceInfo;
using Xamarin.Auth;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;

namespace com.GarriLio.DravoRia.Types
{
    public class FaceBookLogin
    {
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        // 所属Activity
        private Activity m_Owner = null;
        private ICallbackManager m_CallbackManager;
        private FacebookListener m_FacebookListener;
        List<string> m_Permissions = new List<string> { "email" };
        private LoginManager m_LoginManager;
        private Xamarin.Facebook.Share.Widget.ShareDialog m_ShareDialog;

        public FaceBookLogin(Activity owner)
        {
            m_Owner = owner;
            // The owning activity reaches this manager through the CallbackManager property, since
            // the Facebook SDK delivers login results via the activity result.
            m_CallbackManager = CallbackManagerFactory.Create();
            // The handler is registered on the process-wide LoginManager instance, not on this
            // object, and is wired before Login can be called.
            this.getLoginManager().RegisterCallback(m_CallbackManager, new FacebookCallback<LoginResult>
            {
                HandleSuccess = loginResult =>
                {
                    // Only the success path goes on to fetch the profile.
                    var accessToken = loginResult.AccessToken;
                    GetLoginInfo(accessToken);
                },
                HandleCancel = () =>
                {
                    // Cancel shows a toast and writes a debug log, but raises no event.
                    ToastExtension.ShowToast("CANCEL");
                    Log.Debug(GetType().Name, "cancel");
                },
                HandleError = loginError =>
                {
                    ToastExtension.ShowToast(loginError.LocalizedMessage);
                }
            });
        }

        /// <summary>
        /// 获取Manager
        /// </summary>
        /// <returns></returns>
        private LoginManager getLoginManager()
        {
            // LoginManager.Instance is read once and cached for later calls.
            if (m_LoginManager == null)
                m_LoginManager = LoginManager.Instance;
            return m_LoginManager;
        }

        /// <summary>
		/// 授权
		/// </summary>
		public void Login()
        {
            // The activity is passed so the SDK can start its login screen from it; "email" and
            // "public_profile" are the read permissions requested.
            getLoginManager().LogInWithReadPermissions(m_Owner, new string[] { "email", "public_profile" });
        }

        /// <summary>
        /// 注销
        /// </summary>
        public void Logout()
        {
            getLoginManager().LogOut();
        }

        /// <summary>
        /// 根据token获取个人信息（get/post）
        /// </summary>
        public void GetLoginInfo(AccessToken accessToken)
        {
            // The callback runs once the Graph request finishes; o is null when no JSON object
            // came back.
            var request = GraphRequest.NewMeRequest(accessToken, new FacebookGraphJSONObjectCallback
            {
                HandleCompleted = (o, response) =>
                {
                    // 解析数据
                    if (o != null)
                    {
                        // org.json OptString returns an empty string rather than null for a
                        // missing key, so absent id, name or email are stored as empty strings.
                        var id = o.OptString("id");
                        var name = o.OptString("name");
                        var email = o.OptString("email");
                        var picture = o.OptJSONObject("picture");
                        // The picture URL sits at picture.data.url; a missing picture or data
                        // object yields null and leaves the stored head portrait unchanged, while
                        // a data object without url yields an empty string, which passes the null
                        // check.
                        var pictureInfo = picture?.OptJSONObject("data");
                        var pictureData = pictureInfo?.OptString("url");

                        // The Facebook id becomes the account name and is passed to LoginAsync as
                        // both the second and fourth arguments.
                        ProfileShelfManager.Instance.My.AccountName = id;
                        ProfileShelfManager.Instance.My.NickName = name;
                        ProfileShelfManager.Instance.My.Email = email;
                        ProfileShelfManager.Instance.My.Kind = OpenIdAccountKind.Facebook;
                        if (pictureData != null)
                        {
                            ProfileShelfManager.Instance.My.HeadPortraitFileName = pictureData;
                        }
                        // Login state is set before Save so the saved profile already records it.
                        ProfileShelfManager.Instance.SetLogin();
                        ProfileShelfManager.Instance.Save();

                        // The call's result is neither awaited nor checked here, so AuthCompleted
                        // below can fire before the server login finishes.
                        GarriLioUserService.LoginAsync(GarriLioService.GetDeviceUniqueId(), ProfileShelfManager.Instance.My.AccountName, string.Empty, ProfileShelfManager.Instance.My.AccountName, GarriLioUserService.OpenIdSource.Facebook, GarriLioUserService.AppSource.GarriLio_Spanish, Plugin.DeviceInfo.CrossDeviceInfo.Current.Version, "GarriLio.Spanish 1.0");
                    }
                    // Raised whether or not o was null, always with a new Account built with no
                    // arguments, so subscribers cannot tell from the arguments whether profile
                    // data arrived.
                    this.AuthCompleted?.Invoke(this, new AuthenticatorCompletedEventArgs(new Account()));
                }
            });
            var parameters = new Bundle();
            // Graph returns only the fields named here, so this list has to include email and
            // picture for the parsing above to find them.
            parameters.PutString("fields", "id,name,email,picture");
            request.Parameters = parameters;
            request.ExecuteAsync();
        }

        /// <summary>
        /// Wraps the Java callback interface in settable C# delegates; a handler left null makes
        /// that outcome a no-op.
        /// </summary>
        private class FacebookCallback<TResult> : Java.Lang.Object, IFacebookCallback
            where TResult : Java.Lang.Object
        {
            public Action HandleCancel { get; set; }
            public Action<FacebookException> HandleError { get; set; }
            public Action<TResult> HandleSuccess { get; set; }

            public void OnCancel()
            {
                HandleCancel?.Invoke();
            }

            public void OnError(FacebookException error)
            {
                HandleError?.Invoke(error);
            }

            public void OnSuccess(Java.Lang.Object result)
            {
                // The raw Java result is converted to TResult with JavaCast; here TResult is
                // LoginResult.
                HandleSuccess?.Invoke(result.JavaCast<TResult>());
            }
        }

        private class FacebookGraphJSONObjectCallback : Java.Lang.Object, GraphRequest.IGraphJSONObjectCallback
        {
            public Action<JSONObject, GraphResponse> HandleCompleted { get; set; }

            public void OnCompleted(JSONObject o, GraphResponse response)
            {
                HandleCompleted?.Invoke(o, response);
            }
        }

        /// <summary>
        /// FaceBook回调对象
        /// </summary>
        public ICallbackManager CallbackManager => m_CallbackManager;

        public interface FacebookListener
        {
            void facebookLoginSuccess();

            void facebookLoginFail();
        }

        /// <summary>
        /// 设置FaceBook监听回调
        /// </summary>
        /// <param name="facebookListener"></param>
        public void setFacebookListener(FacebookListener facebookListener)
        {
            m_FacebookListener = facebookListener;
        }

        /// <summary>
        /// Raised only from the Graph completion in GetLoginInfo, after the profile has been saved.
        /// </summary>
        public event EventHandler<AuthenticatorCompletedEventArgs> AuthCompleted;
    }
}
