// Stand-in for Android.Content of Mono.Android: Context and its folders under the data folder, Intent and
// broadcasts.
using System;
using System.Collections.Generic;
using System.IO;
using Android.OS;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string InputMethodService = "input_method";

        protected Context() { }
        protected Context(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The data folder: $ANDROID_DATA_DIR, else "android-data" in the temp folder.</summary>
        public static string DataDir
        {
            get
            {
                var d = Environment.GetEnvironmentVariable("ANDROID_DATA_DIR");
                return string.IsNullOrEmpty(d) ? Path.Combine(Path.GetTempPath(), "android-data") : d;
            }
        }

        static Java.IO.File Folder(params string[] parts)
        {
            string path = Path.Combine(DataDir, Path.Combine(parts));
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public virtual Java.IO.File FilesDir => Folder("files");
        public virtual Java.IO.File CacheDir => Folder("cache");
        public virtual Java.IO.File CodeCacheDir => Folder("code_cache");
        public virtual Java.IO.File ExternalCacheDir => Folder("external", "cache");

        public virtual string PackageName => Android.App.Application.Current?.GetType().Assembly.GetName().Name;
        public virtual Context ApplicationContext => Android.App.Application.Context;
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Instance;
        public virtual Android.Content.Res.AssetManager Assets => Android.Content.Res.AssetManager.Instance;
        public virtual Android.Content.Res.Resources.Theme Theme => null;
        public string GetString(int resId) => Resources.GetString(resId);

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService: return Android.Views.LayoutInflater.From(this);
                case InputMethodService: return Android.Views.InputMethods.InputMethodManager.Instance;
                default: return null;
            }
        }

        public virtual void StartActivity(Intent intent) => Android.App.ActivityManager.Start(intent, null, -1);
        public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));


        // Broadcasts: receivers registered on any context get each matching broadcast on the UI thread.
        static readonly List<(BroadcastReceiver receiver, IntentFilter filter, Context owner)> s_Receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (s_Receivers) s_Receivers.Add((receiver, filter, this));
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (s_Receivers) s_Receivers.RemoveAll(r => r.receiver == receiver);
        }

        public virtual void SendBroadcast(Intent intent)
        {
            List<(BroadcastReceiver receiver, IntentFilter filter, Context owner)> targets;
            lock (s_Receivers) targets = s_Receivers.FindAll(r => r.filter.Actions.Contains(intent.Action));
            foreach (var t in targets)
                Looper.MainLooper.Enqueue(() => t.receiver.OnReceive(t.owner, intent));
        }
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }
        protected ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public Context BaseContext { get; private set; }
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, MultipleTask = 0x08000000,
        ClearTop = 0x04000000, ForwardResult = 0x02000000, ClearTask = 0x00008000, ReorderToFront = 0x00020000,
        GrantReadUriPermission = 1, GrantWriteUriPermission = 2,
    }

    public partial class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";

        Bundle m_Extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { ComponentType = type; }
        public Intent(Intent o) { Action = o.Action; Data = o.Data; ComponentType = o.ComponentType; Flags = o.Flags; if (o.m_Extras != null) m_Extras = new Bundle(o.m_Extras); }
        protected Intent(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The Activity class the intent names (its component).</summary>
        public Type ComponentType { get; set; }
        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public ActivityFlags Flags { get; set; }
        public Bundle Extras => m_Extras == null ? null : new Bundle(m_Extras);
        Bundle X => m_Extras ??= new Bundle();

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent PutExtra(string name, string value) { X.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { X.PutInt(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { X.PutBundle(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { X.PutRaw(name, value); return this; }

        public string GetStringExtra(string name) => m_Extras?.GetString(name);
        public Bundle GetBundleExtra(string name) => m_Extras?.GetBundle(name);
        public Java.Lang.Object GetParcelableExtra(string name) => m_Extras?.GetParcelable(name);

        public override string ToString() => "Intent { act=" + Action + " cmp=" + ComponentType?.FullName + " dat=" + Data + " }";
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        internal readonly List<string> Actions = new List<string>();
        public IntentFilter() { }
        public IntentFilter(string action) { Actions.Add(action); }
        public void AddAction(string action) => Actions.Add(action);
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        public abstract void OnReceive(Context context, Intent intent);
    }

    public partial interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }
}
