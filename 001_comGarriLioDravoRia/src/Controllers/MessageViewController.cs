/*
 * Shows one article in a full-screen Android activity. Parameters arrive as a nested bundle in the
 * intent, the article HTML is fetched and rewritten on a background task, and the result is loaded
 * into the WebView along with a JavaScript bridge for image taps. After OnCreate, DidViewUpdate
 * chains three steps in order: the busy view, the rewritten content, then collect, like and
 * comment-count state from the user service. Like and collect require a login and post to the user
 * service, while comment and share open other screens. Background results reach the UI through
 * RunOnUIThread, and m_IsCollected decides whether the collect button adds or removes.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.GarriLio.Backstage.UserService;
using Com.Tencent.Tauth;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using Lanmevan.GarriLio.Foundation.Mongo.Datas;
using Newtonsoft.Json.Linq;
using System.Linq;
using GarriLio.Localization;
using Plugin.DeviceInfo;
using Xamarin.Social;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Localizations;



namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// Portrait only; declaring Orientation and ScreenSize as handled config changes keeps rotation
    /// or resizing from recreating the activity, so the WebView and Parameters survive.
    /// </summary>
    [Activity(Label = "MessageViewController", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class MessageViewController : BaseActivity, IDidViewUpdateDelegate, GestureDetector.IOnGestureListener
    {
        WebView mWebView;

        TextView mTitle;
		ImageButton mBackButton;
		ImageButton mShareButton;

		ImageButton mBottomBackButton;
		ImageButton mLikeButton;
		ImageButton mCollectButton;
		Space mCollectSpace;
		ImageButton mCommentButton;
		TextView mCommentNumberLabel;
		Button mInputButton;

		/// <summary>
		/// facebook分享
		/// </summary>
		FaceBookShare m_FaceBookShare;

		/// <summary>
		/// These keys name the entries read from the incoming bundle and forwarded unchanged to the
		/// comment and login screens.
		/// </summary>
		public const string PARAMETER_MENU_CODE = "menu_code";
		public const string PARAMETER_CONTENT_SECTION = "content_section";
		public const string PARAMETER_LANGUAGE_CODE = "language_code";
		public const string PARAMETER_ID = "id";
		public const string PARAMETER_TITLE = "title";
		public const string PARAMETER_CONTENT_URL = "content_url";
		public const string PARAMETER_LIKE = "like";
		public const string PARAMETER_IMAGE_URL = "image_url";
		public const string PARAMETER_FROM = "from";
		public const string PARAMETER_PUBLISH_TIME = "publish_time";

		/// <summary>
		/// Replaced each time the share button is pressed; only the cancel button sets it back to
		/// null.
		/// </summary>
		PopupWindow m_PopupWindow;
		/// <summary>
		/// Set from background tasks: true when ResetCollectStatusAsync finds this id among
		/// collected items, toggled by OnCollectButtonClick only after the service reports success.
		/// </summary>
		bool m_IsCollected;

		/// <summary>
		/// May be null, which is why every use goes through the null-conditional operator.
		/// </summary>
		readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

		/// <summary>
		/// Replaced in OnCreate; looking up a key that was not supplied returns null rather than
		/// throwing.
		/// </summary>
		public NameValueCollection Parameters { get; set; } = new NameValueCollection();

		/// <summary>
		/// The device culture, unless the stored "language" preference names a different culture.
		/// </summary>
		public CultureInfo CurrentActiveCultureInfo { get; set; }

		protected override void OnCreate(Bundle savedInstanceState)
        {
			base.OnCreate(savedInstanceState);

            RequestWindowFeature(WindowFeatures.NoTitle);

			// From Lollipop on, content is laid out under a transparent status bar.
			if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop)
			{ 
			    Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
				Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
				Window.SetStatusBarColor(Color.Transparent);
			}
			SetContentView(Resource.Layout.MessageViewController);

            if (ActionBar != null)
            {
                ActionBar.Hide();
            }

			var FIntentExtras = Intent.Extras;
			NameValueCollection FCollection = new NameValueCollection();
            // Only the inner "BUNDLE_PARAMETERS_KEY" bundle is read; if the extras or that bundle
            // are missing, Parameters stays empty and every later lookup yields null.
            if (FIntentExtras?.KeySet() != null)
			{
				var FExtraParameters = FIntentExtras.GetBundle("BUNDLE_PARAMETERS_KEY");
				if (FExtraParameters?.KeySet() != null)
				{
					foreach (var FKey in FExtraParameters.KeySet())
					{
					    FCollection.Add(FKey, FExtraParameters.GetString(FKey));
					}
				}
			}
			Parameters = FCollection;

			mTitle = FindViewById<TextView>(Resource.Id.titleBar);
			mBackButton = FindViewById<ImageButton>(Resource.Id.backButton);
			mShareButton = FindViewById<ImageButton>(Resource.Id.shareButton);

			mBottomBackButton = FindViewById<ImageButton>(Resource.Id.bottomBackButton);
			mLikeButton = FindViewById<ImageButton>(Resource.Id.likeButton);
			mCollectButton = FindViewById<ImageButton>(Resource.Id.collectButton);
			mCollectSpace = FindViewById<Space>(Resource.Id.collectSpace);
			// Case-insensitive match against MENU_ID_LEARN hides the collect button and its
			// spacer; a null menu code never matches, so both stay visible.
			if (string.Compare(Parameters[PARAMETER_MENU_CODE], LocalizingLanguage.MENU_ID_LEARN, true) == 0)
			{
				mCollectButton.Visibility = ViewStates.Gone;
				mCollectSpace.Visibility = ViewStates.Gone;
			}
			mCommentButton = FindViewById<ImageButton>(Resource.Id.commentButton);
			mCommentNumberLabel = FindViewById<TextView>(Resource.Id.commentNumberLabel);
			mInputButton = FindViewById<Button>(Resource.Id.inputButton);

			// Both back buttons first pause every video and audio element through the page's
			// jQuery, then finish; mWebView is assigned further down, but these handlers only run
			// after OnCreate has completed.
			mBackButton.Click += (object sender, EventArgs e) =>
			{
	    		mWebView.EvaluateJavascript("var FVideos = $('video'); $.each(FVideos, function (index, value) { value.pause(); }); var FAudios = $('audio'); $.each(FAudios, function (index, value) { value.pause(); });", null);
				Finish();
			};
			mBottomBackButton.Click += (object sender, EventArgs e) =>
			{
	    		mWebView.EvaluateJavascript("var FVideos = $('video'); $.each(FVideos, function (index, value) { value.pause(); }); var FAudios = $('audio'); $.each(FAudios, function (index, value) { value.pause(); });", null);
				Finish();
			};

			mCommentButton.Click += OnCommentButtonClick;
			mCommentNumberLabel.Click += OnCommentButtonClick;
			mInputButton.Click += OnCommentButtonClick;

			mShareButton.Click += OnShareButtonClickAsync;
			mLikeButton.Click += OnLikeButtonClick;
			mCollectButton.Click += OnCollectButtonClick;

			mWebView = FindViewById<WebView>(Resource.Id.messageContentView);
			
			RuntimeEnvironmentExtension.InitializeWebView(mWebView);

		    mWebView.SetWebChromeClient(new FullscreenWebChromeClient(this, mWebView));
		    // The injected image-click script calls DidAppearImageWithIndex on the object
		    // registered under this name.
		    mWebView.AddJavascriptInterface(new MessageCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
			mTitle.TextAlignment = TextAlignment.Gravity;

            var FCurrentCultureInfo = RuntimeEnvironment.GetCurrentCultureInfo();
			CurrentActiveCultureInfo = FCurrentCultureInfo;
			// A non-empty preference whose culture name differs from the device culture becomes
			// the active culture and is pushed to the localize service when one is available.
			string FLanguage = PreferenceShelfManager.Instance.Get("language");
			if (!string.IsNullOrEmpty(FLanguage))
			{
				CultureInfo FLanguageCultureInfo = CultureInfo.GetCultureInfo(FLanguage);
				if (FLanguageCultureInfo != null && !FLanguageCultureInfo.Name.Equals(FCurrentCultureInfo.Name))
				{
					CurrentActiveCultureInfo = FLanguageCultureInfo;
					var FLocalizeService = BackstageServiceFactory.GetBackstageService<ILocalizeService>();
					if (FLocalizeService != null)
					{
						FLocalizeService.SetLocale(CurrentActiveCultureInfo);
					}
				}
			}
			
			// Its CallbackManager receives activity results in OnActivityResult.
			m_FaceBookShare = new FaceBookShare(this);
			// Must exist before the first touch arrives, because DispatchTouchEvent feeds every
			// touch to it.
			m_Gesture = new GestureDetector(this, this);
		
			// Records the article id once in the browse history on a background thread; a missing
			// or empty id is skipped.
			Task.Factory.StartNew(() =>{
			    if (!string.IsNullOrEmpty(Parameters[PARAMETER_ID]))
			    { 
			        if (!BrowseRecordShelfManager.Instance.Exists(Parameters[PARAMETER_ID]))
			        { 
			            BrowseRecordShelfManager.Instance.Insert(Parameters[PARAMETER_ID]);
			        }
			    }
			});

			// Moves to a worker thread only to post DidViewUpdate back to the UI thread, so the
			// load starts outside OnCreate.
			Task.Factory.StartNew(() => {
				RuntimeEnvironmentExtension.RunOnUIThread(() => {
					DidViewUpdate();
				});
			});
		}

		
		GestureDetector m_Gesture;//手势变量
		const int SWIPE_MIN_DISTANCE = 120;//最小允许滑动距离
		/// <summary>
		/// A fling whose vertical drift exceeds this many pixels is rejected, whatever its
		/// direction.
		/// </summary>
		const int SWIPE_MAX_OFF_PATH = 250;
		const int SWIPE_THRESHOLD_VELOCITY = 200;//最小允许飞跃速度
		/// <summary>
		/// Only a rightward fling closes the activity. For example, x going from 100 to 300 (200
		/// &gt; 120) at velocityX 500 calls Finish; a matching leftward fling takes the empty
		/// branch and returns false, and any exception also yields false.
		/// </summary>
		public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			try
			{
				if (Math.Abs(e1.GetY() - e2.GetY()) > SWIPE_MAX_OFF_PATH) { return false; }
				if (e1.GetX() - e2.GetX() > SWIPE_MIN_DISTANCE && Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY) { }
				else if (e2.GetX() - e1.GetX() > SWIPE_MIN_DISTANCE && Math.Abs(velocityX) > SWIPE_THRESHOLD_VELOCITY)
				{ 
					this.Finish();
					return true;
				}
   			}
			catch (Exception) {}
			return false;
		}
		public override bool OnTouchEvent(MotionEvent e)
		{
			m_Gesture.OnTouchEvent(e);
			return base.OnTouchEvent(e);
		}
		public override bool DispatchTouchEvent(MotionEvent ev)
		{
			// Feeding the detector here sees touches even when the WebView consumes them, which
			// lets a swipe over the article close the screen.
			this.m_Gesture.OnTouchEvent(ev);
			return base.DispatchTouchEvent(ev);
		}
		/// <summary>
		/// The remaining listener callbacks do nothing; only OnFling acts.
		/// </summary>
		public bool OnDown(MotionEvent e)
		{
            return false;
		}
		public void OnLongPress(MotionEvent e)
		{
		}
		public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
		{
			return false;
		}
		public void OnShowPress(MotionEvent e)
		{
		}
		public bool OnSingleTapUp(MotionEvent e)
		{
			return false;
		}

		public IDidViewUpdateDelegate DidViewUpdateDelegate { get; set; }

		/// <summary>
		/// 评论事件
		/// </summary>
		void OnCommentButtonClick(object sender, EventArgs e)
		{
			RuntimeEnvironmentExtension.RunOnUIThread(() => {
				// All nine parameter values are copied, nulls included, and sent under the same
				// bundle key that OnCreate reads, so the comment screen gets the same article
				// context.
				var FParameters = new NameValueCollection();
				FParameters.Add(PARAMETER_CONTENT_SECTION, Parameters[PARAMETER_CONTENT_SECTION]);
				FParameters.Add(PARAMETER_CONTENT_URL, Parameters[PARAMETER_CONTENT_URL]);
				FParameters.Add(PARAMETER_ID, Parameters[PARAMETER_ID]);
				FParameters.Add(PARAMETER_IMAGE_URL, Parameters[PARAMETER_IMAGE_URL]);
				FParameters.Add(PARAMETER_LANGUAGE_CODE,Parameters[PARAMETER_LANGUAGE_CODE]);
				FParameters.Add(PARAMETER_MENU_CODE, Parameters[PARAMETER_MENU_CODE]);
				FParameters.Add(PARAMETER_TITLE,Parameters[PARAMETER_TITLE]);
				FParameters.Add(PARAMETER_FROM,Parameters[PARAMETER_FROM]);
				FParameters.Add(PARAMETER_PUBLISH_TIME,Parameters[PARAMETER_PUBLISH_TIME]);

				var FIntent = new Intent(this, typeof(CommentViewController));
				FIntent.PutExtra("BUNDLE_PARAMETERS_KEY", FParameters.ToBundle());
				StartActivity(FIntent);
			});
		}

		/// <summary>
		/// 点赞
		/// </summary>
		void OnLikeButtonClick(object sender, EventArgs e)
		{			
			// A missing login or empty account name opens the login screen with the current
			// parameters and sends no request.
			if (!ProfileShelfManager.Instance.My.IsLogin || string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName))
			{
				LoginViewController.CreateInstance(this, this, Parameters);
				return;
			}

			var FMessageId = Parameters[PARAMETER_ID];
			var FMessageUrl = Parameters[PARAMETER_CONTENT_URL];
			var FMessageTitle = Parameters[PARAMETER_TITLE];
			var FMenuId = Parameters[PARAMETER_MENU_CODE];
			var FLanguageCode = Parameters[PARAMETER_LANGUAGE_CODE];

			bool FRequestObject = false;
			// The app type is the platform name followed by a space and the device version.
			var FAppType = CrossDeviceInfo.Current.Platform.ToString() + " " + CrossDeviceInfo.Current.Version;
			var FAppVersion = CrossDeviceInfo.Current.Version;
			//点赞
			Task.Run(() => {
			var FRequest = GarriLioUserService.ChangeLike(GarriLioService.GetDeviceUniqueId(), FAppType, FAppVersion, FLanguageCode, LocalizingLanguage.CHANNEL_ID, FMessageId, FMessageTitle, ProfileShelfManager.Instance.My.AccountName);
			// Success requires praise_01.status.ret to equal "1"; a null response or missing path
			// gives an empty string, and the icon stays unchanged.
			FRequestObject = Convert.ToString(FRequest?["praise_01"]?["status"]?["ret"]) == "1";
			if (FRequestObject)
			{
                // The icon follows the state the server returns, not a local toggle: it is hollow
                // unless the first voList entry has isPraise "1".
                int drawableId = Resource.Drawable.rating_good_hollow;
				//添加JRRAY验证,防止空指针异常强行关闭软件的问题
				if ((FRequest?["praise_01"]?["content"]?["voList"] as JArray)?.Count > 0)
				{
					if (Convert.ToString(FRequest?["praise_01"]?["content"]?["voList"]?[0]?["isPraise"]) == "1")
					{
						drawableId = Resource.Drawable.rating_good;
					}
				}
				RuntimeEnvironmentExtension.RunOnUIThread(() => {
					mLikeButton.SetImageResource(drawableId);
				});
			}
			});

		}

		protected override void OnPause()
		{
			base.OnPause();
			// Stops page media whenever the activity leaves the foreground.
			mWebView.EvaluateJavascript("var FVideos = $('video'); $.each(FVideos, function (index, value) { value.pause(); }); var FAudios = $('audio'); $.each(FAudios, function (index, value) { value.pause(); });", null);
	    }

		void OnShareButtonClickAsync(object sender, EventArgs e)
		{
			var FTitle = LocalizingLanguage.APPLICATION_TITLE;
			var FTitleUrl = Parameters[PARAMETER_CONTENT_URL];

			var FImageUrl = Parameters[PARAMETER_IMAGE_URL];
			// An image URL that does not start with "http" in any case is cleared.
			if (!string.IsNullOrEmpty(FImageUrl) && !FImageUrl.StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
			{
				FImageUrl = string.Empty;
			}
			var FImage = BitmapFactory.DecodeResource(Resources, Resource.Drawable.icon);

			var FComment = string.Empty;
			var FText = Parameters[PARAMETER_TITLE];
			var inflater = (LayoutInflater)Android.App.Application.Context.GetSystemService("layout_inflater");
			var contentView = inflater.Inflate(Resource.Layout.ShareView, null);
			// The popup spans the full width, wraps its content height and is focusable.
			m_PopupWindow = new PopupWindow(contentView, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, true);

			m_PopupWindow.AnimationStyle = Resource.Style.PopupWindowAnimation;
			//获取Xmal里面的图片文件
			var FPopubWindowBackground = BitmapFactory.DecodeResource(Resources, Resource.Drawable.round_corner_drawable);
			Drawable bgdrawable = new BitmapDrawable(Resources, FPopubWindowBackground);
			m_PopupWindow.SetBackgroundDrawable(bgdrawable);
			//点击空白处关闭
			m_PopupWindow.OutsideTouchable = true;

			//刷新PopuWindow,使其生效
			m_PopupWindow.Update();

			Button btnCancel = contentView.FindViewById<Button>(Resource.Id.anotherwaybutton);
			btnCancel.Text = LocalizingLanguage.CANCEL;
			// Cancel dismisses the popup and drops the reference; the share handlers dismiss it
			// but keep the reference.
			btnCancel.Click += (object o, EventArgs args) =>
			{
				m_PopupWindow.Dismiss();
				m_PopupWindow = null;
			};

			ImageButton ButtonWeiChatShare = contentView.FindViewById<ImageButton>(Resource.Id.WeChatSharebutton);
			ButtonWeiChatShare.Click += (object o, EventArgs args) =>
			{
                // When the app is not installed, a toast is shown; otherwise the icon bitmap is
                // decoded synchronously and shared with the article title and URL.
                if (WeChatSocialService.Instance.ApiClient.IsWXAppInstalled == false)
				{
					RuntimeEnvironmentExtension.RunOnUIThread(() => {
						ToastExtension.ShowToast("Вийчат суулгаагүй байна");
					});
				}
				else
				{
					try
					{
						var FBitmap = BitmapFactory.DecodeResourceAsync(Resources, Resource.Drawable.icon).GetAwaiter().GetResult();
						WeChatSocialService.Instance.Share(this, FText, FText, FTitleUrl, FBitmap);
						m_PopupWindow.Dismiss();
					}
					catch (System.Exception ex)
					{
						m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
					}
				}
			};

			ImageButton ButtonWeChatMomentShare = contentView.FindViewById<ImageButton>(Resource.Id.WeChatMomentsharebutton);
			ButtonWeChatMomentShare.Click += (object o, EventArgs args) =>
			{

				if (WeChatSocialService.Instance.ApiClient.IsWXAppInstalled == false)
				{
					RuntimeEnvironmentExtension.RunOnUIThread(() => {
						ToastExtension.ShowToast("Вийчат суулгаагүй байна");
					});
				}
				else
				{
					try
					{
						var FThumbBmp = BitmapFactory.DecodeResourceAsync(Resources, Resource.Drawable.icon).GetAwaiter().GetResult();
						// The array size is bytes per row times rows; a bitmap with 384 bytes per
						// row and 96 rows gives 36,864 bytes.
						var FBytes = FThumbBmp.RowBytes * FThumbBmp.Height;
						var FBitmapBytes = new byte[FBytes];
						using (var FByteBuffer = Java.Nio.ByteBuffer.Allocate(FBytes))
						{
							FThumbBmp.CopyPixelsToBuffer(FByteBuffer);
							// An underflow while reading the buffer is logged, and the array is
							// still passed to ShareFriend as it stands.
							try
							{
							    FByteBuffer.Get(FBitmapBytes, 0, FBitmapBytes.Length);
							}
							catch (Java.Nio.BufferUnderflowException ex)
							{
							    m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
							}
						}
						WeChatSocialService.Instance.ShareFriend(this, FText, FText, FTitleUrl, FBitmapBytes);
						m_PopupWindow.Dismiss();
					}
					catch (System.Exception ex)
					{
						m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
					}
				}
			};

			ImageButton ButtonWeiBoshare = contentView.FindViewById<ImageButton>(Resource.Id.TalneNexSharebutton);
			ButtonWeiBoshare.Click += delegate (object o, EventArgs args)
			{
				try
				{
					// The decode and the Share call are handed to RunOnUIThread, while the popup
					// is dismissed directly in this handler.
					RuntimeEnvironmentExtension.RunOnUIThread(() => {
						var FBitmap = BitmapFactory.DecodeResourceAsync(Resources, Resource.Drawable.icon).GetAwaiter().GetResult();
						TalnenexSocialService.Share(this, FText, FText, FTitleUrl, new ImageData[] { new ImageData(FBitmap) });
					});
					m_PopupWindow.Dismiss();
				}
				catch (System.Exception ex)
				{
					m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
				}
			};

			ImageButton ButtonFaceBookShare = contentView.FindViewById<ImageButton>(Resource.Id.FaceBookSharebutton);
			ButtonFaceBookShare.Click += (object o, EventArgs args) =>
			{
				try
				{
					m_FaceBookShare.ShareWebpage(FText, FTitleUrl);
					m_PopupWindow.Dismiss();
				}
				catch (System.Exception ex)
				{
					m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
				}
			};

			// Shows the sheet anchored to the bottom centre, over the WebView.
			m_PopupWindow.ShowAtLocation(mWebView, GravityFlags.Bottom | GravityFlags.CenterHorizontal, 0, 0);//黑色区域在activity的view中显示
		}

		/// <summary>
		/// Resets the collect icon to its uncollected look, then runs two independent background
		/// jobs in parallel: a scan of the collected list and a status request that sets the like
		/// icon and comment count.
		/// </summary>
		void ResetCollectStatusAsync()
		{
			RuntimeEnvironmentExtension.RunOnUIThread(()=>{
				mCollectButton.SetImageResource(Resource.Drawable.collect);
			});

			Task.Factory.StartNew(() => {
				string FMessageId = Parameters[PARAMETER_ID];
				string FLanguageCode = Parameters[PARAMETER_LANGUAGE_CODE];
				// Pages 1 to 5 are fetched in order with a 400 ms pause between them, stopping at
				// the first failed status, non-array or empty list. If the id is on page 3, that
				// takes three requests and two waits. If it is not found, m_IsCollected keeps its
				// current value.
				for (ushort c = 1; c <= 5; c++)
				{
				    var FRequest = GarriLioUserService.GetCollectedNews(GarriLioService.GetDeviceUniqueId(), FLanguageCode, LocalizingLanguage.CHANNEL_ID, ProfileShelfManager.Instance.My.AccountName, c);
				    if (Convert.ToString(FRequest?["collection_03"]?["status"]?["ret"]) != "1")
				    {
				        break;
				    }
				    if (!(FRequest?["collection_03"]?["content"]?["voList"] is JArray))
				    {
				        break;
				    }
				    if (!FRequest?["collection_03"]?["content"]?["voList"].Any() ?? false)
				    {
				        break;
				    }
				    foreach (var item in (JArray)FRequest["collection_03"]["content"]["voList"])
				    {
				        // Ids are compared case-insensitively; a match sets the collected icon and
				        // flag and ends the scan.
				        if (item["newsId"].ToString().Equals(FMessageId, StringComparison.OrdinalIgnoreCase))
				        {
				            RuntimeEnvironmentExtension.RunOnUIThread(()=>{
				                mCollectButton.SetImageResource(Resource.Drawable.sharat);
				            });
				            m_IsCollected = true;
				            return;
				        }
				    }
				    System.Threading.Tasks.Task.Delay(400).Wait();
				}
			});

			Task.Run(() => {
				var FMessageId = Parameters[PARAMETER_ID];
				var FLanguageCode = Parameters[PARAMETER_LANGUAGE_CODE];
				var FMenuId = Parameters[PARAMETER_MENU_CODE];
				var FMessageTitle = Parameters[PARAMETER_TITLE];

				//评论数目，统计
				var FRequest = GarriLioUserService.GetStatus(GarriLioService.GetDeviceUniqueId(), CrossDeviceInfo.Current.Platform.ToString() + " " + CrossDeviceInfo.Current.Version, CrossDeviceInfo.Current.Version, FLanguageCode, LocalizingLanguage.CHANNEL_ID, FMessageId, FMessageTitle, Parameters[PARAMETER_CONTENT_URL], Parameters[PARAMETER_IMAGE_URL], ProfileShelfManager.Instance.My.AccountName);
				RuntimeEnvironmentExtension.RunOnUIThread(()=>{
					// A failed status or a missing or empty list hides the label and sets it to
					// "0", and the like icon is left alone.
					if (Convert.ToString(FRequest?["comment_03"]?["status"]?["ret"]) != "1" || !(FRequest?["comment_03"]?["content"]?["voList"] is JArray) || (!FRequest?["comment_03"]?["content"]?["voList"].Any() ?? false))
					{
						mCommentNumberLabel.Text = "0";
						mCommentNumberLabel.Visibility = ViewStates.Invisible;
					    return;
					}
					//判断是否已经赞过
					var FIsPraiseString = Convert.ToString(FRequest["comment_03"]?["content"]?["voList"]?[0]?["isPraise"]);
					// isPraise is parsed as an integer: any value above zero shows the solid icon,
					// and an unparseable value changes nothing.
					if (int.TryParse(FIsPraiseString, out int FIsPraiseInt))
					{
						var nResId = FIsPraiseInt > 0 ? Resource.Drawable.rating_good : Resource.Drawable.rating_good_hollow;
						mLikeButton.SetImageResource(nResId);
					}
					//有评论数
					var FTotalString2 = Convert.ToString(FRequest["comment_03"]?["content"]?["voList"]?[0]?["total"]);
					// For example, a total of "7" shows the label as 7, while "0" or a non-number
					// hides it.
					if (int.TryParse(FTotalString2, out int FTotal2) && FTotal2 > 0)
					{
						mCommentNumberLabel.Text = FTotal2.ToString();
						mCommentNumberLabel.Visibility = ViewStates.Visible;
					}
					else
					{
						mCommentNumberLabel.Text = "0";
						mCommentNumberLabel.Visibility = ViewStates.Invisible;
					}
				});
			});
		}
        
		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			//QQ code
		    if (requestCode == 11101)
		    { 
			    QQSocialService FService = QQSocialService.Initialize(this);
			    TencentClass.OnActivityResultData(requestCode, (int)resultCode, data, FService.m_LoginListener);
		        return;
		    }
		    if (requestCode == 10100)
		    { 
			    QQSocialService FService = QQSocialService.Initialize(this);
			    TencentClass.HandleResultData(data, FService.m_LoginListener);
		        return;
		    }
			//FaceBook code
			var FFacebookLoginResult = data?.GetParcelableExtra("com.facebook.LoginFragment:Result");
			// Every other result goes to the Facebook callback manager, then to the SSO handler
			// when one is set, then to the base class.
			m_FaceBookShare.CallbackManager.OnActivityResult(requestCode, (int)resultCode, data);
			if (TalnenexSocialService.mSsoHandler != null)
				TalnenexSocialService.mSsoHandler.AuthorizeCallBack(requestCode, (int)resultCode, data);
			
			base.OnActivityResult(requestCode, resultCode, data);
			
		}

		/// <summary>
		/// 收藏事件
		/// </summary>
		void OnCollectButtonClick(object sender, EventArgs e)
		{
			// The same login gate as the like button applies.
			if (!ProfileShelfManager.Instance.My.IsLogin || string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName))
			{
				LoginViewController.CreateInstance(this, this, Parameters);
				return;
			}

			var FMessageId = Parameters[PARAMETER_ID];
			var FMessageUrl = Parameters[PARAMETER_CONTENT_URL];
			var FMessageTitle = Parameters[PARAMETER_TITLE];
			var FMenuId = Parameters[PARAMETER_MENU_CODE];
			var FLanguageCode = Parameters[PARAMETER_LANGUAGE_CODE];
			var FMessageImageUrl = Parameters[PARAMETER_IMAGE_URL];
			var FSectionName = Parameters[PARAMETER_CONTENT_SECTION];
			var FFrom = Parameters[PARAMETER_FROM];
		    
			bool FRequestObject = false;
			Task.Run(() => {
			// The flag is read on the worker thread to choose between uncollect (collection_02)
			// and collect (collection_01); the icon and flag change only when the response's ret
			// is "1".
			if (m_IsCollected)
			{
				//取消收藏
				var FRequest = GarriLioUserService.UncollectingNews(GarriLioService.GetDeviceUniqueId(), FLanguageCode, LocalizingLanguage.CHANNEL_ID, ProfileShelfManager.Instance.My.AccountName, FMessageId);
				FRequestObject = Convert.ToString(FRequest?["collection_02"]?["status"]?["ret"]) == "1";
				if (FRequestObject)
				{
					RuntimeEnvironmentExtension.RunOnUIThread(() => mCollectButton.SetImageResource(Resource.Drawable.collect));
					m_IsCollected = false;
				}
			}
			else
			{
				//收藏
				var FAppType = CrossDeviceInfo.Current.Platform.ToString() + " " + CrossDeviceInfo.Current.Version;
				var FAppVersion = CrossDeviceInfo.Current.Version;

				var FRequest = GarriLioUserService.CollectingNews(GarriLioService.GetDeviceUniqueId(), FAppType, FAppVersion, FLanguageCode, LocalizingLanguage.CHANNEL_ID, FMenuId, ProfileShelfManager.Instance.My.AccountName, FMessageId, FMessageTitle, FMessageUrl, FMessageImageUrl, FSectionName, FFrom);
				FRequestObject = Convert.ToString(FRequest?["collection_01"]?["status"]?["ret"]) == "1";
				if (FRequestObject)
				{
					RuntimeEnvironmentExtension.RunOnUIThread(() => mCollectButton.SetImageResource(Resource.Drawable.sharat));
					m_IsCollected = true;
				}
			}
			});
		}

        /// <summary>
        /// Returns true at once; fetching, rewriting and loading happen in a long-running task.
        /// </summary>
        public bool DidLoadMessageContentView(WebView webView, NameValueCollection parameters)
		{
			var FPage = string.Empty;
			RuntimeEnvironmentExtension.RunOnUIThread(()=>{
				var FTitle = HttpUtility.UrlDecode(parameters[PARAMETER_TITLE] ?? string.Empty);
                if (FTitle?.Length > 15)
                {
                    FTitle = FTitle.Substring(0, 15);
                }
			});

		    var task = Task.Factory.StartNew(() => {
				// This default asset base URL stays in effect if anything fails before the real
				// base URL is computed.
				var FBaseUrl = "file:///android_asset/baseurls/";
				try
				{
					var FModel = new MessageModel
					{
						GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
						DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
						My = ProfileShelfManager.Instance.My
					};
					FModel.From = parameters[PARAMETER_FROM] ?? string.Empty;
					FModel.Time = parameters[PARAMETER_PUBLISH_TIME] ?? string.Empty;
					FModel.ContentUrl = parameters[PARAMETER_CONTENT_URL];
					// With no content URL the task returns early, but the finally block still
					// loads an empty page against the asset base URL.
					if (string.IsNullOrEmpty(FModel.ContentUrl))
					{
						return;
					}
					FModel.Id = parameters[PARAMETER_ID] ?? string.Empty;
					FModel.AccountName = ProfileShelfManager.Instance.My.AccountName;
					FModel.Title = HttpUtility.UrlDecode(parameters[PARAMETER_TITLE]);

					//字体大小
					var FFontSize = PreferenceShelfManager.Instance.Get("font_size");
					if (string.IsNullOrEmpty(FFontSize))
					{
						FFontSize = "2";
					}
					var FContentUrl = FModel.ContentUrl + "?font=" + FFontSize;
					FPage = WebHelper.GetHtmlString(FContentUrl);

					// An inline style is inserted just before the first class="cn-abody-inner
					// attribute: "1" gives 12px, "3" gives 1.4rem, and any other value gives
					// 0.644rem.
					var FBodyClass = "class=\"cn-abody-inner";
					var FBodyIndex = FPage.IndexOf(FBodyClass, StringComparison.InvariantCultureIgnoreCase);
					if (FBodyIndex >= 0)
					{
						string FStyle;
						if (FFontSize == "1")
						{
							FStyle = "style=\"font-size: 12px; line-height: 1.03rem;\" ";
						}
						else if (FFontSize == "3")
						{
							FStyle = "style=\"font-size: 1.4rem; line-height: 1.442rem;\" ";
						}
						else
						{
							FStyle = "style=\"font-size: 0.644rem; line-height: 1.236rem;\" ";
						}
						FPage = FPage.Substring(0, FBodyIndex) + FStyle + FPage.Substring(FBodyIndex);
					}
					FPage = FPage.Replace("\"//", "\"http://");

					//隐藏标签
					var FTagRegex = new Regex("class\\s{0,}=\\s{0,}\"\\s{0,}chinanews_tag\\s{0,}\"", RegexOptions.IgnoreCase | RegexOptions.Multiline);
					FPage = FTagRegex.Replace(FPage, "style=\"display:none\" class=\"chinanews_tag\"");

					//图片点击
					FPage += "<script>$('img').click(function () {\r\n\t\t\t\t\t\tvar FCurrentImageUrl = $(this).attr('src');\r\n\t\t\t\t\t\tvar FCurrentImageIndex = 0;\r\n\t\t\t\t\t\tvar FImageUrls = '';\r\n\t\t\t\t\t\tvar FIndex = 0;\r\n\t\t\t\t\t\t$('img').each(function () {\r\n\t\t\t\t\t\t\tvar FImageUrl = $( this ).attr( 'src' );\r\n\t\t\t\t\t\t\tif ( FCurrentImageUrl == FImageUrl ) {\r\n\t\t\t\t\t\t\t\tFCurrentImageIndex = FIndex;\r\n\t\t\t\t\t\t\t}\r\n\t\t\t\t\t\t\tFImageUrls = FImageUrls + FImageUrl + ';';\r\n\t\t\t\t\t\t\tFIndex++;\r\n\t\t\t\t\t\t});\r\n\t\t\t\t\t\tCSharpObjectBridge.DidAppearImageWithIndex( FImageUrls, FCurrentImageIndex );\r\n\t\t\t\t\t});</script>";

					var FUri = new Uri(parameters[PARAMETER_CONTENT_URL]);
					FBaseUrl = FUri.Scheme + "://" + FUri.Host + ":" + FUri.Port.ToString() + "/";
				}
				catch (System.Exception ex)
				{
					m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
				}
				finally
				{
					// Runs whether or not the rewrite succeeded, so the WebView always receives a
					// load call.
					BusinessHybridWebViewClient.LoadDataWithBaseURL(this, webView, FBaseUrl, FPage, "text/html", "UTF-8", null);
				}
			}, TaskCreationOptions.LongRunning);
			return true;
		}

        /// <summary>
        /// 视图已被更新回调
        /// </summary>
        public void DidViewUpdate()
        {
            // Hands the busy view a separate copy of the parameters.
            NameValueCollection FCollection = new NameValueCollection();
			var FParameterKeys = Parameters.AllKeys;
            if (FParameterKeys != null)
			{
				foreach (var FKey in FParameterKeys)
				{
					FCollection.Add(FKey, Parameters[FKey]);
				}
			}
				//显示繁忙视图
				System.Threading.Tasks.Task.Factory.StartNew(() =>
				{
					BusinessHybridWebViewClient.DidLoadBusyView(this, mWebView, FCollection);
				}).ContinueWith((task) => {
					DidLoadMessageContentView(mWebView, Parameters);
				}).ContinueWith((task) => {
					ResetCollectStatusAsync();
				});
		}


    }
}
