/*
 * Exposes two JavaScript-callable actions for the About page. Each action first resolves the
 * weakly held host activity and delegate, then posts its work to the main thread. One action opens
 * the privacy screen with an empty parameter bundle; the other shows a localized toast about the
 * latest version.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace com.GarriLio.DravoRia.Controllers
{
    internal class AboutCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        public AboutCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate) { }

        [Java.Interop.Export, JavascriptInterface]
        public void DidPrivacy()
        {
            // Both weak targets must still be alive; if either has been collected, the call does
            // nothing.
            if (m_Host.TryGetTarget(out var FOwner) && m_HostDelegate.TryGetTarget(out var hostDelegate))
            {
                // WebView calls JavaScript interface methods on a background thread, so the
                // activity start is posted to the main thread.
                Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
                {
                    Intent intent = new Intent(FOwner, typeof(PrivacyViewController));
                    // An empty collection is converted here, so the privacy screen receives none
                    // of this page's parameters.
                    var extra = Types.RuntimeEnvironmentExtension.ToBundle(new System.Collections.Specialized.NameValueCollection());
                    intent.PutExtra(BUNDLE_PARAMETERS_KEY, extra);
                    FOwner.StartActivity(intent);
                });
            }
        }

        [Java.Interop.Export, JavascriptInterface]
        public void DidCheckLatestVersion()
        {
            if (m_Host.TryGetTarget(out var FOwner) && m_HostDelegate.TryGetTarget(out var hostDelegate))
            {
                Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
                {
                    Types.ToastExtension.ShowToast(Localizations.LocalizingLanguage.CAPTION_LATEST_VERSION);
                });
            }
        }
    }
}
