/*
 * Lists the comments the current user has posted, rendered as HTML in a WebView, and opens the
 * commented article when the page asks for it. OnCreate reads the launch parameters, sets up the
 * bar and WebView, and registers the bridge as CSharpObjectBridge. It then calls DidViewUpdate,
 * which moves its own work onto the thread pool. There GetComments queries the user service for
 * one menu, turns each JSON entry into a CommentInfo with an optional parent comment, and drops
 * empty entries. The list is wrapped in a CommentShelfModel, rendered by CommentShelfView and
 * loaded into the WebView; when the page calls the bridge, the item opens in
 * MessageViewController.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using Newtonsoft.Json.Linq;
using Plugin.DeviceInfo;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using Android.Graphics;

namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// Bridge object for the comment page. Its one exported method is callable from JavaScript and
    /// runs on a WebView thread, so its UI work is posted to the main thread.
    /// </summary>
    internal class CommentShelfCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        public CommentShelfCSharpObjectBridgeExporter(Android.App.Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate) { }
        /// <summary>
        /// Takes the same arguments as the collect shelf's method, but the last one is named time
        /// and is stored under the publish_time key.
        /// </summary>
        [Android.Webkit.JavascriptInterface, Java.Interop.Export()]
        public void DidAppearContentWithUrlMenuLanguageFromPublishTime(string id, string title, string contentUrl, string menu, string garrilioLanguageCode, string from, string time)
        {
            // Null arguments from the page become empty strings through + "", and the posted
            // closure captures these copies.
            string FUrl = contentUrl + "";
            string FId = id + "";
            string FTitle = title + "";
            string FMenu = menu + "";
            string FLanguageCode = garrilioLanguageCode + "";
            string FTime = time + "";
            string FFrom = from + "";
            // Runs only while both the host activity and the delegate can still be obtained;
            // otherwise the call from the page is ignored.
            if (m_Host.TryGetTarget(out Android.App.Activity FOwner) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate FDelegate))
            {
                // Building the intent and starting the activity are posted to the main thread
                // instead of running on the bridge thread.
                MainThread.BeginInvokeOnMainThread(new Action(() =>
                {
                    // The seven values are packed under fixed keys, converted with ToBundle and
                    // attached as one extra under BUNDLE_PARAMETERS_KEY.
                    NameValueCollection bundle = new NameValueCollection() {
                        { "content_url", FUrl },
                        { "id", FId },
                        { "title", FTitle },
                        { "menu_code", FMenu },
                        { "language_code", FLanguageCode },
                        { "publish_time", FTime },
                        { "from", FFrom }
                    };
                    Android.Content.Intent intent = new Intent(FOwner, typeof(MessageViewController));
                    intent.PutExtra(BaseCSharpObjectBridgeExporter.BUNDLE_PARAMETERS_KEY, bundle.ToBundle());
                    FOwner.StartActivity(intent);
                }));
            }
        }
    }

    /// <summary>
    /// With SingleTop, launching this screen while it is already on top of the task reuses the
    /// existing instance instead of creating a second one.
    /// </summary>
    [Activity(Label = "CommentShelfViewController", Theme = "@style/MainTheme", LaunchMode = LaunchMode.SingleTop)]
    public class CommentShelfViewController : BaseActivity, IDidViewUpdateDelegate
    {
        /// <summary>
        /// Looked up from the CommonView layout in OnCreate and later passed to the loader call in
        /// DidViewUpdate.
        /// </summary>
        internal WebView mWebView;
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        private ImageButton mRightBarButtonItem;
        /// <summary>
        /// Filled in OnCreate from the nested parameter bundle; it stays empty when the intent
        /// carried none.
        /// </summary>
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();
        public int m_PageIndex = 1;
        public CommentShelfModel m_CommentShelfModel;
        public int m_WebContentScrollPosition;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Has to come before SetContentView, because Android rejects feature requests after
            // content is set.
            Window.RequestFeature(WindowFeatures.NoTitle);
            // From API 21 the content is laid out fullscreen behind a transparent status bar that
            // the window draws itself.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Color.Transparent);
            }
            SetContentView(Resource.Layout.CommonView);
            if (this.ActionBar != null)
                this.ActionBar.Hide();

            // Each key of the nested bundle under "BUNDLE_PARAMETERS_KEY" is copied as a string. A
            // non-string value reads back as null, and missing Extras leave Parameters empty.
            Android.OS.Bundle bundle = this.Intent.Extras;
            NameValueCollection intentParams = new NameValueCollection();
            if (bundle?.KeySet() != null)
            {
                Android.OS.Bundle avdBundle = bundle.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (avdBundle?.KeySet() != null)
                {
                    foreach (var key in avdBundle.KeySet())
                    {
                        intentParams.Add(key, avdBundle.GetString(key));
                    }
                }
            }
            this.Parameters = intentParams;

            // Gets our button from the layout resource, and attaches an event to it
            mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.common_left_bar_button);
            // Tapping the left bar button finishes the activity.
            mLeftBarButtonItem.Click += (object sender, EventArgs e) =>
            {
                this.Finish();
            };

            mTitle = FindViewById<TextView>(Resource.Id.common_bar_title);
            mTitle.TextAlignment = TextAlignment.Gravity;
            mTitle.Text = LocalizingLanguage.TITLE_MY_COMMENT;

            this.mWebView = FindViewById<WebView>(Resource.Id.common_webview);

            // JavaScript is required for the bridge. DOM storage, databases and an app cache are
            // turned on, and mixed http/https content is allowed on the page.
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
            // The cache cap works out to 1024 * 1024 * 8 = 8,388,608 bytes.
            mWebView.Settings.SetAppCacheMaxSize(1024 * 1024 * 8);

            // The activity serves as both host and IDidViewUpdateDelegate for the exporter, and
            // the page's scripts see the exporter as CSharpObjectBridge.
            mWebView.AddJavascriptInterface(new CommentShelfCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");

            // Returns at once because DidViewUpdate starts its own background task, so OnCreate is
            // not held up by the network call.
            this.DidViewUpdate();
        }

        /// <summary>
        /// Fetches the user's comments for one language and menu and returns them in the order the
        /// service lists them, skipping unusable entries. Any non-success status yields an empty
        /// list.
        /// </summary>
        private List<CommentInfo> GetComments(string languageCode, string menuCode)
        {
            List<CommentInfo> commentInfoList = new List<CommentInfo>();
            // The second argument is the platform followed by a space and the OS version, e.g.
            // "Android 10" for Platform Android and Version 10; the version is also sent on its
            // own.
            JObject commentsResult = GarriLioUserService.GetMyComments(GarriLioService.GetDeviceUniqueId(),
                                                                        CrossDeviceInfo.Current.Platform + " " + CrossDeviceInfo.Current.Version,
                                                                        CrossDeviceInfo.Current.Version,
                                                                        languageCode,
                                                                        LocalizingLanguage.CHANNEL_ID,
                                                                        menuCode,
                                                                        ProfileShelfManager.Instance.My.AccountName);
            // Only a comment_05.status.ret of "1" counts as success. A missing node makes
            // Convert.ToString return an empty string, so the list stays empty.
            if (Convert.ToString(commentsResult?["comment_05"]?["status"]?["ret"]) == "1")
            {
                // voList must be a JSON array; anything else yields no comments.
                if (commentsResult["comment_05"]["content"]?["voList"] is JArray commentsArray)
                {
                    foreach (JToken item in commentsArray)
                    {
                        // Convert.ToString turns a missing property into an empty string. MenuCode
                        // and LanguageCode come from the arguments rather than the JSON, and
                        // AvatarUrl is filled just below.
                        CommentInfo itemCommentInfo = new CommentInfo
                        {
                            AccountName = Convert.ToString(item["cUserId"]),
                            ArticleId = Convert.ToString(item["cArticle"]),
                            AvatarUrl = string.Empty,
                            Comment = Convert.ToString(item["cComments"]),
                            CommentNumber = Convert.ToString(item["nCommentNum"]),
                            CommentTime = Convert.ToString(item["tCommentTime"]),
                            NickName = Convert.ToString(item["cNickName"]),
                            ParentId = Convert.ToString(item["cParentId"]),
                            Review = Convert.ToString(item["cReview"]),
                            ContentUrl = Convert.ToString(item["cUrl"]),
                            From = Convert.ToString(item["cNewsFrom"]),
                            Id = Convert.ToString(item["id"]),
                            PictureUrl = Convert.ToString(item["cPicUrl"]),
                            Title = Convert.ToString(item["cTitle"]),
                            Type = Convert.ToString(item["cNewsType"]),
                            MenuCode = menuCode,
                            LanguageCode = languageCode,
                            FollowComments = new List<CommentInfo>()
                        };
                        if (item["cUserImage"] != null)
                        {
                            string[] vv = Convert.ToString(item["cUserImage"]).Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
                            if (vv.Length >= 2)
                            {
                                itemCommentInfo.AvatarUrl = vv[1];
                            }
                            else if (vv.Length >= 1)
                            {
                                itemCommentInfo.AvatarUrl = vv[0];
                            }
                        }
                        // A parent is attached only when appComment has child values and a
                        // non-empty cComments. Its article id is read from cArticleId and its
                        // nickname from cNickname, keys spelled differently from the top-level
                        // cArticle and cNickName. From, Title, Type and PictureUrl stay empty for
                        // the parent.
                        if (item["appComment"]?.HasValues == true)
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(item["appComment"]?["cComments"])))
                            {
                                itemCommentInfo.Parent = new CommentInfo
                                {
                                    AccountName = Convert.ToString(item["appComment"]?["cUserId"]),
                                    ArticleId = Convert.ToString(item["appComment"]?["cArticleId"]),
                                    AvatarUrl = string.Empty,
                                    Comment = Convert.ToString(item["appComment"]?["cComments"]),
                                    CommentNumber = Convert.ToString(item["appComment"]?["nCommentNum"]),
                                    CommentTime = Convert.ToString(item["appComment"]?["tCommentTime"]),
                                    NickName = Convert.ToString(item["appComment"]?["cNickname"]),
                                    ParentId = string.Empty,
                                    Review = Convert.ToString(item["appComment"]?["cReview"]),
                                    ContentUrl = Convert.ToString(item["appComment"]?["cUrl"]),
                                    From = string.Empty,
                                    Id = Convert.ToString(item["appComment"]?["id"]),
                                    PictureUrl = string.Empty,
                                    Title = string.Empty,
                                    Type = string.Empty,
                                    MenuCode = menuCode,
                                    LanguageCode = languageCode,
                                    FollowComments = new List<CommentInfo>()
                                };
                            }
                        }

                        if (!Convert.ToString(itemCommentInfo.PictureUrl).StartsWith("http", StringComparison.OrdinalIgnoreCase))
                        {
                            itemCommentInfo.PictureUrl = string.Empty;
                        }

                        // An entry is kept only with a non-empty Id and at least one of Comment or
                        // NickName. For example, Id "7" with an empty Comment but NickName "ann"
                        // is kept, while an empty Id drops the entry whatever else it holds.
                        if (!string.IsNullOrEmpty(itemCommentInfo.Id))
                        {
                            if (!string.IsNullOrEmpty(itemCommentInfo.Comment) || !string.IsNullOrEmpty(itemCommentInfo.NickName))
                            {
                                commentInfoList.Add(itemCommentInfo);
                            }
                        }
                    }
                }
            }
            return commentInfoList;
        }

        /// <summary>
        /// Builds and loads the page on the thread pool so the caller returns immediately.
        /// </summary>
        public void DidViewUpdate()
        {
            Task.Run(() =>
            {
                // Starts empty so that, if anything in the try block throws, the finally block
                // still loads an empty page into the WebView.
                string FPage = string.Empty;
                try
                {
                    List<CommentInfo> commentInfoList = new List<CommentInfo>();
                    // Only the first non-empty menu id is queried, in the order audio, embassy,
                    // learn, news, photo, top news, video. For example, with MENU_ID_AUDIO empty
                    // and MENU_ID_EMBASSY set, only embassy comments are listed; with all of them
                    // empty the list stays empty.
                    if (!string.IsNullOrEmpty(LocalizingLanguage.MENU_ID_AUDIO))
                    {
                        commentInfoList.AddRange(this.GetComments(LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_AUDIO));
                    }
                    else if (!string.IsNullOrEmpty(LocalizingLanguage.MENU_ID_EMBASSY))
                    {
                        commentInfoList.AddRange(this.GetComments(LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_EMBASSY));
                    }
                    else if (!string.IsNullOrEmpty(LocalizingLanguage.MENU_ID_LEARN))
                    {
                        commentInfoList.AddRange(this.GetComments(LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_LEARN));
                    }
                    else if (!string.IsNullOrEmpty(LocalizingLanguage.MENU_ID_NEWS))
                    {
                        commentInfoList.AddRange(this.GetComments(LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_NEWS));
                    }
                    else if (!string.IsNullOrEmpty(LocalizingLanguage.MENU_ID_PHOTO))
                    {
                        commentInfoList.AddRange(this.GetComments(LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_PHOTO));
                    }
                    else if (!string.IsNullOrEmpty(LocalizingLanguage.MENU_ID_TOPNEWS))
                    {
                        commentInfoList.AddRange(this.GetComments(LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_TOPNEWS));
                    }
                    else if (!string.IsNullOrEmpty(LocalizingLanguage.MENU_ID_VIDEO))
                    {
                        commentInfoList.AddRange(this.GetComments(LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_VIDEO));
                    }

                    // AccountName is empty unless the profile is signed in, while the token is
                    // passed unchanged.
                    CommentShelfModel model = new CommentShelfModel
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                        My = ProfileShelfManager.Instance.My,
                        AccountName = ProfileShelfManager.Instance.My.IsLogin ? ProfileShelfManager.Instance.My.AccountName : string.Empty,
                        Token = ProfileShelfManager.Instance.My.Token,
                        Datas = commentInfoList.ToArray(),
                        IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage()
                    };
                    foreach (CommentInfo commentInfo in model.Datas)
                    {
                        if (!string.IsNullOrEmpty(commentInfo.AvatarUrl))
                        {
                            string[] vv = commentInfo.AvatarUrl.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
                            if (vv.Length >= 2)
                            {
                                commentInfo.AvatarUrl = vv[1];
                            }
                            else
                            {
                                commentInfo.AvatarUrl = vv[0];
                            }
                        }
                    }
                    CommentShelfView view = new CommentShelfView
                    {
                        Model = model
                    };
                    FPage = view.GenerateString();
                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown, and m_Log?. skips logging when the
                    // factory returned no service.
                    m_Log?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                }
                finally
                {
                    // Runs on the pool thread after both success and failure, passing FPage with
                    // the asset folder as base URL, as text/html in UTF-8.
                    BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/", FPage, "text/html", "UTF-8", null);
                }
            });
        }
    }
}
