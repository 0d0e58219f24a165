/*
 * Shows a registration page for the current user's profile in a full-screen web view, with a left
 * bar button that closes the screen. OnCreate copies the entries of the BUNDLE_PARAMETERS_KEY
 * bundle extra into Parameters, configures the WebView and attaches a BusinessHybridWebViewClient
 * bound to this activity and view. OnResume rebuilds Parameters from the same extra and calls
 * DidViewUpdate. That method fills a ProfileModel from the profile store, the display settings and
 * the runtime environment, renders a RegisterView to HTML, and loads the HTML on the UI thread
 * with the baseurls asset folder as the base URL.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using System;
using System.Collections.Specialized;
using System.Text;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(Label = "RegisterViewController")]
    public class RegisterViewController : BaseActivity, IDidViewUpdateDelegate
    {
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        private WebView mWebView;
        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        private ImageButton mRightBarButtonItem;
        /// <summary>
        /// Created once in OnCreate and kept for the life of the activity as the WebView's client.
        /// </summary>
        private BusinessHybridWebViewClient m_BusinessHybridWebViewClient;
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // This call must come before SetContentView, since Android refuses feature requests
            // after content is set.
            Window.RequestFeature(WindowFeatures.NoTitle);

            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Color.Transparent);
            }

            SetContentView(Resource.Layout.sub);
            if (ActionBar != null)
            {
                ActionBar.Hide();
            }

            // If the Intent has no extras or no nested parameters bundle, Parameters becomes an
            // empty collection rather than null. Each key is read with GetString, so any value
            // that is not a string is stored as null.
            var extras = Intent.Extras;
            var bundle = new NameValueCollection();

            if (extras?.KeySet() != null)
            {
                var bundle2 = extras.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (bundle2?.KeySet() != null)
                {
                    foreach (String key in bundle2.KeySet())
                    {
                        bundle.Add(key, bundle2.GetString(key));
                    }
                }
            }

            Parameters = bundle;

            mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.leftbarbuttonitem);
            mTitle = FindViewById<TextView>(Resource.Id.title);
            mRightBarButtonItem = FindViewById<ImageButton>(Resource.Id.rightbarbuttonitem);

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
            mWebView.Settings.SetAppCacheMaxSize(8 * 1024 * 1024);

            mTitle.TextAlignment = TextAlignment.Gravity;
            mLeftBarButtonItem.Click += (sender, e) =>
            {
                Finish();
            };

            // The client is attached after all the settings, so page navigation in this view goes
            // through it. It is given both the activity and the view it serves.
            m_BusinessHybridWebViewClient = new BusinessHybridWebViewClient(this, mWebView);
            mWebView.SetWebViewClient(m_BusinessHybridWebViewClient);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Replaces the collection built in OnCreate on every resume, so Parameters always
            // reflects the Intent the activity currently holds.
            Parameters = BusinessHybridWebViewClient.GetNameValueCollection(Intent.GetBundleExtra("BUNDLE_PARAMETERS_KEY"));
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
            // The model is rebuilt on every update, so the profile data, the display parameters
            // and the image-display switch are read fresh each time the page is rendered.
            var model = new Lanmevan.GarriLio.Foundation.ProfileModel()
            {
                Data = Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My,
                DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage()
            };
            RegisterView bodyView = new RegisterView() { Model = model };
            String FPage = bodyView.GenerateString();
            var basedURLString =
                        RuntimeEnvironment.GetPathUrl(
                            RuntimeEnvironment.BaseUrlsPath);
            // The load is posted to the UI thread because WebView calls must run there.
            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView,
                    "file:///android_asset/baseurls/", FPage, "text/html",
                    "UTF-8", null);
            });
        }
    }
}
