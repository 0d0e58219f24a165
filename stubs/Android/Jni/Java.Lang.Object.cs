// Stand-in for Java.Lang.Object of Mono.Android: the managed peer of a Java object. A peer keeps a
// handle of its own, and the handle finds the peer again (or wraps an object that JavaSide made).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IDisposable, Android.Runtime.IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers s_Members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public IntPtr Handle { get; private set; }

        public Object()
        {
            Handle = JNIEnv.NewHandle(this);
        }

        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            // transfer is ignored here, unlike Mono.Android.
            Handle = handle == IntPtr.Zero ? JNIEnv.NewHandle(this) : JNIEnv.Register(handle, this);
        }

        public virtual JniPeerMembers JniPeerMembers
        {
            get { return s_Members; }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return JniPeerMembers.JniPeerType.PeerReference.Handle; }
        }

        protected virtual Type ThresholdType
        {
            get { return GetType(); }
        }

        protected void SetHandle(IntPtr value, Android.Runtime.JniHandleOwnership transfer)
        {
            Handle = value == IntPtr.Zero ? IntPtr.Zero : JNIEnv.Register(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return JavaSide.GetObject(handle, transfer, typeof(T)) as T;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>
        /// Only calls Dispose(true); Mono.Android also deletes the JNI reference, while here the
        /// handle still finds this object until it is collected.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }
}
