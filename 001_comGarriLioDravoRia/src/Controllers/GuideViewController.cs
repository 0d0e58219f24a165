/*
 * Shows a guide page that leaves for the home screen only when its page script calls DidLanuch on
 * the bridge. The activity renders GuideView into HTML on each resume and ignores the back button.
 * The bridge, holding weak references to the activity, starts HomeViewController once and finishes
 * the guide.
 */
using System.Collections.Specialized;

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

using com.GarriLio.DravoRia.Types;
using Java.Interop;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Com.GarriLio.Backstage.UserService;

namespace com.GarriLio.DravoRia.Controllers
{
    internal class GuideCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        /// <summary>
        /// Set only after both weak references resolve. Later DidLanuch calls then return at once,
        /// so the home screen is started at most once per bridge instance.
        /// </summary>
        private bool m_IsLaunched;

        public GuideCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate) { }

        [Export, JavascriptInterfaceAttribute()]
        public void DidLanuch()
        {
            if (this.m_IsLaunched)
            {
                return;
            }
            Activity FOwner;
            IDidViewUpdateDelegate FHostDelegate;
            // If either the activity or its delegate has been collected, nothing happens and the
            // flag stays false, leaving a later call free to try again.
            if (base.m_Host.TryGetTarget(out FOwner)
                && base.m_HostDelegate.TryGetTarget(out FHostDelegate))
            {
                m_IsLaunched = true;
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    Intent intent = new Intent(FOwner, typeof(HomeViewController));
                    // The home activity is started with an empty parameter bundle under the shared
                    // key.
                    intent.PutExtra(BUNDLE_PARAMETERS_KEY, new Bundle());
                    FOwner.StartActivity(intent);
                    // Finishing the guide removes it from the back stack, so pressing back on the
                    // home screen does not return here.
                    FOwner.Finish();
                });
            }
        }
    }

    [Activity(Label = "GuideViewController", Theme = "@style/MainTheme")]
    public class GuideViewController : BaseActivity, IDidViewUpdateDelegate
    {
        internal WebView mWebView;
        private ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.BrowserViewController);
            mWebView = FindViewById<WebView>(Resource.Id.WebView);
            RuntimeEnvironmentExtension.InitializeWebView(mWebView);
            mWebView.AddJavascriptInterface(new GuideCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
        }
        protected override void OnResume()
        {
            base.OnResume();

            // Re-renders on every resume through the same path the bridge delegate uses.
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
            NameValueCollection clonedParameter = new NameValueCollection();
            foreach (string key in Parameters.AllKeys)
            {
                clonedParameter.Add(key, Parameters[key]);
            }

            DravoRia.Views.GuideView FSandbox
                = new Views.GuideView();
            // GuideView is rendered with no model, so the page content depends on neither
            // Parameters nor profile data.
            string FPage = FSandbox.GenerateString();

            MainThread.BeginInvokeOnMainThread(() =>
            {
                BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/", FPage, "text/html", "UTF-8", null);
            });
        }

        /// <summary>
        /// Left empty so the back button is swallowed; DidLanuch is the only way off this screen.
        /// </summary>
        public override void OnBackPressed()
        {
            
        }
    }
}
