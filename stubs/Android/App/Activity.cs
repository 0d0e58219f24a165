// Stand-in for Android.App of Mono.Android: Activity and Application with their lifecycle, run by the
// activity manager (ActivityManager below), and the manifest attributes the app declares.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public partial class Activity : ContextThemeWrapper
    {
        internal int m_RequestCode = -1;
        internal Activity m_Caller;
        internal Result m_ResultCode = Result.Canceled;
        internal Intent m_ResultData;
        internal bool m_Created, m_Resumed;
        View m_Content;
        Window m_Window;

        public Activity() { }
        protected Activity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Intent Intent { get; set; }
        public Application Application => Application.Current;
        public Window Window => m_Window ??= new Window(this);
        /// <summary>
        /// Always null in this stub; Android returns the action bar that the window's theme
        /// provides.
        /// </summary>
        public ActionBar ActionBar => null;
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed { get; internal set; }
        public virtual string Title { get; set; }
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        /// <summary>The view tree set with SetContentView.</summary>
        public View ContentView => m_Content;

        protected virtual void OnCreate(Bundle savedInstanceState) => ActivityManager.Lifecycle(this, "Created");
        protected virtual void OnStart() => ActivityManager.Lifecycle(this, "Started");
        protected virtual void OnRestart() { }
        protected virtual void OnResume() => ActivityManager.Lifecycle(this, "Resumed");
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() => ActivityManager.Lifecycle(this, "Paused");
        protected virtual void OnStop() => ActivityManager.Lifecycle(this, "Stopped");
        protected virtual void OnDestroy() => ActivityManager.Lifecycle(this, "Destroyed");
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Android.Content.PM.Permission[] grantResults) { }
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        /// <summary>
        /// Touches are neither routed to the window nor to OnTouchEvent here; Android's Activity
        /// dispatches them to its window first and falls back to OnTouchEvent.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev) => false;
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        internal void PerformCreate(Bundle b) => OnCreate(b);
        internal void PerformStart() => OnStart();
        internal void PerformRestart() => OnRestart();
        internal void PerformResume() { OnResume(); OnPostResume(); }
        internal void PerformPause() => OnPause();
        internal void PerformStop() => OnStop();
        internal void PerformDestroy() => OnDestroy();
        internal void PerformNewIntent(Intent i) => OnNewIntent(i);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));
        public virtual void SetContentView(View view) { m_Content = view; view?.AttachTo(this); }
        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params) { view.LayoutParameters = @params; SetContentView(view); }
        public T FindViewById<T>(int id) where T : View => m_Content?.FindViewById<T>(id);
        public View FindViewById(int id) => m_Content?.FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread) action(); else Looper.MainLooper.Enqueue(action);
        }
        public void RunOnUiThread(Java.Lang.IRunnable action) => RunOnUiThread(action.Run);

        public override void StartActivity(Intent intent) => ActivityManager.Start(intent, this, -1);
        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityManager.Start(intent, this, requestCode);
        public virtual void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);
        public void SetResult(Result resultCode) { m_ResultCode = resultCode; m_ResultData = null; }
        public void SetResult(Result resultCode, Intent data) { m_ResultCode = resultCode; m_ResultData = data; }
        public virtual void Finish() => ActivityManager.Finish(this);
        /// <summary>
        /// No animation is run in this stub; Android applies these animations to the next
        /// transition.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
    }

    public partial class Application : ContextWrapper
    {
        static Application s_Current;

        public Application() { s_Current ??= this; }
        protected Application(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { s_Current = this; }

        internal static Application Current => s_Current;
        /// <summary>The application context (Application.Context in Xamarin).</summary>
        public static Context Context => s_Current;
        public static System.Threading.SynchronizationContext SynchronizationContext { get; internal set; }

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }

        internal static readonly List<IActivityLifecycleCallbacks> s_Callbacks = new List<IActivityLifecycleCallbacks>();
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (s_Callbacks) s_Callbacks.Add(callback); }
        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (s_Callbacks) s_Callbacks.Remove(callback); }

        public partial interface IActivityLifecycleCallbacks : Android.Runtime.IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    public partial class ActionBar : Java.Lang.Object
    {
        public void Hide() { }
        public void Show() { }
    }

    /// <summary>The activity manager: the back stack of activities and their lifecycle.</summary>
    public static partial class ActivityManager
    {
        static readonly List<Activity> s_Stack = new List<Activity>();

        public static Activity Current { get { lock (s_Stack) return s_Stack.Count > 0 ? s_Stack[s_Stack.Count - 1] : null; } }
        public static Activity[] Stack { get { lock (s_Stack) return s_Stack.ToArray(); } }

        /// <summary>
        /// Only six steps are reported; OnActivitySaveInstanceState is never dispatched in this
        /// stub, while Android calls it when it saves an activity's state.
        /// </summary>
        internal static void Lifecycle(Activity a, string step)
        {
            Application.IActivityLifecycleCallbacks[] callbacks;
            lock (Application.s_Callbacks) callbacks = Application.s_Callbacks.ToArray();
            foreach (var c in callbacks)
            {
                switch (step)
                {
                    case "Created": c.OnActivityCreated(a, null); break;
                    case "Started": c.OnActivityStarted(a); break;
                    case "Resumed": c.OnActivityResumed(a); break;
                    case "Paused": c.OnActivityPaused(a); break;
                    case "Stopped": c.OnActivityStopped(a); break;
                    case "Destroyed": c.OnActivityDestroyed(a); break;
                }
            }
        }

        static ActivityAttribute Info(Type t) => (ActivityAttribute)Attribute.GetCustomAttribute(t, typeof(ActivityAttribute), false);

        /// <summary>Starts the Activity the intent names, on the UI thread, after the caller's current work.</summary>
        internal static void Start(Intent intent, Activity caller, int requestCode)
        {
            Type type = intent.ComponentType ?? Resolve(intent);
            if (type == null) throw new ActivityNotFoundException("No Activity found to handle " + intent);
            Looper.MainLooper.Enqueue(() => Launch(type, intent, caller, requestCode));
        }

        static Type Resolve(Intent intent)
        {
            // An implicit intent goes to the app's Activity whose IntentFilter lists its action.
            var app = Application.Current?.GetType().Assembly;
            if (app == null || intent.Action == null) return null;
            // Only this app's assembly is searched, only the action is compared and the first
            // match wins; Android also matches categories and data, looks at other installed apps
            // and offers a chooser when several match.
            foreach (var t in app.GetTypes())
                foreach (IntentFilterAttribute f in Attribute.GetCustomAttributes(t, typeof(IntentFilterAttribute)))
                    if (Array.IndexOf(f.Actions ?? new string[0], intent.Action) >= 0) return t;
            return null;
        }

        static void Launch(Type type, Intent intent, Activity caller, int requestCode)
        {
            var top = Current;
            if (top != null && top.GetType() == type && (Info(type)?.LaunchMode == Android.Content.PM.LaunchMode.SingleTop || (intent.Flags & ActivityFlags.SingleTop) != 0))
            {
                top.PerformPause();
                // The activity's Intent is replaced before OnNewIntent runs; on Android, Intent
                // keeps the old value unless the activity sets it itself.
                top.Intent = intent;
                top.PerformNewIntent(intent);
                top.PerformResume();
                return;
            }
            // ClearTask clears the stack here on its own; Android honours it only together with
            // NewTask.
            if ((intent.Flags & ActivityFlags.ClearTask) != 0) FinishAll();
            top = Current;
            if (top != null && top.m_Resumed) { top.PerformPause(); top.m_Resumed = false; }
            var a = (Activity)Activator.CreateInstance(type, true);
            a.Intent = intent;
            a.m_Caller = caller;
            a.m_RequestCode = requestCode;
            lock (s_Stack) s_Stack.Add(a);
            try
            {
                // savedInstanceState is always null because this stub never recreates activities;
                // Android passes the saved Bundle when it restores one.
                a.PerformCreate(null);
                a.m_Created = true;
                if (a.IsFinishing)
                {
                    // Finished in OnCreate: it is destroyed at once and the one below resumes.
                    lock (s_Stack) s_Stack.Remove(a);
                    a.PerformDestroy();
                    a.IsDestroyed = true;
                    if (top != null && !top.IsFinishing)
                    {
                        if (requestCode >= 0 && caller == top) top.PerformActivityResult(requestCode, a.m_ResultCode, a.m_ResultData);
                        top.PerformResume();
                        top.m_Resumed = true;
                    }
                    return;
                }
                a.PerformStart();
                a.PerformResume();
                a.m_Resumed = true;
            }
            catch
            {
                // The device would end the app; here the failed screen is dropped and the one below comes back.
                lock (s_Stack) s_Stack.Remove(a);
                a.IsDestroyed = a.IsFinishing = true;
                if (top != null && !top.IsFinishing) { top.PerformResume(); top.m_Resumed = true; }
                throw;
            }
            if (top != null)
            {
                top.PerformStop();
                if (Info(top.GetType())?.NoHistory == true && !top.IsFinishing) Finish(top);
            }
        }

        /// <summary>Finishes the activity: the rest of its lifecycle runs, and the one below comes back.</summary>
        internal static void Finish(Activity a)
        {
            if (a.IsFinishing) return;
            a.IsFinishing = true;
            if (!a.m_Created) return;
            Looper.MainLooper.Enqueue(() => Remove(a));
        }

        static void Remove(Activity a)
        {
            bool wasTop = Current == a;
            if (a.m_Resumed) { a.PerformPause(); a.m_Resumed = false; }
            // The finishing activity stops before the one below restarts. On Android the one below
            // resumes first, and the finishing one is stopped and destroyed afterwards.
            if (wasTop) a.PerformStop();
            lock (s_Stack) s_Stack.Remove(a);
            if (wasTop && Current is Activity below && !below.IsFinishing)
            {
                if (a.m_RequestCode >= 0 && a.m_Caller == below) below.PerformActivityResult(a.m_RequestCode, a.m_ResultCode, a.m_ResultData);
                below.PerformRestart();
                below.PerformStart();
                below.PerformResume();
                below.m_Resumed = true;
            }
            else if (a.m_RequestCode >= 0 && a.m_Caller != null && !a.m_Caller.IsFinishing)
                a.m_Caller.PerformActivityResult(a.m_RequestCode, a.m_ResultCode, a.m_ResultData);
            a.PerformDestroy();
            a.IsDestroyed = true;
            DropWindows(a);
        }

        /// <summary>A destroyed activity's dialogs and popups go with it (Android reports them as leaked windows).</summary>
        static void DropWindows(Activity a)
        {
            Dialog[] dialogs; lock (Dialog.Showing) dialogs = Dialog.Showing.FindAll(d => d.Context == a).ToArray();
            Android.Widget.PopupWindow[] popups; lock (Android.Widget.PopupWindow.Showing) popups = Android.Widget.PopupWindow.Showing.FindAll(p => p.ContentView?.m_Activity == a).ToArray();
            foreach (var d in dialogs) d.Dismiss();
            foreach (var p in popups) p.Dismiss();
        }

        internal static void FinishAll()
        {
            foreach (var a in Stack) a.IsFinishing = true;
            Looper.MainLooper.Enqueue(() =>
            {
                var top = Current;
                foreach (var a in Stack.Reverse())
                {
                    if (a.m_Resumed) { a.PerformPause(); a.m_Resumed = false; }
                    if (a == top) a.PerformStop();
                    lock (s_Stack) s_Stack.Remove(a);
                    a.PerformDestroy();
                    a.IsDestroyed = true;
                    DropWindows(a);
                }
            });
        }

        /// <summary>The Back key: the current Activity's OnBackPressed.</summary>
        public static void Back() => Current?.OnBackPressed();
    }

    public partial class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public bool Exported { get; set; }
        public bool HardwareAccelerated { get; set; }
        public string Icon { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly)]
    public sealed partial class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool HardwareAccelerated { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string Label { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Value { get; set; }
        public string Resource { get; set; }
    }
}
