/*
 * Exposes two methods to JavaScript running in a WebView; each opens ImageViewController with a
 * url and an index. Both first check that the weakly held host activity and its delegate are still
 * alive. They then build the parameter collection and start the activity on the UI thread. If
 * either target has been collected, the call does nothing.
 */
using System;
using System.Collections.Specialized;

using com.GarriLio.DravoRia.Types;

using Android.App;
using Android.Content;
using Android.Webkit;

namespace com.GarriLio.DravoRia.Controllers
{
    class MessageCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        public MessageCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate)
            : base(host, hostDelegate)
        {
        }


        /// <summary>
        /// Export and JavascriptInterface together make the method reachable from page script. The
        /// index sent to the image screen is fixed at "0".
        /// </summary>
        [Java.Interop.Export]
        [JavascriptInterface]
        public void DidAppearImageWith(string url)
        {
            Activity FOwner;
            IDidViewUpdateDelegate FHostDelegate;
            // Both weak targets must still resolve for the image screen to open.
            if (m_Host.TryGetTarget(out FOwner) && m_HostDelegate.TryGetTarget(out FHostDelegate))
            {
                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    String urlParameters = url.ToString();
                    NameValueCollection parameters = new NameValueCollection
                {
                    { "url", urlParameters },
                    { "index", "0" }
                };

                    Intent next = new Intent(FOwner, typeof(ImageViewController));
                    next.PutExtra(BUNDLE_PARAMETERS_KEY, parameters.ToBundle());
                    FOwner.StartActivity(next);
                });
            }
        }

        /// <summary>
        /// Works like DidAppearImageWith, but passes the caller's index through as text and stores
        /// urls unchanged under the "url" key.
        /// </summary>
        [Java.Interop.Export]
        [JavascriptInterface]
        public void DidAppearImageWithIndex(string urls, string index)
        {
            Activity FOwner;
            IDidViewUpdateDelegate FHostDelegate;

            if (m_Host.TryGetTarget(out FOwner) && m_HostDelegate.TryGetTarget(out FHostDelegate))
            {
                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    String urlParameters = urls.ToString();
                    NameValueCollection parameters = new NameValueCollection
                    {
                        { "url", urlParameters },
                        { "index", index.ToString() }
                    };

                    Intent next = new Intent(FOwner, typeof(ImageViewController));
                    next.PutExtra(BUNDLE_PARAMETERS_KEY, parameters.ToBundle());
                    FOwner.StartActivity(next);
                });
            }
        }
    }
}
