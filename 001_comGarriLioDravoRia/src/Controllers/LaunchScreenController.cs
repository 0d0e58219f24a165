/*
 * Shows the splash layout, starts Umeng analytics, and then decides which screen comes next.
 * OnCreate sets the business language and the analytics configuration. OnResume runs
 * RuntimeEnvironment.Startup on a worker thread and follows it with a continuation. The
 * continuation stores a default language preference and reads the permission preference. On the UI
 * thread it opens PermissionViewController or HomeViewController, then finishes this activity.
 * Errors in either stage are logged and not thrown, and the continuation runs whatever the first
 * stage's outcome.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Umeng.Analytics;


namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// NoHistory keeps this activity off the back stack, so returning from the next screen does not
    /// show the splash again.
    /// </summary>
    [Activity(Theme = "@style/Launcher", MainLauncher = true, NoHistory = true, Name = "com.GarriLio.DravoRia.Controllers.LaunchScreenController", ScreenOrientation = ScreenOrientation.Portrait)]
    [IntentFilter(new [] { "android.intent.action.MAIN" }, Categories = new[] { "android.intent.category.DEFAULT" })]
    public class LaunchScreenController : BaseActivity
    {
        private static readonly string m_PageName = typeof(LaunchScreenController).Name;

        // The lookup may yield null, and every use below goes through the null-conditional
        // operator.
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        // Assigned in OnCreate, which runs before OnResume passes it to the analytics agent.
        private Android.Content.Context m_Context;
        // Created inside the worker task and disposed in the continuation's finally block, so it
        // lives only while routing is in progress.
        private System.Threading.Timer m_Timer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Sets the business client's language to "MN" before the layout is inflated.
            com.GarriLio.DravoRia.Businesses.BusinessClient.DidChangeLanguage("MN");

            int currentApiVersion = (int)Android.OS.Build.VERSION.SdkInt;

            SetContentView(Resource.Layout.LaunchScreenView);

            if (this.ActionBar != null)
                this.ActionBar.Hide();

            m_Context = this;

            // 初始化友盟
            MobclickAgent.UMAnalyticsConfig config = new MobclickAgent.UMAnalyticsConfig(this, "YOUR_UMENG_APP_KEY", "GoogleSearch", MobclickAgent.EScenarioType.EUmNormal);
            // The agent is configured here so that the OnResume/OnPause calls below can record
            // this activity's duration once tracking is switched on.
            MobclickAgent.StartWithConfigure(config);
            MobclickAgent.OpenActivityDurationTrack(true);
        }

        protected override void OnResume()
        {
            base.OnResume();

            MobclickAgent.OnResume(m_Context);

            // Startup runs off the UI thread, and so does the continuation, which is why both
            // navigation branches post their work through RunOnUIThread.
            Task.Run(() =>
            {
                m_Timer = new System.Threading.Timer((object state) =>
                {
                }, DateTime.Now, 0, 1000);
                try
                {
                    // 初始化配置
                    com.GarriLio.DravoRia.Types.RuntimeEnvironment.Startup();
                }
                catch (Exception e)
                {
                    m_Log?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, e);
                }
            }).ContinueWith((Task t) =>
            {
                try
                {
                    // Writes "MN" only when no language is stored, so an earlier choice survives
                    // later launches.
                    string language = PreferenceShelfManager.Instance?.Get("language");
                    if (string.IsNullOrEmpty(language))
                        PreferenceShelfManager.Instance?.Add("language", "MN");

                    string permission = PreferenceShelfManager.Instance.Get("permission");
                    // A missing or empty permission value routes to the permission screen, and any
                    // stored value goes straight to home. Both branches pass an empty parameter
                    // bundle and finish this activity.
                    if (string.IsNullOrEmpty(permission))
                    {
                        com.GarriLio.DravoRia.Types.RuntimeEnvironmentExtension.RunOnUIThread(() =>
                        {
                            Intent next = new Intent(this, typeof(PermissionViewController));
                            next.PutExtra("BUNDLE_PARAMETERS_KEY", new Bundle());
                            StartActivity(next);
                            Finish();
                        });
                    }
                    else
                    {
                        com.GarriLio.DravoRia.Types.RuntimeEnvironmentExtension.RunOnUIThread(() =>
                        {
                            Intent next = new Intent(this, typeof(HomeViewController));
                            next.PutExtra("BUNDLE_PARAMETERS_KEY", new Bundle());
                            StartActivity(next);
                            Finish();
                        });
                    }
                }
                catch (Exception e)
                {
                    m_Log?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, e);
                }
                finally
                {
                    // Runs whether navigation succeeded or threw, so the timer is released on
                    // every path through the continuation.
                    m_Timer.Dispose();
                }
            });
        }

        protected override void OnPause()
        {
            MobclickAgent.OnPause(this);
            base.OnPause();
        }

        // Back presses are swallowed, so the user cannot leave the splash before routing
        // completes.
        public override void OnBackPressed()
        {
        }
    }
}
