// Stand-in for java.lang.Throwable, Exception, Enum and Class of Mono.Android as a binding calls them.
// A Throwable is a managed exception that is also a Java peer with a handle of its own.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers s_Members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public IntPtr Handle { get; private set; }

        public Throwable() : this((string)null) { }

        public Throwable(string message) : base(message)
        {
            Handle = JNIEnv.NewHandle(this);
        }

        /// <summary>
        /// Calls the base constructor with no message, so Message is the default .NET text;
        /// Mono.Android's Throwable takes it from the Java object.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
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

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value == IntPtr.Zero ? IntPtr.Zero : JNIEnv.Register(value, this);
        }

        /// <summary>
        /// Only calls Dispose(true); Mono.Android also deletes the JNI reference.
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

    public partial class Exception : Throwable
    {
        public Exception() { }

        public Exception(string message) : base(message) { }

        protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed partial class Class : Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
