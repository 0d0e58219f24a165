/*
 * Gives activities a shared lifecycle. OnCreate subscribes to three broadcast actions (account
 * status, language and location changes) through BoardcastManager, which forwards the action name
 * to the overridable OnBoardcast. It also records an analytics event carrying device details, and
 * OnDestroy unregisters the subscription. Permission results are handed to the permissions plugin
 * before the base handler runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Android.App;
using Android.Content.PM;
using Android.Runtime;

using Plugin.DeviceInfo;
using Plugin.Permissions;

using Microsoft.AppCenter.Analytics;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(Label = "BaseActivity")]
    public class BaseActivity : Activity
    {
        /// <summary>
        /// Re-exports the bridge constant so activities and bridges read and write parameters under
        /// the same bundle key.
        /// </summary>
        public const string BUNDLE_PARAMETERS_KEY = BaseCSharpObjectBridgeExporter.BUNDLE_PARAMETERS_KEY;
        protected Types.BoardcastManager m_BoardcastManager;
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            m_BoardcastManager = Types.BoardcastManager.Register(this, new string[]
            {
                "com.GarriLio.action.ACCOUNT_STATUS_CHANGED",
                "com.GarriLio.action.LANGUAGE_CHANGED",
                "com.GarriLio.action.LOCATION_CHANGED"
            },  OnBoardcast);

            var diProps = new Dictionary<string, string>()
            {
                { "Device Id", CrossDeviceInfo.Current.Id },
                { "Manufacturer", CrossDeviceInfo.Current.Manufacturer },
                { "Model", CrossDeviceInfo.Current.Model },
                { "Platform", CrossDeviceInfo.Current.Platform.ToString() },
                { "Version", CrossDeviceInfo.Current.Version },
                { "AppVersion", CrossDeviceInfo.Current.AppVersion }
            };

            // GetType gives the runtime subclass and GetCurrentMethod gives "OnCreate". For the
            // About screen, the event name is
            // "com.GarriLio.DravoRia.Controllers.AboutViewController.OnCreate".
            string name = GetType().FullName + "." + MethodBase.GetCurrentMethod().Name;
            Analytics.TrackEvent(name, diProps);
        }

        protected override void OnDestroy()
        {
            Types.BoardcastManager.Unregister(m_BoardcastManager);
            base.OnDestroy();
        }

        /// <summary>
        /// Ignores all actions by default; subclasses override it to react to the three registered
        /// broadcasts.
        /// </summary>
        protected virtual void OnBoardcast(string actionName)
        {
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // The plugin is fed first so its pending permission requests complete with these grant
            // results.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
