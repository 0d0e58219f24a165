/*
 * Shows the About page in a full-screen WebView. OnCreate hides the title and action bar and
 * copies string parameters out of the nested intent bundle. It then wires the back button and
 * title, configures the WebView, and registers the About bridge under the name
 * "CSharpObjectBridge" so page script can call it. OnResume calls DidViewUpdate each time, so the
 * About HTML is regenerated and reloaded whenever the activity returns to the foreground.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using System.Collections.Specialized;
using Xamarin.Essentials;
using com.GarriLio.DravoRia.Localizations;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(Label = "AboutViewController", Theme = "@style/MainTheme")]
    public class AboutViewController : BaseActivity, IDidViewUpdateDelegate
    {
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        internal WebView mWebView;
        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        private ImageButton mRightBarButtonItem;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Window.RequestFeature(WindowFeatures.NoTitle);
            // SetStatusBarColor requires API 21. LayoutFullscreen lets the content draw under the
            // now-transparent status bar.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Color.Transparent);
            }
            SetContentView(Resource.Layout.viewcontroller_webview);
            if (ActionBar != null)
            {
                ActionBar.Hide();
            }

            var intentData = Intent.Extras;
            var rlist = new NameValueCollection();
            // Parameters arrive as a Bundle nested under the literal "BUNDLE_PARAMETERS_KEY",
            // which has the same value as BUNDLE_PARAMETERS_KEY. If the extras or the nested
            // bundle are missing, Parameters stays empty. GetString returns null for a value that
            // is not a string.
            if (intentData?.KeySet() != null)
            {
                var it = intentData?.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (it?.KeySet() is System.Collections.Generic.ICollection<string> ds)
                {
                    foreach (var key in ds)
                    {
                        rlist.Add(key, it.GetString(key));
                    }
                }
            }
            Parameters = rlist;
            mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.ido_ImgButton_leftBarButtonItem);
            // The back button only finishes this activity; no result is returned.
            mLeftBarButtonItem.Click += (sender, e) =>
            {
                Finish();
            };
            mTitle = FindViewById<TextView>(Resource.Id.ido_TextView_Title);
            mTitle.TextAlignment = TextAlignment.Center;
            mTitle.Text = LocalizingLanguage.TITLE_ABOUT;
            mWebView = FindViewById<WebView>(Resource.Id.ido_WebView_TextContent);
            // JavaScript must be enabled for the page to reach the bridge registered at the end of
            // this method.
            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.Settings.BuiltInZoomControls = false;
            mWebView.Settings.UseWideViewPort = true;
            mWebView.Settings.SetSupportMultipleWindows(true);
            mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            mWebView.Settings.LightTouchEnabled = true;
            mWebView.Settings.LoadWithOverviewMode = true;
            mWebView.Settings.AllowContentAccess = true;
            mWebView.Settings.AllowFileAccess = true;
            // File access itself is allowed, but pages loaded from file URLs cannot read other
            // files or cross-origin content through script.
            mWebView.Settings.AllowFileAccessFromFileURLs = false;
            mWebView.Settings.AllowUniversalAccessFromFileURLs = false;
            mWebView.Settings.DatabaseEnabled = true;
            mWebView.Settings.DomStorageEnabled = true;
            mWebView.Settings.LoadsImagesAutomatically = true;
            mWebView.Settings.DomStorageEnabled = true;
            mWebView.Settings.BlockNetworkImage = false;
            mWebView.Settings.BlockNetworkLoads = false;
            // An HTTPS page may not load HTTP subresources.
            mWebView.Settings.MixedContentMode = MixedContentHandling.NeverAllow;
            mWebView.Settings.DatabaseEnabled = true;
            mWebView.Settings.SetAppCacheEnabled(true);
            // 1024 * 1024 * 8 = 8,388,608 bytes, i.e. 8 MiB of application cache.
            const long MAX_APPCACHE = 1024 * 1024 * 8;
            mWebView.Settings.SetAppCacheMaxSize(MAX_APPCACHE);
            // The same activity serves as both host and delegate. The bridge keeps only weak
            // references to it, so the registration does not pin the activity through the bridge.
            mWebView.AddJavascriptInterface(new AboutCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, not only the first, so returning from the privacy screen
            // rebuilds the page.
            DidViewUpdate();
        }
        protected override void OnPause()
        {
            base.OnPause();
        }
        protected override void OnStop()
        {
            base.OnStop();
        }

        public void DidViewUpdate()
        {
            var aboutView = new DravoRia.Views.AboutView();
            var content = aboutView.GenerateString();
            var baseUrl = Types.RuntimeEnvironment.GetPathUrl(Types.RuntimeEnvironment.BaseUrlsPath);
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // The asset folder is the base URL, so relative links and resources in the
                // generated HTML resolve inside the app's baseurls assets. The null history URL
                // leaves no separate history entry.
                BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/",
                    content, "text/html", "UTF-8", null);
            });
        }
    }
}
