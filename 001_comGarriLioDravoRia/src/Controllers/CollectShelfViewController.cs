/*
 * Shows the signed-in user's collected articles in a WebView and lets the page open or remove
 * them. On creation the activity reads its launch parameters, sets up the title bar and WebView,
 * registers the bridge object under the name CSharpObjectBridge, and starts DidViewUpdate on a
 * worker thread. DidViewUpdate fetches one page of collected items from the user service and maps
 * each JSON entry to a CollectInfo. It renders the list through CollectShelfView into an HTML
 * string and loads that string on the main thread. Script on the page calls the bridge to remove a
 * collected item or to open one in MessageViewController.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using Com.GarriLio.Backstage.UserService;
using Xamarin.Essentials;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using Android.Graphics;

namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// Methods marked JavascriptInterface and Export can be called from the page's script as
    /// CSharpObjectBridge methods, and Android runs them on a WebView background thread rather than
    /// the UI thread.
    /// </summary>
    internal class CollectShelfCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        /// <summary>
        /// Passes the activity and its update delegate to the base class, whose m_Host and
        /// m_HostDelegate are read back with TryGetTarget in each bridge method.
        /// </summary>
        public CollectShelfCSharpObjectBridgeExporter(Android.App.Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate) { }
        [Android.Webkit.JavascriptInterface, Java.Interop.Export()]
        public void DidDeleteCollectedWith(string id, string garrilioLanguageCode)
        {
            // Nothing happens unless both the host activity and the delegate can still be
            // obtained.
            if (m_Host.TryGetTarget(out Android.App.Activity host) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate hostDelegate))
            {
                // Requests removal with the device id, channel and current account name; + ""
                // turns a null id or language code from the page into an empty string.
                JObject deleteResult = GarriLioUserService.UncollectingNews(GarriLioService.GetDeviceUniqueId(),
                            garrilioLanguageCode + "",
                            LocalizingLanguage.CHANNEL_ID,
                            ProfileShelfManager.Instance.My.AccountName,
                            id + "");
            }
        }
        [Android.Webkit.JavascriptInterface, Java.Interop.Export()]
        public void DidAppearContentWithUrlMenuLanguageFromPublishTime(string id, string title, string contentUrl, string menu, string garrilioLanguageCode, string from, string publishTime)
        {
            // Each argument is copied with + "" so a null from JavaScript becomes an empty string,
            // and the closure posted below captures these fixed copies.
            string FUrl = contentUrl + "";
            string FId = id + "";
            string FTitle = title + "";
            string FMenu = menu + "";
            string FLanguageCode = garrilioLanguageCode + "";
            string FFrom = from + "";
            string FPublishTime = publishTime + "";
            // FDelegate only has to be obtainable; the activity FOwner is what starts the next
            // screen.
            if (m_Host.TryGetTarget(out Android.App.Activity FOwner) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate FDelegate))
            {
                // Building the intent and starting the activity are posted to the main thread
                // because this method runs on a WebView bridge thread.
                MainThread.BeginInvokeOnMainThread(new Action(() =>
                {
                    // The seven values are stored under fixed keys, converted with ToBundle and
                    // attached as a single extra under BUNDLE_PARAMETERS_KEY.
                    NameValueCollection bundle = new NameValueCollection() {
                        { "content_url", FUrl },
                        { "id", FId },
                        { "title", FTitle },
                        { "menu_code", FMenu },
                        { "language_code", FLanguageCode },
                        { "from", FFrom },
                        { "publish_time", FPublishTime }
                    };
                    Android.Content.Intent intent = new Intent(FOwner, typeof(MessageViewController));
                    intent.PutExtra(BaseCSharpObjectBridgeExporter.BUNDLE_PARAMETERS_KEY, bundle.ToBundle());
                    FOwner.StartActivity(intent);
                }));
            }
        }
    }

    [Activity(Label = "CollectShelfViewController", Theme = "@style/MainTheme")]
    public class CollectShelfViewController : BaseActivity, IDidViewUpdateDelegate
    {
        /// <summary>
        /// Looked up from the CommonView layout in OnCreate; DidViewUpdate loads it only through a
        /// main-thread post.
        /// </summary>
        internal WebView mWebView;
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        private ImageButton mRightBarButtonItem;
        /// <summary>
        /// Launch parameters copied out of the nested bundle in OnCreate; the collection is empty
        /// when the intent carried none.
        /// </summary>
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();
        /// <summary>
        /// Page number passed to GetCollectedNews; the starting value 1 requests the first page.
        /// </summary>
        public int m_PageIndex = 1;
        public CollectShelfModel m_CollectShelfModel;
        public int m_WebContentScrollPosition;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // RequestFeature has to run before SetContentView, because Android rejects feature
            // requests once content has been set.
            Window.RequestFeature(WindowFeatures.NoTitle);
            // On API 21 and later the layout extends under a transparent status bar that the
            // window draws itself; older versions keep the default window.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Color.Transparent);
            }
            SetContentView(Resource.Layout.CommonView);
            if (this.ActionBar != null)
                this.ActionBar.Hide();

            // Copies every key of the nested bundle stored under the literal key
            // "BUNDLE_PARAMETERS_KEY" into Parameters. A value that is not a string reads back as
            // null from GetString, and missing Extras or a missing nested bundle leave Parameters
            // empty.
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
            // The left bar button closes this screen.
            mLeftBarButtonItem.Click += (object sender, EventArgs e) =>
            {
                this.Finish();
            };

            mTitle = FindViewById<TextView>(Resource.Id.common_bar_title);
            mTitle.TextAlignment = TextAlignment.Gravity;
            mTitle.Text = LocalizingLanguage.TITLE_MY_COLLECT;

            this.mWebView = FindViewById<WebView>(Resource.Id.common_webview);

            // JavaScript must be enabled for the bridge registered below to be callable. Storage,
            // databases and mixed http/https content are allowed, while file URLs may not reach
            // other file URLs or other origins.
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
            // Caps the app cache at 1024 * 1024 * 8 = 8,388,608 bytes.
            mWebView.Settings.SetAppCacheMaxSize(1024 * 1024 * 8);

            // The page's script reaches the exporter as window.CSharpObjectBridge, and the
            // activity is passed both as the host and as the update delegate.
            mWebView.AddJavascriptInterface(new CollectShelfCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
            // DidViewUpdate makes a synchronous service call, so it runs on the thread pool and
            // posts the WebView work back to the main thread itself.
            System.Threading.Tasks.Task.Run(() => this.DidViewUpdate());
        }
        public void DidViewUpdate()
        {
            List<CollectInfo> collectInfoList = new List<CollectInfo>();
            // Requests page m_PageIndex of the user's collected news for the current language and
            // channel.
            JObject preResult = GarriLioUserService.GetCollectedNews(GarriLioService.GetDeviceUniqueId(),
                LocalizingLanguage.LANGUAGE_ID,
                LocalizingLanguage.CHANNEL_ID,
                ProfileShelfManager.Instance.My.AccountName,
                this.m_PageIndex);
            // Entries are read only when collection_03.status.ret is "1". A missing node anywhere
            // on that path gives Convert.ToString a null and yields an empty string, so a failed
            // response renders an empty list.
            if (Convert.ToString(preResult?["collection_03"]?["status"]?["ret"]) == "1")
            {
                // A voList that is absent or is not a JSON array also leaves the list empty.
                if (preResult["collection_03"]["content"]?["voList"] is JArray collectedNewsArray)
                {
                    foreach (JToken item in collectedNewsArray)
                    {
                        string picUrl = "";
                        if (int.TryParse(item["picNum"] + "", out int imgCount))
                        {
                            if (imgCount > 0)
                            {
                                picUrl = ((JArray)item["picUrlList"])[0] + "";
                                if (picUrl.IndexOf(Uri.SchemeDelimiter) <= 0)
                                {
                                    picUrl = string.Empty;
                                }
                            }
                        }
                        // Each field uses + "" so a missing JSON property becomes an empty string
                        // instead of null.
                        CollectInfo collectInfoItem = new CollectInfo
                        {
                            ContentUrl = item["newsHttp"] + "",
                            From = item["newsFrom"] + "",
                            ArticleId = item["newsId"] + "",
                            PictureUrl = picUrl,
                            PublishTime = item["newsTime"] + "",
                            RadioUrl = item["radioHttp"] + "",
                            Title = item["newsTitle"] + "",
                            Type = item["newsType"] + "",
                            MenuCode = item["menuId"] + "",
                            GarriLioLanguageCode = item["language"] + ""
                        };

                        collectInfoList.Add(collectInfoItem);
                    }
                }
            }

            // AccountName is blank for a signed-out user, while Token is passed as stored in
            // either case.
            CollectShelfModel model = new CollectShelfModel
            {
                GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                My = ProfileShelfManager.Instance.My,
                AccountName = ProfileShelfManager.Instance.My.IsLogin ? ProfileShelfManager.Instance.My.AccountName : string.Empty,
                Token = ProfileShelfManager.Instance.My.Token,
                Datas = collectInfoList.ToArray(),
                IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage()
            };

            CollectShelfView view = new CollectShelfView
            {
                Model = model
            };

            // The HTML is generated on the worker thread, and only the WebView load is posted to
            // the main thread, because WebView methods must be called from the UI thread.
            string FPage=view.GenerateString();
            string baseUrl = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);

            MainThread.BeginInvokeOnMainThread(() => {
                // Hands the generated HTML over with the bundled asset folder as its base URL, as
                // text/html in UTF-8.
                BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/", FPage, "text/html", "UTF-8", null);
            });
        }
    }
}
