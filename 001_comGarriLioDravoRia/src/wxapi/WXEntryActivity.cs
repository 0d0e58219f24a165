/*
 * Drives WeChat sign-in. On creation it passes the launching intent to the shared WeChat API
 * client and wires a login button, which the first post-resume clicks automatically to send an
 * auth request that switches to WeChat. When WeChat comes back, OnNewIntent hands the intent to
 * the client, which dispatches to OnReq or OnResp. A successful auth code is exchanged for an
 * access token and then user info on a background task, and the result is stored in
 * WeChatSocialService.Instance.Person. Any later resume returns Ok to the caller and finishes.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;

using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Modelmsg;
using Com.Tencent.MM.Opensdk.Openapi;
using Com.Tencent.MM.Opensdk.Constants;

using Android.Content;
using com.GarriLio.DravoRia.Types;
using Android.Widget;
using Android.Content.PM;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Net = System.Net;

namespace com.GarriLio.DravoRia.wxapi
{
    [Activity(Label = "WeChat Login", Name = "com.GarriLio.DravoRia.wxapi.WXEntryActivity", Theme = "@style/TransparentTheme", Exported = true)]
    public class WXEntryActivity : Activity, Com.Tencent.MM.Opensdk.Openapi.IWXAPIEventHandler
    {
		private Button mWeChatLoginButton;
		/// <summary>
		/// True until the first OnPostResume, which uses it to send the login request only once;
		/// any later resume, such as the return from WeChat, takes the finish path instead.
		/// </summary>
		private bool m_IsFirst = true;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			RequestWindowFeature(WindowFeatures.NoTitle);
			// Transparent, full-screen status bar calls need API level 21 or higher.
			if ((int)Build.VERSION.SdkInt >= 21)
			{
				Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
				Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
				Window.SetStatusBarColor(Android.Graphics.Color.Transparent);
			}
			SetContentView(Resource.Layout.wxLoginActivity);

			// Handling the launching intent here lets a callback be processed when WeChat starts
			// this activity fresh rather than through OnNewIntent.
			WeChatSocialService.Instance.ApiClient.HandleIntent(this.Intent, this);

			mWeChatLoginButton = FindViewById<Button>(Resource.Id.btnWXLogin);
            mWeChatLoginButton.Click += OnWeChatLoginClick;


        }

		private void OnWeChatLoginClick(object sender, EventArgs e)
        {
			// SendReq hands off to the WeChat app, so it is only attempted when that app is
			// installed.
			if (WeChatSocialService.Instance.ApiClient.IsWXAppInstalled)
			{
				SendAuth.Req req = new SendAuth.Req();
				req.Scope = "snsapi_userinfo";
				req.State = "com.GarriLio.DravoRia";
				//向微信发送请求（此方法会立刻前台切换至微信页面进行后续操作）
				bool sendReq = WeChatSocialService.Instance.ApiClient.SendReq(req);
				if (sendReq == false)
				{
					Toast.MakeText(this, "Failed to send the request of sign in WeChat!", ToastLength.Long).Show();
				}
			}
			else
			{
				Toast.MakeText(this, "WeChat API does not supported!", ToastLength.Long).Show();
			}
        }

        protected override void OnStart()
        {
			base.OnStart();
		}

		protected override void OnResume()
		{
			base.OnResume();
		}

		protected override void OnPostResume()
        {
			base.OnPostResume();
			if (this.m_IsFirst)
			{
				this.m_IsFirst = false;
				this.mWeChatLoginButton.PerformClick();
			}
			else
			{
				// Returning here does not wait for the background user-info lookup, so Person may
				// still be unset when the caller receives Ok.
				Intent intent = new Intent(this, typeof(com.GarriLio.DravoRia.Controllers.HomeViewController));
				this.SetResult(Result.Ok, intent);
				this.Finish();
			}
		}

		/// <summary>
		/// 向微信发送请求后会返回当前应用，回调方法即为此
		/// </summary>
		/// <param name="intent">The intent.</param>
		protected override void OnNewIntent(Intent intent)
        {
			base.OnNewIntent(intent);
			// Replacing Intent keeps the activity's Intent property equal to the latest callback
			// intent.
			this.Intent = intent;
			WeChatSocialService.Instance.ApiClient.HandleIntent(intent, this);
		}

        #region IWXAPIEventHandler

        /*** 处理微信发出的向第三方应用请求 */
        public void OnReq(BaseReq request)
		{
			var x = request.Type;
			switch (x)
			{
				case ConstantsAPI.CommandGetMessageFromWx:
					break;
				case ConstantsAPI.CommandShowmessageFromwx:
					break;
			}
		}

		/*** 处理微信返回结果 */
		public void OnResp(BaseResp response)
		{
			// Only auth responses are acted on; other response types are ignored.
			if (response.Type == ConstantsAPI.CommandSendauth)
			{
				/**判断微信登录是否成功*/
				if (response.errCode == 0)
				{
					/**登录成功获取账户信息*/
					System.Threading.Tasks.Task.Run(() =>
					{
						try
						{
							// The network calls run on a pool thread, so any toast must be posted
							// back through RunOnUiThread.
							using (Net.WebClient webClient = new Net.WebClient())
							{
								// The one-time auth code is exchanged for a token; access_token
								// and openid from this reply build the user-info request.
								String url = string.Format("https://api.weixin.qq.com/sns/oauth2/access_token?appid={0}&secret={1}&code={2}&grant_type=authorization_code", "YOUR_WECHAT_APP_ID", "YOUR_WECHAT_APP_SECRET", (((SendAuth.Resp)response).Code));
								var result = webClient.DownloadString(url);
								JObject jObject = (JObject)JsonConvert.DeserializeObject(result);
								url = string.Format("https://api.weixin.qq.com/sns/userinfo?access_token={0}&openid={1}", jObject["access_token"], jObject["openid"]);
								result = webClient.DownloadString(url);
								JObject userInfo = (JObject)JsonConvert.DeserializeObject(result);
								// A user-info reply containing errcode counts as failure and
								// clears Person; otherwise the whole JSON object is kept.
								WeChatSocialService.Instance.Person = userInfo["errcode"] == null ? userInfo : null;
								if (WeChatSocialService.Instance.Person == null)
								{
									RunOnUiThread(() => Toast.MakeText(this, "Failed to sign in WeChat with " + response.errCode + ", retry again.", ToastLength.Long).Show());
								}
							}
						}
						catch (System.Exception ex)
						{
							RunOnUiThread(() => Toast.MakeText(this, "Failed to get user information from WeChat!", ToastLength.Long).Show());
	                        Lanmevan.GarriLio.Backstage.ServiceFactory.BackstageServiceFactory.GetBackstageService<Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService>()?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
	                    }
					});
					
                }
                else
                {
					Toast.MakeText(this, "Failed to sign in WeChat with " + response.errCode + "!", ToastLength.Long).Show();
				}
				// Runs right after the task is started, on both success and failure, so the lookup
				// continues after the activity finishes.
				Finish();
			}
		}
		#endregion
	}
}
