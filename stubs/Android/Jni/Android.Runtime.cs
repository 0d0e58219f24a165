// Stand-in for Android.Runtime of Mono.Android as a binding calls it: Register and GeneratedEnum,
// XAPeerMembers, JNIEnv, JNINativeWrapper, JValue, JavaList<T> and JavaDictionary<K,V>. A peer or a
// managed value (string, array, list) is kept under a handle of its own, so the handle gives it back;
// calls into Java run what JavaSide defines, else return null, 0 or false.
using System;
using System.Collections.Generic;
using System.Threading;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
        /// <summary>
        /// The isInterface flag is dropped here, whereas Mono.Android passes it on to the base peer
        /// members.
        /// </summary>
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface) : base(jniPeerTypeName, managedPeerType) { }
    }

    public struct JValue
    {
        readonly long value;

        public JValue(IntPtr value) { this.value = (long)value; }
        public JValue(bool value) { this.value = value ? 1 : 0; }
        public JValue(int value) { this.value = value; }
        public JValue(long value) { this.value = value; }
        public JValue(IJavaObject value) { this.value = value == null ? 0 : (long)value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Hands back the same delegate, whereas Mono.Android wraps it so that an exception thrown
        /// in a Java callback is caught and raised through AndroidEnvironment.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) { return dlg; }
    }

    public static unsafe class JNIEnv
    {
        static long s_NextHandle;
        static readonly Dictionary<IntPtr, WeakReference<object>> s_Peers = new Dictionary<IntPtr, WeakReference<object>>();
        static readonly Dictionary<IntPtr, object> s_Values = new Dictionary<IntPtr, object>();

        /// <summary>A handle of its own for a new peer (or class, or method), which finds the peer again.</summary>
        internal static IntPtr NewHandle(object peer)
        {
            var handle = new IntPtr(Interlocked.Increment(ref s_NextHandle));
            return peer == null ? handle : Register(handle, peer);
        }

        internal static IntPtr Register(IntPtr handle, object peer)
        {
            lock (s_Peers)
                s_Peers[handle] = new WeakReference<object>(peer);
            return handle;
        }

        internal static object GetPeer(IntPtr handle)
        {
            lock (s_Peers)
                return handle != IntPtr.Zero && s_Peers.TryGetValue(handle, out var peer) && peer.TryGetTarget(out var target) ? target : null;
        }

        /// <summary>Keeps a managed value (string, array, list, map) under a new local handle.</summary>
        internal static IntPtr NewValue(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            var handle = NewHandle(null);
            lock (s_Values)
                s_Values[handle] = value;
            return handle;
        }

        internal static T GetValue<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            lock (s_Values)
            {
                if (!s_Values.TryGetValue(handle, out var value))
                    return null;
                if (transfer != JniHandleOwnership.DoNotTransfer)
                    s_Values.Remove(handle);
                return value as T;
            }
        }

        public static IntPtr NewString(string text) { return NewValue(text); }

        public static string GetString(IntPtr value, JniHandleOwnership transfer) { return GetValue<string>(value, transfer); }

        public static IntPtr NewArray<T>(T[] array) { return NewValue(array?.Clone()); }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (GetValue<T[]>(src, JniHandleOwnership.DoNotTransfer) is T[] source)
                Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
        }

        /// <summary>
        /// element_type is not used, so the array comes back as it was stored rather than converted
        /// to that element type.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            return GetValue<Array>(array_ptr, transfer);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            lock (s_Values)
                s_Values.Remove(jobject);
        }

        public static void DeleteGlobalRef(IntPtr jobject) { DeleteLocalRef(jobject); }

        /// <summary>
        /// Gives back the same handle, whereas JNI makes a new global reference that is deleted
        /// apart from the local one; here either delete drops a value stored under that handle.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) { return jobject; }

        public static IntPtr GetObjectClass(IntPtr jobject) { return IntPtr.Zero; }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) { return false; }

        public static string GetClassNameFromInstance(IntPtr jobject) { return GetPeer(jobject)?.GetType().FullName; }

        /// <summary>
        /// Always zero, where JNI looks the method up and raises NoSuchMethodError for an unknown
        /// name or signature.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) { return IntPtr.Zero; }

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters) { return NewHandle(null); }

        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters) { }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { return IntPtr.Zero; }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { return false; }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return 0; }
    }

    /// <summary>A java.util.List seen from managed code; the list itself is kept under the handle.</summary>
    public class JavaList<T> : Java.Lang.Object
    {
        public static IntPtr ToLocalJniHandle(IList<T> items) { return JNIEnv.NewValue(items); }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) { return JNIEnv.GetValue<IList<T>>(handle, transfer); }
    }

    /// <summary>A java.util.Map seen from managed code; the map itself is kept under the handle.</summary>
    public class JavaDictionary<K, V> : Java.Lang.Object
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) { return JNIEnv.NewValue(dictionary); }

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) { return JNIEnv.GetValue<IDictionary<K, V>>(handle, transfer); }
    }
}
