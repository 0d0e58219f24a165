/*
 * Shows a locally generated HTML page in a full-screen web view, under a title bar whose left
 * button closes the screen. OnCreate builds the layout and sets the WebView options once. Each
 * OnResume then calls DidViewUpdate, which renders the page from a PrivacyView and passes it to
 * BusinessHybridWebViewClient.LoadDataWithBaseURL on the UI thread. The title text comes from
 * LocalizingLanguage.TITLE_ABOUT.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using System;
using System.Collections.Specialized;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(Label = "PrivacyViewController")]
    public class PrivacyViewController : BaseActivity, IDidViewUpdateDelegate
    {
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        internal WebView mWebView;
        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Window features have to be requested before SetContentView below, because Android
            // rejects a feature request once content has been set.
            Window.RequestFeature(WindowFeatures.NoTitle);

            // The status bar colour call exists only from API 21, so older devices keep their
            // default system bars.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                // Lets the layout extend under the status bar, which is then drawn transparent
                // over it.
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Color.Transparent);
            }

            SetContentView(Resource.Layout.sub);
            if (ActionBar != null)
            {
                ActionBar.Hide();
            }

            mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.leftbarbuttonitem);
            // Finishing the activity returns the user to whichever screen started it.
            mLeftBarButtonItem.Click += (sender, e) =>
            {
                Finish();
            };
            mTitle = FindViewById<TextView>(Resource.Id.title);
            mTitle.TextAlignment = TextAlignment.Gravity;
            mTitle.Text = LocalizingLanguage.TITLE_ABOUT;

            mWebView = FindViewById<WebView>(Resource.Id.webview);

            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.Settings.BuiltInZoomControls = false;
            mWebView.Settings.UseWideViewPort = true;

            mWebView.Settings.SetSupportMultipleWindows(true);
            mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            mWebView.Settings.LightTouchEnabled = true;

            mWebView.Settings.LoadWithOverviewMode = true;
            mWebView.Settings.AllowContentAccess = true;
            mWebView.Settings.AllowFileAccess = true;
            // Pages loaded from file URLs may not use script to read other files or other origins,
            // even though file access itself is allowed above.
            mWebView.Settings.AllowFileAccessFromFileURLs = false;
            mWebView.Settings.AllowUniversalAccessFromFileURLs = false;
            mWebView.Settings.DatabaseEnabled = true;
            mWebView.Settings.DomStorageEnabled = true;

            mWebView.Settings.LoadsImagesAutomatically = true;
            mWebView.Settings.DomStorageEnabled = true;
            mWebView.Settings.BlockNetworkImage = false;
            mWebView.Settings.BlockNetworkLoads = false;

            mWebView.Settings.MixedContentMode = Android.Webkit.MixedContentHandling.CompatibilityMode;

            mWebView.Settings.DatabaseEnabled = true;
            mWebView.Settings.SetAppCacheEnabled(true);
            // The cap is in bytes: 8 * 1024 * 1024 = 8,388,608, that is 8 MiB.
            mWebView.Settings.SetAppCacheMaxSize(8 * 1024 * 1024);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The page is rebuilt and reloaded on every resume, so returning to this screen always
            // shows freshly generated HTML.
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
            PrivacyView bodyView = new PrivacyView();
            String FPage = bodyView.GenerateString();
            var basedURLString =
                        RuntimeEnvironment.GetPathUrl(
                            RuntimeEnvironment.BaseUrlsPath);
            // A WebView may only be used from the UI thread, so the load is posted there.
            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                // Using the baseurls asset folder as the base URL lets relative links and
                // resources in the generated HTML resolve to bundled files. The final null sets no
                // history URL.
                BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView,
                    "file:///android_asset/baseurls/", FPage, "text/html",
                    "UTF-8", null);
            });
        }
    }
}
