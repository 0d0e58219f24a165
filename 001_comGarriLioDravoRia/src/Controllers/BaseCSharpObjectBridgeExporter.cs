/*
 * Serves as the base for objects exposed to WebView JavaScript. Deriving from Java.Lang.Object
 * lets instances be registered as Java interfaces. It holds the host activity and update delegate
 * only weakly, and defines the bundle key used to pass screen parameters.
 */
using System;

using Android.App;
using Android.Content.PM;

using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

namespace com.GarriLio.DravoRia.Controllers
{
    internal class BaseCSharpObjectBridgeExporter : Java.Lang.Object
    {
        public const string BUNDLE_PARAMETERS_KEY = "BUNDLE_PARAMETERS_KEY";
        /// <summary>
        /// Weak references keep the registered bridge from holding the activity alive; subclasses
        /// must call TryGetTarget and handle a collected target.
        /// </summary>
        protected WeakReference<Activity> m_Host;
        protected WeakReference<IDidViewUpdateDelegate> m_HostDelegate;
        protected ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        public BaseCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate)
        {
            this.m_Host = new WeakReference<Activity>(host);
            this.m_HostDelegate = new WeakReference<IDidViewUpdateDelegate>(hostDelegate);
        }
    }
}
