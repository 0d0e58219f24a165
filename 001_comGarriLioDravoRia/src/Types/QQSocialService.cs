/*
 * Runs the QQ sign-in flow and link sharing through a single shared instance, and registers the
 * signed-in QQ identity with the GarriLio backend. Initialize must be called first, because
 * Register creates the TencentClass that every other method uses. Login opens the QQ login screen,
 * and OnHandleCompleteOfLogin then stores the returned token and open id. A user-info request
 * follows, its reply is converted to a JObject, and AuthCompleted writes the profile into
 * ProfileShelfManager, calls the backend, saves and broadcasts the change. Login also stores the
 * activity it is given, and later user-info requests and the broadcast use that activity.
 */
using System;
using Android.App;
using Android.Content;

using Com.Tencent.Connect;
using Com.Tencent.Connect.Auth;
using Com.Tencent.Connect.Common;
using Com.Tencent.Tauth;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Android.OS;
using Org.Json;
using Lanmevan.GarriLio.Foundation;
using System.Globalization;
using Plugin.DeviceInfo;
using com.GarriLio.DravoRia.Localizations;
using System.Reflection;
using Com.GarriLio.Backstage.UserService;
using Newtonsoft.Json.Linq;

namespace com.GarriLio.DravoRia.Types
{
	public class QQSocialService
	{
		#region Field
		public const string APP_ID = "YOUR_QQ_APP_ID";
		public const string APP_SECRET = "YOUR_QQ_APP_SECRET";
		/// <summary>
		/// Created by the first Initialize call. Until then m_TencentClass is null, so calling
		/// Login or a share method earlier would throw.
		/// </summary>
		private static QQSocialService m_Instance;
		/// <summary>
		/// Holds the activity passed to the most recent Login. It is read through Context for
		/// user-info requests, and it is the target of the broadcast in AuthCompleted.
		/// </summary>
		private Activity m_Context;
		internal TencentClass m_TencentClass;
		/// <summary>
		/// A new listener is made for each Login that has to show the login screen.
		/// onActivityResult forwards activity results to it.
		/// </summary>
		internal BaseUIListener m_LoginListener;
		private Com.Tencent.Tauth.IUiListener m_ShareListener;
		private Com.Tencent.Tauth.IUiListener m_UserInfoListener;
		public JObject LoginResult, QQUserInfo;
		/// <summary>
		/// Holds the last user-info reply after its conversion to a JObject. Login passes it along
		/// when the stored session is still valid.
		/// </summary>
		private JObject m_PersonObject;
        #endregion
        #region Properties
        public Activity Context
        {
            get { return this.m_Context; }
        }
        #endregion
        #region Method
        /// <summary>
        /// Only the first call creates and registers the instance. Later calls return that same
        /// instance and ignore their context.
        /// </summary>
        public static QQSocialService Initialize(Context context)
		{
			if (m_Instance == null)
			{
				m_Instance = new QQSocialService();
				m_Instance.Register(context);
			}
			return m_Instance;
		}

		ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
		const string SCOPE = "all";

		/// <summary>
		/// Code outside the class and its subclasses cannot construct it, so it has to go through
		/// Initialize.
		/// </summary>
		protected QQSocialService()
		{
		}

		/// <summary>
		/// Builds the Tencent client from the application context rather than the activity. It also
		/// creates the listeners that getUserInfo and share results use.
		/// </summary>
		internal void Register(Context context)
		{
			m_TencentClass = TencentClass.CreateInstance(QQSocialService.APP_ID, context.ApplicationContext);
			m_Instance.m_UserInfoListener = new UserInfoUIListener(m_Instance);
			m_Instance.m_ShareListener = new ShareUIListener(m_Instance);
        }

        private void OnHandleCancel(object sender, EventArgs e)
        {

        }

        private void OnHandleError(object sender, UiError e)
        {
            e.ErrorDetail.ShowToast();
        }

        private void OnHandleCompleteOfLogin(object sender, Java.Lang.Object e)
        {
            JSONObject jsonObject = (JSONObject)e;

            try
            {
                // GetString throws when a key is missing. The catch below then logs the error, and
                // no user-info request is made.
                string openId = jsonObject.GetString("openid");
                string accessToken = jsonObject.GetString("access_token");
                string expire = jsonObject.GetString("expires_in");
                m_TencentClass.OpenId = openId;
                // The token and open id have to be set before QQToken is read, because the
                // user-info request below is sent with that token.
                m_TencentClass.SetAccessToken(accessToken, expire);

                QQToken qqToken = m_TencentClass.QQToken;
                var uiListener = new BaseUIListener((QQSocialService)sender);
                // The user-info reply goes to OnHandleCompleteOfGetUserInformationListener. Errors
                // show a toast, and a cancel does nothing.
                uiListener.HandleComplete += OnHandleCompleteOfGetUserInformationListener;
                uiListener.HandleError += OnHandleError;
                uiListener.HandleCancel += OnHandleCancel;
                UserInfo info = new UserInfo(((QQSocialService)sender).Context, qqToken);
                info.GetUserInfo(uiListener);
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodInfo.GetCurrentMethod().Name, ex);
            }
        }

        private void OnHandleCompleteOfGetUserInformationListener(object sender, Java.Lang.Object e)
        {
            // A null reply is ignored: the profile stays as it was and no message appears.
            if (e == null)
                return;

            // Converts the org.json object to a Newtonsoft JObject by parsing its JSON text again.
            // The result is cached for the valid-session path in Login.
            m_PersonObject = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(((JSONObject)e).ToString());
            this.AuthCompleted(m_PersonObject);
        }

        private void AuthCompleted(Newtonsoft.Json.Linq.JObject person)
        {
            // A null profile shows an alert, and nothing is written to ProfileShelfManager.
            if (person == null)
            {
                RuntimeEnvironmentExtension.Alert(string.Empty, "Authentication error, check the user name and password and try again later.");
                return;
            }

            try
            {
                // These QQ values stay in the profile only if the backend step fails. A successful
                // reply below overwrites the account name, nickname and avatar, while Kind stays
                // as set here.
                ProfileShelfManager.Instance.My.AccountName = m_TencentClass.OpenId;
                ProfileShelfManager.Instance.My.NickName = person["nickname"].ToString();
                ProfileShelfManager.Instance.My.HeadPortraitFileName = person["figureurl_qq"].ToString();
                ProfileShelfManager.Instance.My.Kind = 15;

                // Registers the QQ identity with the backend. It sends the device id, platform
                // plus version, version, two-letter UI language, the fixed channel "app_mo", the
                // open id, and the QQ avatar and nickname.
                var content = GarriLioUserService.Login(GarriLioService.GetDeviceUniqueId(), CrossDeviceInfo.Current.Platform.ToString() + " " + CrossDeviceInfo.Current.Version, CrossDeviceInfo.Current.Version, CultureInfo.CurrentCulture.TwoLetterISOLanguageName, "app_mo", m_TencentClass.OpenId, GarriLioUserService.OpenIdSource.QQ, person["figureurl_qq"].ToString(), person["nickname"].ToString());
                var _temp_alis = content?["UserInfo_011"]?["status"]?["ret"];
                // Success needs UserInfo_011.status.ret to equal "1" and voList to be a non-empty
                // array. A missing level, another code, a non-array or an empty list shows "Failed
                // to login" on the UI thread, and SetLogin and Save are not called.
                if ((_temp_alis == null) || (System.Convert.ToString(_temp_alis) != "1") || (!(content?["UserInfo_011"]?["content"]?["voList"] is JArray)) || (((JArray)content?["UserInfo_011"]?["content"]?["voList"]).Count <= 0))
                {
                    RuntimeEnvironmentExtension.RunOnUIThread(() => RuntimeEnvironmentExtension.Alert(string.Empty, "Failed to login"));
                    return;
                }

                // Only the first voList entry is used. Its id replaces the open id as the account
                // name.
                var obj = (JObject)((JArray)content["UserInfo_011"]["content"]["voList"])[0];
                ProfileShelfManager.Instance.My.AccountName = obj["id"].ToString();
                ProfileShelfManager.Instance.My.Email = obj["cEmail"].ToString();
                ProfileShelfManager.Instance.My.NickName = obj["cNickname"].ToString();
                ProfileShelfManager.Instance.My.PhoneNumber = obj["cMobileNum"].ToString();
                ProfileShelfManager.Instance.My.HeadPortraitFileName = obj["cAvatar"].ToString();

                // The profile is marked logged in and saved only after every field is written. The
                // broadcast comes after the save, so its receivers see the saved state.
                ProfileShelfManager.Instance.SetLogin();
                ProfileShelfManager.Instance.Save();

				BoardcastManager.SendBoardcast(m_Context, "com.GarriLio.action.ACCOUNT_STATUS_CHANGED");
            }
            catch (Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodInfo.GetCurrentMethod().Name, ex);
            }
        }

		/// <summary>
		/// When the stored session is still valid, it skips the login screen, fetches the profile
		/// again through OnAuthCompleted and returns 0. Otherwise it returns whatever
		/// TencentClass.Login returns, and the login reply arrives later in
		/// OnHandleCompleteOfLogin.
		/// </summary>
		public int Login(Activity context)
		{
			m_Context = context;
			if (m_TencentClass.IsSessionValid)
			{
				this.OnAuthCompleted(new AuthCompletedEventArgs { Error = null, IsCancel = false, Result = m_PersonObject });
				return 0;
			}

			// A fresh listener is made for each attempt, so handlers from an earlier attempt are
			// not attached a second time.
			m_LoginListener = new BaseUIListener(m_Instance);
            m_LoginListener.HandleComplete += OnHandleCompleteOfLogin;
            m_LoginListener.HandleError += OnHandleError;
            m_LoginListener.HandleCancel += OnHandleCancel;
			var result = m_TencentClass.Login(context, SCOPE, m_LoginListener);

			return result;
		}

		/// <summary>
		/// The event args are not read. The profile is requested again with the current token, and
		/// the reply is handled the same way as in a fresh login.
		/// </summary>
		internal void OnAuthCompleted(AuthCompletedEventArgs e)
		{
            try
            {
                BaseUIListener uiListener = new BaseUIListener(this);
                uiListener.HandleComplete += OnHandleCompleteOfGetUserInformationListener;
                uiListener.HandleError += OnHandleError;
                uiListener.HandleCancel += OnHandleCancel;

                QQToken qqToken = m_TencentClass.QQToken;
                UserInfo info = new UserInfo(this.Context, qqToken);
                info.GetUserInfo(uiListener);
            }catch(Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodInfo.GetCurrentMethod().Name, ex);
            }
		}

		/// <summary>
		/// Differs from AuthCompleted in several ways. The QQ reply's own ret must be "0", the open
		/// id and access token are kept as OAuth fields, figureurl is used instead of figureurl_qq,
		/// language and channel come from LocalizingLanguage, and no account-status broadcast is
		/// sent.
		/// </summary>
		internal void OnGetUserInfoCompleted(GetUserInfoCompletedEventArgs e)
		{
			if ((e.Result == null) || (e.Result["ret"].ToString() != "0"))
			{
				RuntimeEnvironmentExtension.Alert(string.Empty, "Authentication error, check the user name and password and try again later.");
				return;
			}

            try
            {
                ProfileShelfManager.Instance.My.OAuthToken = m_TencentClass.OpenId;
                ProfileShelfManager.Instance.My.OAuthTokenSecret = m_TencentClass.QQToken.AccessToken;
                ProfileShelfManager.Instance.My.AccountName = m_TencentClass.OpenId;
                ProfileShelfManager.Instance.My.NickName = e.Result["nickname"].ToString();
                ProfileShelfManager.Instance.My.Kind = 15;
                ProfileShelfManager.Instance.My.HeadPortraitFileName = e.Result["figureurl"].ToString();

                var content = GarriLioUserService.Login(GarriLioService.GetDeviceUniqueId(), CrossDeviceInfo.Current.Platform.ToString() + " " + CrossDeviceInfo.Current.Version, CrossDeviceInfo.Current.Version, LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.CHANNEL_ID, m_TencentClass.OpenId, GarriLioUserService.OpenIdSource.QQ, e.Result["figureurl"].ToString(), e.Result["nickname"].ToString());
                var _temp_alis = content?["UserInfo_011"]?["status"]?["ret"];
                if ((_temp_alis == null) || (System.Convert.ToString(_temp_alis) != "1") || (!(content?["UserInfo_011"]?["content"]?["voList"] is JArray)) || (((JArray)content?["UserInfo_011"]?["content"]?["voList"]).Count <= 0))
                {
                    RuntimeEnvironmentExtension.RunOnUIThread(() => RuntimeEnvironmentExtension.Alert(string.Empty, LocalizingLanguage.CAPTION_LOGIN_FAILED));
                    return;
                }

                var obj = (JObject)((JArray)content["UserInfo_011"]["content"]["voList"])[0];
                ProfileShelfManager.Instance.My.AccountName = obj["id"].ToString();
                ProfileShelfManager.Instance.My.Email = obj["cEmail"].ToString();
                ProfileShelfManager.Instance.My.NickName = obj["cNickname"].ToString();
                ProfileShelfManager.Instance.My.PhoneNumber = obj["cMobileNum"].ToString();
                ProfileShelfManager.Instance.My.HeadPortraitFileName = obj["cAvatar"].ToString();

                ProfileShelfManager.Instance.SetLogin();
                ProfileShelfManager.Instance.Save();
            }catch(Exception ex)
            {
                BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodInfo.GetCurrentMethod().Name, ex);
            }
		}

		public void ShareUrlToQQ(Activity context, string title, string text, string url,string imageUrl)
		{
			Bundle FParameters = new Bundle();

			FParameters.PutInt("req_type", 1);
			FParameters.PutString("title", title);
			FParameters.PutString("summary", text);
			FParameters.PutString("targetUrl", url);

			// The image key is left out when the URL is null or empty.
			if (!string.IsNullOrEmpty(imageUrl))
				FParameters.PutString("imageUrl", imageUrl);
			FParameters.PutString("appName", Liternal.GetLiternal(new Liternal[] { new Liternal("", "聆听世界"), new Liternal("sq", "ДЭЛХИЙН ЦАГ") }));

			// The share call is posted to the UI thread, so callers on other threads can use this
			// method. Its listener has no handlers attached, so share results are not acted on
			// here.
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
			{
				m_TencentClass.ShareToQQ(context, FParameters, new BaseUIListener(this));
			});
		}

		public void ShareUrlToQZone(Activity context, string title, string text, string url, string imageUrl)
		{
			Bundle FParameters = new Bundle();

			FParameters.PutInt("req_type", 1);
			FParameters.PutString("title", title);
			FParameters.PutString("summary", text);
			FParameters.PutString("targetUrl", url);
			// Unlike ShareUrlToQQ, imageUrl is always added, even when it is null or empty.
			FParameters.PutString("imageUrl", imageUrl);
			FParameters.PutString("appName", Liternal.GetLiternal(new Liternal[] { new Liternal("", "聆听世界"), new Liternal("sq", "ДЭЛХИЙН ЦАГ") }));

			RuntimeEnvironmentExtension.RunOnUIThread(() =>
			{
				m_TencentClass.ShareToQzone(context, FParameters, new BaseUIListener(this));
			});
		}

		private void onActivityResult(int requestCode, int resultCode, Intent data)
		{
			// Each listener that exists gets the same activity result, the login listener first.
			if (m_LoginListener != null)
			{
				TencentClass.OnActivityResultData(requestCode, resultCode, data, m_LoginListener);
			}
			if (m_ShareListener != null)
			{
				TencentClass.OnActivityResultData(requestCode, resultCode, data, m_ShareListener);
			}
		}

		/// <summary>
		/// Sets the token before the open id. If the session is then invalid, it returns without a
		/// request; otherwise the reply goes to the UserInfoUIListener made in Register.
		/// </summary>
		private void getUserInfo(string openId, string access_token, string expires_in)
		{
			m_TencentClass.SetAccessToken(access_token, expires_in);
			m_TencentClass.OpenId = openId;
			if (!m_TencentClass.IsSessionValid)
				return;
			UserInfo info = new UserInfo(m_Context, m_TencentClass.QQToken);
			info.GetUserInfo(m_UserInfoListener);
		}
		#endregion
	}
}
