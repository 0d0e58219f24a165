using System;
using System.Collections.Generic;

using Android.App;
using Android.Graphics;
using Android.Net;
using Android.OS;

using com.GarriLio.DravoRia.Types;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using System.Reflection;
using Xamarin.Essentials;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using GarriLio.Backstage.ServiceFactory;
using GarriLio.Localization;
using Com.Tencent.MM.Opensdk.Openapi;
using Storage = Xamarin.Essentials.Preferences;
using Java.Lang;
using Android.Runtime;

namespace com.GarriLio.DravoRia
{
	[Application(Debuggable = false)]
	public class MainApplication : Application, Application.IActivityLifecycleCallbacks
    {
	    public class CrashHandler : Java.Lang.Object, Thread.IUncaughtExceptionHandler
		{
			// The system's handler, which ends the app once the error is logged.
			private readonly Thread.IUncaughtExceptionHandler m_DefaultHandler = Thread.DefaultUncaughtExceptionHandler;

			public void UncaughtException(Thread thread, Throwable err)
			{
				BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, err);
				m_DefaultHandler?.UncaughtException(thread, err);
			}
		}


		/// <summary>
		/// Constructor of application
		/// </summary>
		/// <param name="handle"></param>
		/// <param name="transer"></param>
		public MainApplication(IntPtr handle, Android.Runtime.JniHandleOwnership transer) : base(handle, transer)
		{
			// Register all backstage services.
			BackstageServiceFactory.Register(new global::GarriLio.Localization.LocalizeService());
			BackstageServiceFactory.Register(new global::GarriLio.Backstage.ServiceFactory.LoggingBackstageService());

			AppDomain.CurrentDomain.UnhandledException += this.HandleUnhandledException;
			AndroidEnvironment.UnhandledExceptionRaiser += OnUnhandledExceptionHandler;

			// Init Try-Catch handle
			Java.Lang.Thread.DefaultUncaughtExceptionHandler = new CrashHandler();
			Java.Lang.Thread.CurrentThread().UncaughtExceptionHandler = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
        }

		/// <summary>
		/// Execute when unhandled Exception handler received
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		protected void HandleUnhandledException(object sender, System.UnhandledExceptionEventArgs args)
		{
			BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, (System.Exception)args.ExceptionObject);
		}


		/// <summary>
		/// On Create application
		/// </summary>
		public override void OnCreate()
        {
			base.OnCreate();
#if !DEBUG
			AppCenter.Start("YOUR_APPCENTER_APP_SECRET",
				   typeof(Analytics), typeof(Crashes));
			Analytics.SetEnabledAsync(true);
			Crashes.SetEnabledAsync(true);
#endif

			Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this);
			this.RegisterActivityLifecycleCallbacks(this);
			

			WeChatSocialService.Instance.Register(this);
			QQSocialService.Initialize(this);
			TalnenexSocialService.Initialize(this);
			ZXing.Mobile.MobileBarcodeScanner.Initialize(this);
            
			var data = new Dictionary<string, string>
			{
				{"Device Id",  Plugin.DeviceInfo.CrossDeviceInfo.Current.Id},
				{"Manufacturer",  Plugin.DeviceInfo.CrossDeviceInfo.Current.Manufacturer},
				{"Model",  Plugin.DeviceInfo.CrossDeviceInfo.Current.Model},
				{"Platform",  Plugin.DeviceInfo.CrossDeviceInfo.Current.Platform.ToString()},
				{"Version",  Plugin.DeviceInfo.CrossDeviceInfo.Current.Version},
				{"AppVersion",  Plugin.DeviceInfo.CrossDeviceInfo.Current.AppVersion}
			};
			var logstr = this.GetType().FullName + "." + MethodInfo.GetCurrentMethod().Name;
			Analytics.TrackEvent(logstr, data);
		}


		/// <summary>
		/// On unhanded exception handle
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUnhandledExceptionHandler(object sender, RaiseThrowableEventArgs e)
        {
			BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, e.Exception);
			e.Handled = false;
		}


		/// <summary>
		/// On disposing
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			AndroidEnvironment.UnhandledExceptionRaiser -= OnUnhandledExceptionHandler;
			base.Dispose(disposing);
		}
		

		/// <summary>
		/// On terminate application
		/// </summary>
		public override void OnTerminate()
		{
			base.OnTerminate();
			WeChatSocialService.Instance.ApiClient.UnregisterApp();
			ZXing.Mobile.MobileBarcodeScanner.Uninitialize(this);
			this.UnregisterActivityLifecycleCallbacks(this);
		}


		#region Interface Event
		public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
		{
			Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
		}        
		public void OnActivityDestroyed(Activity activity) {}        
		public void OnActivityPaused(Activity activity) {}		
		public void OnActivityResumed(Activity activity) {
			Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
		}		
		public void OnActivitySaveInstanceState(Activity activity, Bundle outState) {}		
		public void OnActivityStarted(Activity activity) {
			Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
		}		
		public void OnActivityStopped(Activity activity) {}
		#endregion
	}
}
