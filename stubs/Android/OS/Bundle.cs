// Stand-in for Android.OS of Mono.Android: Bundle, Parcel and Parcelable, Build and Process.
using System;
using System.Collections.Generic;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        /// <summary>
        /// A value stored by PutInt comes back from Get as a Java.Lang.String of its digits, not
        /// the Java.Lang.Integer that Mono.Android gives.
        /// </summary>
        internal readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) PutAll(b); }
        protected Bundle(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public ICollection<string> KeySet() => m_Values.Keys;
        public bool ContainsKey(string key) => m_Values.ContainsKey(key);
        public void PutAll(Bundle b) { foreach (var kv in b.m_Values) m_Values[kv.Key] = kv.Value; }
        public Java.Lang.Object Get(string key) => m_Values.TryGetValue(key, out var v) ? v as Java.Lang.Object ?? new Java.Lang.String(v?.ToString()) : null;
        internal object GetRaw(string key) => m_Values.TryGetValue(key, out var v) ? v : null;
        internal void PutRaw(string key, object value) => m_Values[key] = value;

        public void PutString(string key, string value) => m_Values[key] = value;
        public void PutInt(string key, int value) => m_Values[key] = value;
        public void PutBundle(string key, Bundle value) => m_Values[key] = value;

        /// <summary>
        /// Any stored value is turned into text here, so a value put with PutInt returns its
        /// digits, whereas Android's getString returns null for a value that is not a string.
        /// </summary>
        public string GetString(string key) => GetRaw(key)?.ToString();
        public string GetString(string key, string defaultValue) => GetRaw(key)?.ToString() ?? defaultValue;
        public Bundle GetBundle(string key) => GetRaw(key) as Bundle;
        public Java.Lang.Object GetParcelable(string key) => GetRaw(key) as Java.Lang.Object;

        public override string ToString() => "Bundle[" + string.Join(", ", System.Linq.Enumerable.Select(m_Values, kv => kv.Key + "=" + kv.Value)) + "]";
    }

    public sealed partial class Parcel : Java.Lang.Object
    {
        internal Parcel(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial interface IParcelable : Android.Runtime.IJavaObject { }
    public partial interface IParcelableCreator : Android.Runtime.IJavaObject { }

    [Flags]
    public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

    public enum BuildVersionCodes
    {
        Base = 1, IceCreamSandwich = 14, JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18, Kitkat = 19,
        Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27, P = 28, Q = 29,
    }

    public static partial class Build
    {
        public static string Manufacturer => "DravoRia";
        public static string Model => "Host";
        public static string Device => "host";

        public static partial class VERSION
        {
            /// <summary>
            /// Reports a fixed SDK level instead of the running device's.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
            public static string Release => "9";
            public static int Sdk => 28;
        }
    }

    public static partial class Process
    {
        /// <summary>Set once the app has asked to end its process; the host ends the run then.</summary>
        public static bool Killed { get; internal set; }
        public static int MyPid() => Environment.ProcessId;
        /// <summary>
        /// The pid argument is ignored: any call marks the process killed and finishes every
        /// activity, unlike Android, which ends only the process with that id.
        /// </summary>
        public static void KillProcess(int pid)
        {
            Killed = true;
            Android.App.ActivityManager.FinishAll();
        }
    }
}

namespace Android.OS
{
    public partial interface IBinder : Android.Runtime.IJavaObject { }
    sealed partial class Binder : Java.Lang.Object, IBinder { internal static readonly Binder Window = new Binder(); }
}

namespace Android.Views
{
    public partial class View
    {
        public Android.OS.IBinder WindowToken => m_Activity == null ? null : Android.OS.Binder.Window;
    }
}
