/*
 * Shows all comments for one article in a WebView. Parameters arrive in a nested intent bundle,
 * and on every resume the article's comments are fetched through GarriLioUserService, mapped into
 * CommentInfo entries with their replies, rendered to HTML by CommentView and loaded into the
 * WebView. Parameters is the shared state read by the fetch, the mapping, the comment button and
 * the page's bridge object. The button and the bridge both need a logged-in account and otherwise
 * open login. When the reader is logged in they start AppendCommentViewController, and returning
 * from it resumes this activity and reloads the list.
 */
#pragma warning disable CS0618, CA1416
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using Java.Interop;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.GarriLio.DravoRia.Controllers
{
	[Activity(Label = "CommentViewController", Theme = "@style/MainTheme")]
	public class CommentViewController : BaseActivity, IDidViewUpdateDelegate
	{
		/// <summary>
		/// These are the keys of Parameters, shared by the fetch, the view model and the hand-off
		/// to the comment editor. PARAMETER_PUBLISH_TIME is only read into the page model and is
		/// not forwarded by the comment button.
		/// </summary>
		public const string PARAMETER_MENU_CODE = "menu_code";
		public const string PARAMETER_CONTENT_SECTION = "content_section";
		public const string PARAMETER_LANGUAGE_CODE = "language_code";
		public const string PARAMETER_ID = "id";
		public const string PARAMETER_TITLE = "title";
		public const string PARAMETER_FROM = "from";
		public const string PARAMETER_PUBLISH_TIME = "publish_time";
		public const string PARAMETER_CONTENT_URL = "content_url";
		public const string PARAMETER_IMAGE_URL = "image_url";
		private ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
		private WebView mWebView;
		private TextView mTitle;
		private ImageButton mLeftBarButtonItem;
		private Button mInputCommentButton;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// RequestFeature must come before SetContentView, as Android requires for window
			// features.
			Window.RequestFeature(WindowFeatures.NoTitle);
			if ((int)Build.VERSION.SdkInt >= 21)
			{
				// From API 21 the layout extends under a transparent status bar.
				Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
				Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
				Window.SetStatusBarColor(Color.Transparent);
			}
			SetContentView(Resource.Layout.AttachableBrowserViewController);
			if (ActionBar != null)
				ActionBar.Hide();
			var FIntent = Intent.Extras;
			var FIntentNS = new System.Collections.Specialized.NameValueCollection();
			if (FIntent?.KeySet() != null)
			{
				// Values are read from a nested bundle under the literal key
				// "BUNDLE_PARAMETERS_KEY". With no extras or no such bundle, Parameters ends up
				// empty and every lookup on it returns null. Bundle.GetString gives null for any
				// entry that is not a string.
				var FIntentBundle = FIntent.GetBundle("BUNDLE_PARAMETERS_KEY");
				if (FIntentBundle?.KeySet() != null)
				{
					foreach (var FKey in FIntentBundle.KeySet())
						FIntentNS.Add(FKey, FIntentBundle.GetString(FKey));
				}
			}
			// Parameters must be set here, before OnResume calls DidViewUpdate, which reads it.
			Parameters = FIntentNS;
			mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.LeftBarButtonItem);
			mLeftBarButtonItem.Click += delegate { Finish(); };
			mTitle = FindViewById<TextView>(Resource.Id.TitleTextView);
			mTitle.TextAlignment = TextAlignment.Gravity;
			mTitle.Text = LocalizingLanguage.TITLE_ALL_COMMENT;
			mInputCommentButton = FindViewById<Button>(Resource.Id.InputCommentButton);
			mInputCommentButton.Text = "Сэтгэгдэл бичиx";
			mInputCommentButton.Click += this.OnCommentButtonClick;
			mWebView = FindViewById<WebView>(Resource.Id.WebView);
			mWebView.Settings.JavaScriptEnabled = true;
			mWebView.Settings.BuiltInZoomControls = false;
			mWebView.Settings.UseWideViewPort = true;
			mWebView.Settings.SetSupportMultipleWindows(true);
			mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
			mWebView.Settings.LightTouchEnabled = true;
			mWebView.Settings.LoadWithOverviewMode = true;
			mWebView.Settings.AllowContentAccess = true;
			mWebView.Settings.AllowFileAccess = true;
			mWebView.Settings.AllowFileAccessFromFileURLs = false;
			mWebView.Settings.AllowUniversalAccessFromFileURLs = false;
			mWebView.Settings.DatabaseEnabled = true;
			mWebView.Settings.DomStorageEnabled = true;
			mWebView.Settings.LoadsImagesAutomatically = true;
			mWebView.Settings.DomStorageEnabled = true;
			mWebView.Settings.BlockNetworkImage = false;
			mWebView.Settings.BlockNetworkLoads = false;
			mWebView.Settings.MixedContentMode = MixedContentHandling.AlwaysAllow;
			mWebView.Settings.DatabaseEnabled = true;
			mWebView.Settings.SetAppCacheEnabled(true);
			// 8388608 bytes is 8 × 1024 × 1024, an 8 MiB cache limit.
			mWebView.Settings.SetAppCacheMaxSize(8388608L);
			// Page script reaches the comment bridge under the name CSharpObjectBridge. This
			// activity is passed as both host and update delegate.
			mWebView.AddJavascriptInterface(new CommentCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
		}

		private void OnCommentButtonClick(object sender, EventArgs e)
		{
			// Without a logged-in account, login opens with the current Parameters and the editor
			// is not started.
			if (!ProfileShelfManager.Instance.My.IsLogin || string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName))
			{
				LoginViewController.CreateInstance(this, this, Parameters);
				return;
			}
			// Eight of the page's parameters are copied under this class's key names, and a key
			// missing from Parameters is added with a null value. No comment id is passed on this
			// path.
			var _parameters = new System.Collections.Specialized.NameValueCollection();
			_parameters.Add(PARAMETER_CONTENT_SECTION, Parameters[PARAMETER_CONTENT_SECTION]);
			_parameters.Add(PARAMETER_CONTENT_URL, Parameters[PARAMETER_CONTENT_URL]);
			_parameters.Add(PARAMETER_FROM, Parameters[PARAMETER_FROM]);
			_parameters.Add(PARAMETER_ID, Parameters[PARAMETER_ID]);
			_parameters.Add(PARAMETER_IMAGE_URL, Parameters[PARAMETER_IMAGE_URL]);
			_parameters.Add(PARAMETER_LANGUAGE_CODE, Parameters[PARAMETER_LANGUAGE_CODE]);
			_parameters.Add(PARAMETER_MENU_CODE, Parameters[PARAMETER_MENU_CODE]);
			_parameters.Add(PARAMETER_TITLE, Parameters[PARAMETER_TITLE]);
			var FIntent = new Intent(this, typeof(AppendCommentViewController));
			FIntent.PutExtra(AppendCommentViewController.BUNDLE_PARAMETERS_KEY, _parameters.ToBundle());
			this.StartActivity(FIntent);
		}

		public void DidViewUpdate()
		{
			// The model starts with an empty Datas array so the page still renders when the
			// request fails or returns nothing. AccountName is empty for a logged-out user, while
			// Token is taken either way.
			var _page = new CommentModel
			{
				GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
				DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
				My = ProfileShelfManager.Instance.My,
				AccountName = ProfileShelfManager.Instance.My.IsLogin ? ProfileShelfManager.Instance.My.AccountName : string.Empty,
				Token = ProfileShelfManager.Instance.My.Token,
				Datas = new CommentInfo[0],
				Title = Parameters[PARAMETER_TITLE],
				PublishTime = Parameters[PARAMETER_PUBLISH_TIME],
				From = Parameters[PARAMETER_FROM],
				IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
			};
			// The device description is the platform and its version joined by a space. Article
			// id, title, menu code and language code come from Parameters.
			var what = GarriLioUserService.GetArticleComments(
				GarriLioService.GetDeviceUniqueId(),
				$"{Plugin.DeviceInfo.CrossDeviceInfo.Current.Platform} {Plugin.DeviceInfo.CrossDeviceInfo.Current.Version}",
				Plugin.DeviceInfo.CrossDeviceInfo.Current.Version,
				Parameters[PARAMETER_LANGUAGE_CODE],
				LocalizingLanguage.CHANNEL_ID,
				Parameters[PARAMETER_MENU_CODE],
				ProfileShelfManager.Instance.My.AccountName,
				ProfileShelfManager.Instance.My.NickName,
				Parameters[PARAMETER_ID],
				Parameters[PARAMETER_TITLE]);
			// Only a response whose comment_01.status.ret converts to the string "1" is used. A
			// missing path converts null to an empty string and fails this check, which leaves
			// Datas empty.
			if (Convert.ToString(what?["comment_01"]?["status"]?["ret"]) == "1")
			{
				if (what?["comment_01"]?["content"]?["voList"] is JArray _content)
				{
					// Datas is replaced only when voList is a non-empty array.
					if (_content.Any())
					{
						var _items = new List<CommentInfo>();
						foreach (var _item in (JArray)what?["comment_01"]?["content"]?["voList"])
						{
							// Fields from the response item are combined with per-page values from
							// Parameters. The item id is read under the JSON key "id" through
							// PARAMETER_ID.
							var _item_info = new CommentInfo
							{
								AccountName = Convert.ToString(_item["cUserId"]),
								ArticleId = Convert.ToString(_item["cArticle"]),
								AvatarUrl = string.Empty,
								Comment = Convert.ToString(_item["cComments"]),
								CommentNumber = Convert.ToString(_item["nCommentNum"]),
								CommentTime = Convert.ToString(_item["tCommentTime"]),
								NickName = Convert.ToString(_item["cNickName"]),
								ParentId = Convert.ToString(_item["cParentId"]),
								Review = Convert.ToString(_item["cReview"]),
								ContentUrl = Parameters[PARAMETER_CONTENT_URL],
								From = Parameters[PARAMETER_FROM],
								Id = Convert.ToString(_item[PARAMETER_ID]),
								PictureUrl = Parameters[PARAMETER_IMAGE_URL],
								Title = Parameters[PARAMETER_TITLE],
								Type = Convert.ToString(_item["cNewsType"]),
								MenuCode = Parameters[PARAMETER_MENU_CODE],
								LanguageCode = Parameters[PARAMETER_LANGUAGE_CODE],
								FollowComments = new List<CommentInfo>(),
							};
							if (_item["cAvatar"] != null)
							{
								// The avatar value is split on '@' with empty parts dropped. For
								// example, "a@b" gives the second part "b", "@b" leaves only "b"
								// and gives that, and an empty value gives no parts and keeps
								// AvatarUrl empty.
								var FAvatarUrlComponents = Convert.ToString(_item["cAvatar"]).Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
								if (FAvatarUrlComponents.Length >= 2)
								{
									_item_info.AvatarUrl = FAvatarUrlComponents[1];
								}
								else if (FAvatarUrlComponents.Length >= 1)
								{
									_item_info.AvatarUrl = FAvatarUrlComponents[0];
								}
							}
							// Replies under the item's "list" array become FollowComments. Their
							// ParentId is the parent item's id rather than a field of the reply.
							if (_item["list"] is JArray _fc)
							{
								foreach (var _fcc in _fc)
								{
									var _fcc_info = new CommentInfo
									{
										AccountName = Convert.ToString(_fcc["cUserId"]),
										ArticleId = Convert.ToString(_fcc["cArticle"]),
										AvatarUrl = string.Empty,
										Comment = Convert.ToString(_fcc["cComments"]),
										CommentNumber = Convert.ToString(_fcc["nCommentNum"]),
										CommentTime = Convert.ToString(_fcc["tCommentTime"]),
										NickName = Convert.ToString(_fcc["cNickName"]),
										ParentId = Convert.ToString(_item[PARAMETER_ID]),
										Review = Convert.ToString(_fcc["cReview"]),
										ContentUrl = Parameters[PARAMETER_CONTENT_URL],
										From = Parameters[PARAMETER_FROM],
										Id = Convert.ToString(_fcc[PARAMETER_ID]),
										PictureUrl = Parameters[PARAMETER_IMAGE_URL],
										Title = Parameters[PARAMETER_TITLE],
										Type = Convert.ToString(_fcc["cNewsType"]),
										MenuCode = Parameters[PARAMETER_MENU_CODE],
										LanguageCode = Parameters[PARAMETER_LANGUAGE_CODE],
									};
									// Reply avatars use the same '@' rule as top-level avatars.
									if (_fcc["cAvatar"] != null)
									{
										var FAvatarUrlComponents = Convert.ToString(_fcc["cAvatar"]).Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
										if (FAvatarUrlComponents.Length >= 2)
										{
											_fcc_info.AvatarUrl = FAvatarUrlComponents[1];
										}
										else if (FAvatarUrlComponents.Length >= 1)
										{
											_fcc_info.AvatarUrl = FAvatarUrlComponents[0];
										}
									}
									// Replies are added without the id and comment check applied
									// to top-level items.
									_item_info.FollowComments.Add(_fcc_info);
								}
							}
							// A top-level item with an empty id or comment is dropped together
							// with its replies.
							if (!string.IsNullOrEmpty(_item_info.Id) && !string.IsNullOrEmpty(_item_info.Comment))
								_items.Add(_item_info);
						}
						_page.Datas = _items.ToArray();
					}
				}
			}

			var _view = new CommentView();
			_view.Model = _page;
			var body = _view.GenerateString();
			var requiredImagePath = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);

			BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/", body, "text/html", "UTF-8");
		}

		public System.Collections.Specialized.NameValueCollection Parameters { get; set; }
		public IDidViewUpdateDelegate HostDelegate { get; set; }

		protected override void OnResume()
		{
			base.OnResume();
			// Runs on every resume, so the list is fetched again after returning from login or the
			// comment editor.
			DidViewUpdate();
		}

	}
}
