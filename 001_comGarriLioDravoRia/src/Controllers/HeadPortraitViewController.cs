/*
 * Hosts the head-portrait editing page. OnCreate hides the title and action bars, reads string
 * parameters from the intent, wires the close button and configures a JavaScript-enabled WebView.
 * The HeadPortraitCSharpObjectBridgeExporter is registered as its bridge. DidViewUpdate runs on
 * every resume and is also called by the bridge after a nickname or photo change. It renders
 * HeadPortraitView from the current profile, including the generic and head-portrait file
 * locations, and loads it on the main thread.
 */
using System.Collections.Specialized;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Webkit;
using Android.Graphics;

using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(Label = "HeadPortraitViewController", Theme = "@style/MainTheme")]
    public class HeadPortraitViewController : BaseActivity, IDidViewUpdateDelegate
    {
        internal WebView mWebView;
        private ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        private ImageButton mRightBarButtonItem;

        /// <summary>
        /// The new modifier hides an inherited member of the same name. The activity is started
        /// with an empty bundle under BUNDLE_PARAMETERS_KEY; tracing OnCreate, that bundle has no
        /// keys, so Parameters ends up empty.
        /// </summary>
        public static new void CreateInstance(Activity owner, IDidViewUpdateDelegate host, NameValueCollection parameters)
        {
            Intent intent = new Intent(owner, typeof(HeadPortraitViewController));
            intent.PutExtra("BUNDLE_PARAMETERS_KEY", new Bundle());
            owner.StartActivity(intent);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // RequestFeature has to come before SetContentView, or Android rejects the request.
            Window.RequestFeature(WindowFeatures.NoTitle);
            // The transparent, under-the-status-bar layout applies only on API 21 and up, where
            // SetStatusBarColor exists.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Color.Transparent);
            }

            SetContentView(Resource.Layout.AboutController);
            if (ActionBar != null)
            {
                ActionBar.Hide();
            }

            Bundle extras = base.Intent.Extras;
            NameValueCollection nv = new NameValueCollection();
            // Missing extras or a missing inner bundle leave Parameters empty. Values are read
            // with GetString.
            if (extras?.KeySet() != null)
            {
                Bundle ps = extras.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (ps?.KeySet() != null)
                {
                    foreach (string key in ps.KeySet())
                    {
                        nv.Add(key, ps.GetString(key));
                    }
                }
            }
            this.Parameters = nv;

            // Setup top bar
            this.mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.TitleBarLeftImageButton);
            // Closing here saves nothing; edits are committed only through the bridge calls.
            mLeftBarButtonItem.Click += delegate 
            {
                Finish();
            };
            mTitle = FindViewById<TextView>(Resource.Id.TitleBarLabel);
            this.mTitle.TextAlignment = global::Android.Views.TextAlignment.Gravity;
            this.mTitle.Text = LocalizingLanguage.TITLE_AVATAR;


            mWebView = FindViewById<WebView>(Resource.Id.AboutContent);
            // JavaScript is required for the page to reach the bridge registered at the end of
            // OnCreate.
            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.Settings.BuiltInZoomControls = false;
            mWebView.Settings.UseWideViewPort = true;
            mWebView.Settings.SetSupportMultipleWindows(true);
            mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            mWebView.Settings.LightTouchEnabled = true;
            mWebView.Settings.LoadWithOverviewMode = true;
            mWebView.Settings.AllowContentAccess = true;
            mWebView.Settings.AllowFileAccess = true;
            // File-URL pages are kept from reading other files or cross-origin content.
            mWebView.Settings.AllowFileAccessFromFileURLs = false;
            mWebView.Settings.AllowUniversalAccessFromFileURLs = false;
            mWebView.Settings.DatabaseEnabled = true;
            mWebView.Settings.DomStorageEnabled = true;
            mWebView.Settings.LoadsImagesAutomatically = true;
            mWebView.Settings.DomStorageEnabled = true;
            mWebView.Settings.BlockNetworkImage = false;
            mWebView.Settings.BlockNetworkLoads = false;
            mWebView.Settings.MixedContentMode = MixedContentHandling.CompatibilityMode;
            mWebView.Settings.DatabaseEnabled = true;
            mWebView.Settings.SetAppCacheEnabled(true);//设置缓存
            mWebView.Settings.SetAppCacheMaxSize(1024 * 1024 * 8);//设置缓冲大小，我们设定8M

            // The bridge gets this activity as both host and update delegate. After a successful
            // nickname change it finishes this activity; after an avatar upload it calls
            // DidViewUpdate.
            mWebView.AddJavascriptInterface(new HeadPortraitCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Rendering on resume means the page reflects profile changes made while another
            // screen was on top.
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

        // Start of IDidViewUpdateDelegate implement                
        public void DidViewUpdate()
        {
            // Besides the profile data, this model carries the generic profile and head-portrait
            // file locations from ProfileShelfManager.
            ProfileModel profileModel
                = new ProfileModel
                {
                    GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                    DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                    Data = ProfileShelfManager.Instance.My,
                    GenericProfileUrl = ProfileShelfManager.Instance.GenericProfileLocation,
                    HeadPortraitFileNameUrl = ProfileShelfManager.Instance.HeadPortraitFileLocation
                };
            //将model带值到HTML的_View页面，再读取HTML的_Layout页面，生成FPage后展示在Android UI上
            DravoRia.Views.HeadPortraitView FSandbox
                = new Views.HeadPortraitView { Model = profileModel };
            string FPage = FSandbox.GenerateString();

            string path = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);
            // The bridge may call DidViewUpdate from a background continuation, so the WebView
            // load is always posted to the main thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Relative references in the HTML resolve against the app's baseurls asset folder.
                BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/", FPage, "text/html", "UTF-8", null);
            });
        }
    }
}
