/*
 * Shows one web page inside an activity with a title bar and a back button. OnCreate unpacks the
 * nested bundle stored under "BUNDLE_PARAMETERS_KEY" in the intent extras into Parameters, binds
 * the views, configures the WebView and then calls DidViewUpdate. DidViewUpdate reads the "url"
 * parameter: without one it hands the WebView to BusinessHybridWebViewClient.DidLoadBusyView; with
 * one it fetches the page's HTML on a background task and passes it to
 * BusinessHybridWebViewClient.LoadDataWithBaseURL.
 */
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using com.GarriLio.DravoRia.Types;

namespace com.GarriLio.DravoRia.Controllers
{
    #region 指定参数
    [Activity(Label = "URLViewController")]
    public class URLViewController : BaseActivity, IDidViewUpdateDelegate
    {
        /// <summary>
        /// Keys looked up in Parameters; the caller must put them into the nested bundle, not
        /// directly into the intent extras.
        /// </summary>
        public const string PARAMETER_URL = "url";
        public const string PARAMETER_TITLE = "title";

        /// <summary>
        /// Starts as an empty collection so it is never null before OnCreate replaces it with the
        /// values read from the intent.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection Parameters { get; set; } = new System.Collections.Specialized.NameValueCollection();

        internal WebView mWebView;
        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;

        #region Default View Method

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // RequestFeature has to run before SetContentView; Android throws if a window feature
            // is requested after content is set.
            this.Window.RequestFeature(WindowFeatures.NoTitle);
            // SetStatusBarColor exists only from API 21, so older devices keep the default status
            // bar; on newer ones the layout draws under a transparent status bar.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                this.Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                this.Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                this.Window.SetStatusBarColor(Android.Graphics.Color.Transparent);
            }
            this.SetContentView(Resource.Layout.URLView);

            if (this.ActionBar != null)
                this.ActionBar.Hide();

            var bundleExtra = this.Intent.Extras;
            var parameters = new System.Collections.Specialized.NameValueCollection();
            // With no extras or no nested bundle the loop is skipped and Parameters stays empty,
            // which leads DidViewUpdate to the busy-view branch.
            if (bundleExtra?.KeySet() != null)
            {
                var paraValue = bundleExtra.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (paraValue?.KeySet() != null)
                {
                    foreach (var key in paraValue.KeySet())
                    {
                        // A bundle holds each key once, so every key gets exactly one value here.
                        parameters.Add(key, paraValue.GetString(key));
                    }
                }
            }
            this.Parameters = parameters;

            #region 绑定View
            this.mLeftBarButtonItem = this.FindViewById<ImageButton>(Resource.Id.URLView_BarLeftItem);
            this.mLeftBarButtonItem.Click += (sender, e) =>
            {
                this.Finish();
            };

            this.mTitle = this.FindViewById<TextView>(Resource.Id.URLView_BarTitle);
            this.mTitle.TextAlignment = TextAlignment.Gravity;
            // A missing title yields null, which leaves the title view empty.
            this.mTitle.Text = this.Parameters[PARAMETER_TITLE];
            this.mWebView = this.FindViewById<WebView>(Resource.Id.URLView_WebView);
            this.mWebView.Settings.JavaScriptEnabled = true;
            this.mWebView.Settings.BuiltInZoomControls = false;
            this.mWebView.Settings.UseWideViewPort = true;
            this.mWebView.Settings.SetSupportMultipleWindows(true);
            this.mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            this.mWebView.Settings.LightTouchEnabled = true;
            this.mWebView.Settings.LoadWithOverviewMode = true;
            this.mWebView.Settings.AllowContentAccess = true;
            this.mWebView.Settings.AllowFileAccess = true;
            // File URLs cannot read other files or other origins, while MixedContentMode below
            // lets pages served over HTTPS load HTTP resources.
            this.mWebView.Settings.AllowFileAccessFromFileURLs = false;
            this.mWebView.Settings.AllowUniversalAccessFromFileURLs = false;
            this.mWebView.Settings.DatabaseEnabled = true;
            this.mWebView.Settings.DomStorageEnabled = true;
            this.mWebView.Settings.LoadsImagesAutomatically = true;
            this.mWebView.Settings.DomStorageEnabled = true;
            this.mWebView.Settings.BlockNetworkImage = false;
            this.mWebView.Settings.BlockNetworkLoads = false;
            this.mWebView.Settings.MixedContentMode = MixedContentHandling.AlwaysAllow;
            this.mWebView.Settings.DatabaseEnabled = true;
            this.mWebView.Settings.SetAppCacheEnabled(true);//启用缓存
            // 1024 * 1024 * 8 = 8,388,608 bytes, the 8 MB limit noted.
            this.mWebView.Settings.SetAppCacheMaxSize(1024 * 1024 * 8);//缓存最大容量为8M
            #endregion

            // Runs last because it needs mWebView and Parameters, both set above.
            this.DidViewUpdate();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }


        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        #endregion

        #region IDidViewUpdateDelegate 成员
        /// <summary>
        /// Resolved from the factory once per activity instance, when the object is constructed,
        /// before OnCreate runs.
        /// </summary>
        private Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService m_Log = Lanmevan.GarriLio.Backstage.ServiceFactory.BackstageServiceFactory.GetBackstageService<Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService>();

        public void DidViewUpdate()
        {
            // Both a missing key and an empty value count as no link and take the busy-view
            // branch.
            var link = this.Parameters[PARAMETER_URL];
            if (string.IsNullOrEmpty(link))
            {
                BusinessHybridWebViewClient.DidLoadBusyView(this, this.mWebView, this.Parameters);
            }
            else
            {
                var usedLink = link;
                // Runs GetHtmlString on a thread-pool thread so OnCreate returns without waiting,
                // which means LoadDataWithBaseURL is also called off the UI thread, with the
                // activity passed along.
                System.Threading.Tasks.Task.Run(() =>
                {
                    var content = WebHelper.GetHtmlString(usedLink);
                    // Passes the requested link as the base URL together with the fetched content,
                    // MIME type text/html, encoding UTF-8 and a null final argument.
                    BusinessHybridWebViewClient.LoadDataWithBaseURL(this, this.mWebView, usedLink, content, "text/html", "UTF-8", null);
                });
            }
        }

        #endregion
    }
    #endregion
}
