/*
 * An activity that shows the language list as HTML in a WebView. OnCreate removes the title, draws
 * under a transparent status bar, hides the action bar and collapses the toolbar row. It also
 * configures the WebView and registers the selection bridge. Every OnResume regenerates the page
 * and loads it on the UI thread, so returning to the screen always redraws it.
 */
using System;
using System.Collections.Specialized;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using com.GarriLio.DravoRia.Businesses;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using View = Android.Views.View;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(Label = "SelectLanguageViewController")]
    public class SelectLanguageViewController : BaseActivity, IDidViewUpdateDelegate
    {
        private ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();
        internal WebView mWebView;
        private TableLayout mMutualViewportActionBarLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // RequestFeature must run before SetContentView, because Android rejects feature
            // requests once content is added.
            this.Window.RequestFeature(WindowFeatures.NoTitle);
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Android.Graphics.Color.Transparent);
            }

            SetContentView(Resource.Layout.SelectLanguage);

            if (this.ActionBar != null)
                this.ActionBar.Hide();
            mMutualViewportActionBarLayout = this.FindViewById<TableLayout>(Resource.Id.activityview_toolbar);
            ViewGroup.LayoutParams FParams = mMutualViewportActionBarLayout.LayoutParameters;
            // A zero height collapses the toolbar row while leaving it in the layout.
            FParams.Height = 0;
            mMutualViewportActionBarLayout.LayoutParameters = FParams;
            mWebView = this.FindViewById<WebView>(Resource.Id.webcontent);
            // JavaScript must be enabled for the page to call the bridge registered below.
            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.Settings.BuiltInZoomControls = false;
            mWebView.Settings.UseWideViewPort = true;
            mWebView.Settings.SetSupportMultipleWindows(true);
            mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            mWebView.Settings.LightTouchEnabled = true;
            mWebView.Settings.LoadWithOverviewMode = true;
            mWebView.Settings.AllowContentAccess = true;
            mWebView.Settings.AllowFileAccess = true;
            mWebView.Settings.AllowFileAccessFromFileURLs = true;
            mWebView.Settings.AllowUniversalAccessFromFileURLs = true;
            mWebView.Settings.DatabaseEnabled = true;
            mWebView.Settings.DomStorageEnabled = true;
            mWebView.Settings.LoadsImagesAutomatically = true;
            mWebView.Settings.DomStorageEnabled = true;
            mWebView.Settings.BlockNetworkImage = false;
            mWebView.Settings.BlockNetworkLoads = false;
            mWebView.Settings.MixedContentMode = MixedContentHandling.AlwaysAllow;
            mWebView.Settings.DatabaseEnabled = true;
            mWebView.Settings.SetAppCacheEnabled(true);
            // The app cache limit is 1024 * 1024 * 8 = 8,388,608 bytes, or 8 MiB.
            mWebView.Settings.SetAppCacheMaxSize(1024 * 1024 * 8);
            // The page calls "CSharpObjectBridge" to report a selection. This activity serves as
            // both host and delegate.
            mWebView.AddJavascriptInterface(new SelectLanguageCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Rendering here rather than in OnCreate refreshes the page each time the activity
            // resumes.
            this.DidViewUpdate();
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
            NameValueCollection nvs = new NameValueCollection();
            string[] keys = this.Parameters.AllKeys;
            if (keys != null)
                foreach (string key in keys)
                {
                    nvs.Add(key, this.Parameters[key]);
                }

            // The page is generated on the calling thread, and only the WebView load is posted to
            // the UI thread.
            SelectLanguageView FView = new SelectLanguageView();
            String FPage = FView.GenerateString();
            RuntimeEnvironmentExtension.RunOnUIThread(() => BusinessHybridWebViewClient.LoadDataWithBaseURL(this, this.mWebView, "file:///android_asset/baseurls/", FPage,
                "text/html", "UTF-8", null));

        }
    }
}
