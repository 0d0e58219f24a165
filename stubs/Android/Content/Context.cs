// Stand-in for Android.Content of Mono.Android: Context and its folders under the data folder, Intent,
// broadcasts and SharedPreferences (kept as a JSON file under <data>/shared_prefs).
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

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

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

    public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, Append = 32768, MultiProcess = 4 }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, MultipleTask = 0x08000000,
        ClearTop = 0x04000000, ForwardResult = 0x02000000, ClearTask = 0x00008000, ReorderToFront = 0x00020000,
        GrantReadUriPermission = 1, GrantWriteUriPermission = 2,
    }

    public partial class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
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
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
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
        public bool HasAction(string action) => Actions.Contains(action);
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

    public partial interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        ISharedPreferencesEditor Edit();
    }

    public partial interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    /// <summary>SharedPreferences kept in memory and written to <data>/shared_prefs/NAME.json on commit.</summary>
    sealed partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> s_Open = new Dictionary<string, SharedPreferences>();
        readonly string m_File;
        readonly Dictionary<string, object> m_Values;

        SharedPreferences(string file)
        {
            m_File = file;
            m_Values = File.Exists(file)
                ? Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(file)) ?? new Dictionary<string, object>()
                : new Dictionary<string, object>();
        }

        internal static SharedPreferences Open(string name)
        {
            string file = Path.Combine(Context.DataDir, "shared_prefs", name + ".json");
            lock (s_Open)
            {
                if (!s_Open.TryGetValue(file, out var p)) s_Open[file] = p = new SharedPreferences(file);
                return p;
            }
        }

        T Get<T>(string key, T defValue)
        {
            lock (m_Values) return m_Values.TryGetValue(key, out var v) && v != null ? (T)Convert.ChangeType(v, typeof(T), System.Globalization.CultureInfo.InvariantCulture) : defValue;
        }

        public IDictionary<string, object> All { get { lock (m_Values) return new Dictionary<string, object>(m_Values); } }
        public bool Contains(string key) { lock (m_Values) return m_Values.ContainsKey(key); }
        public string GetString(string key, string defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences m_Owner;
            readonly Dictionary<string, object> m_Changes = new Dictionary<string, object>();
            bool m_Clear;
            public Editor(SharedPreferences owner) { m_Owner = owner; }
            ISharedPreferencesEditor Put(string key, object value) { m_Changes[key] = value; return this; }
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
            public ISharedPreferencesEditor Clear() { m_Clear = true; return this; }
            public void Apply() => Commit();
            public bool Commit()
            {
                var values = m_Owner.m_Values;
                lock (values)
                {
                    if (m_Clear) values.Clear();
                    foreach (var kv in m_Changes)
                        if (kv.Value == null) values.Remove(kv.Key); else values[kv.Key] = kv.Value;
                    Directory.CreateDirectory(Path.GetDirectoryName(m_Owner.m_File));
                    File.WriteAllText(m_Owner.m_File, Newtonsoft.Json.JsonConvert.SerializeObject(values));
                }
                return true;
            }
        }
    }
}
