/*
 * Hosts a full-screen hybrid page. OnCreate hides the title and action bars, copies string extras
 * from the intent's nested parameter bundle into Parameters, wires the back button, and configures
 * the WebView with a JavaScript bridge and a custom client. Each OnResume calls DidViewUpdate,
 * which snapshots the current profile and runtime settings into a ProfileModel, renders
 * ForgetPasswordView to an HTML string and loads it on the main thread. The bridge receives this
 * activity as its update delegate, so it can trigger the same re-render.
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
    /// <summary>
    /// Implements IDidViewUpdateDelegate so the bridge object holding this activity can ask for a
    /// fresh render through DidViewUpdate.
    /// </summary>
    [Activity(Label = "ForgetPasswordViewController")]
    public class ForgetPasswordViewController : BaseActivity, IDidViewUpdateDelegate
    {
        internal WebView mWebView;
        private ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        /// <summary>
        /// Empty until OnCreate replaces it with the values read from the launching intent.
        /// </summary>
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        private ImageButton mRightBarButtonItem;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Android requires RequestFeature before SetContentView, so this call must stay ahead
            // of the layout inflation below.
            Window.RequestFeature(WindowFeatures.NoTitle);
            // SetStatusBarColor and the system-bar background flag exist only from API 21, so
            // older devices keep the default status bar. On newer ones the layout extends under a
            // transparent status bar.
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
            // If the intent carries no extras, or no inner bundle under that key, Parameters ends
            // up empty. Only string values are read, through GetString.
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
            // The left title-bar button closes this activity and returns to whatever started it.
            mLeftBarButtonItem.Click += delegate 
            {
                Finish();
            };
            this.mTitle = FindViewById<TextView>(Resource.Id.TitleBarLabel);
            this.mTitle.TextAlignment = global::Android.Views.TextAlignment.Gravity;
            this.mTitle.Text = LocalizingLanguage.TITLE_ABOUT;

            this.mWebView = FindViewById<WebView>(Resource.Id.AboutContent);
            // JavaScript must be on for the page to call the CSharpObjectBridge object registered
            // below.
            mWebView.Settings.JavaScriptEnabled = true;
            mWebView.Settings.BuiltInZoomControls = false;
            mWebView.Settings.UseWideViewPort = true;
            mWebView.Settings.SetSupportMultipleWindows(true);
            mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            mWebView.Settings.LightTouchEnabled = true;
            mWebView.Settings.LoadWithOverviewMode = true;
            mWebView.Settings.AllowContentAccess = true;
            mWebView.Settings.AllowFileAccess = true;
            // Pages loaded from file URLs may not read other files or cross-origin content, even
            // though file access itself is allowed.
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

            // This activity is passed as both host and update delegate, which lets bridge calls
            // reach back into DidViewUpdate.
            mWebView.AddJavascriptInterface(new AboutCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
            mWebView.SetWebViewClient(new BusinessHybridWebViewClient(this, mWebView));
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Re-renders on every resume, so returning from another screen shows current profile
            // data.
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
            ProfileModel profileModel
                = new ProfileModel
                {
                    Data = ProfileShelfManager.Instance.My,
                    DisplayParameter = DravoRia.Types.RuntimeEnvironmentExtension.GetDisplayParameter(),
                    GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                    IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage()
                };
            //将model带值到HTML的_View页面，再读取HTML的_Layout页面，生成FPage后展示在Android UI上
            DravoRia.Views.ForgetPasswordView FSandbox
                = new Views.ForgetPasswordView { Model = profileModel };
            // The whole page is produced as one string in memory; nothing is fetched from a URL
            // here.
            string FPage = FSandbox.GenerateString();

            string path = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);
            // WebView calls belong on the UI thread, so the load is posted there whichever thread
            // called DidViewUpdate.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // The asset base URL lets relative links, scripts and images in the generated HTML
                // resolve against the app's baseurls asset folder.
                BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/", FPage, "text/html", "UTF-8", null);
            });
        }
    }
}
