/*
 * A JavaScript-callable bridge for the language page. When a language is picked, it applies the
 * language through BusinessClient and shows a toast on failure. It then opens GuideViewController
 * on the UI thread with an empty parameters bundle and finishes the host. Nothing happens if
 * either the host or the delegate is no longer reachable.
 */
using System;
using Android.App;
using Android.Webkit;
using com.GarriLio.DravoRia.Businesses;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using Java.Interop;

namespace com.GarriLio.DravoRia.Controllers
{
    internal class SelectLanguageCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        public SelectLanguageCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate)
        {
        }

        /// <summary>
        /// These attributes make the method callable from page script through the name used when
        /// the bridge is registered.
        /// </summary>
        [Export]
        [JavascriptInterface]
        public void DidSelectLanguageWith(String language)
        {
            Activity FOwner;
            String FLanguage = language.ToString();
            IDidViewUpdateDelegate FHostDelegate;
            // The host and the delegate are only weakly held, so both must still exist before
            // anything is done.
            if(this.m_Host.TryGetTarget(out FOwner) && this.m_HostDelegate.TryGetTarget(out FHostDelegate))
            {
                if (!BusinessClient.DidChangeLanguage(FLanguage))
                    ToastExtension.ShowToast(LocalizingLanguage.ERR_CHANGE_LANGUAGE);
                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    Android.Content.Intent i = new Android.Content.Intent(FOwner, typeof(GuideViewController));
                    i.PutExtra(BUNDLE_PARAMETERS_KEY, new Android.OS.Bundle());
                    FOwner.StartActivity(i);
                    FOwner.Finish();
                });
            }
        }
    }
}
