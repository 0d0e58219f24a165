/*
 * Exposes a Java class to .NET: key-name constants mirrored from Java fields, plus static methods
 * that forward to Java statics through JNI. Each call packs its arguments into a stack-allocated
 * JniArgumentValue array. It then invokes the Java method found by its "name.signature" key in the
 * shared _members table. The returned local reference becomes a managed string or list that takes
 * ownership of it. Java strings made for arguments are deleted in finally blocks, so local
 * references are released even when the call throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Statistic
{
    [Register("com/jalvabex/talnenex/sdk/statistic/LogBuilder", DoNotGenerateAcw = true)]
    public class LogBuilder : Java.Lang.Object
    {
        /// <summary>
        /// Each Register attribute ties a constant to the Java field of that name. C# const values
        /// are copied into calling assemblies at compile time, so if the Java value changes,
        /// callers keep the old value until they are rebuilt.
        /// </summary>
        [Register("KEY_AID")]
        public const string KeyAid = "aid";

        [Register("KEY_APPKEY")]
        public const string KeyAppkey = "appkey";

        [Register("KEY_CHANNEL")]
        public const string KeyChannel = "channel";

        [Register("KEY_END_TIME")]
        public const string KeyEndTime = "endtime";

        [Register("KEY_HASH")]
        public const string KeyHash = "key_hash";

        [Register("KEY_PACKAGE_NAME")]
        public const string KeyPackageName = "packagename";

        [Register("KEY_PLATFORM")]
        public const string KeyPlatform = "platform";

        [Register("KEY_START_TIME")]
        public const string KeyStartTime = "starttime";

        [Register("KEY_TYPE")]
        public const string KeyType = "type";

        [Register("KEY_VERSION")]
        public const string KeyVersion = "version";

        /// <summary>
        /// Declared as long to match the Java field's 64-bit type.
        /// </summary>
        [Register("MAX_INTERVAL")]
        public const long MaxInterval = 86400000L;

        /// <summary>
        /// One table of JNI class and method IDs for the whole type, which every member below
        /// resolves through; its class name string must match the Register attribute on the class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/statistic/LogBuilder", typeof(LogBuilder));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Handing the base Java.Lang.Object this type's table and class handle makes its JNI
        /// lookups target this Java class rather than java.lang.Object.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object; transfer says whether
        /// the wrapper takes over the incoming reference or leaves it to the caller.
        /// </summary>
        protected LogBuilder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe LogBuilder()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            // Handle is already non-zero when the Java object exists before this constructor body
            // runs, and creating a second instance would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // The three steps must stay in this order: allocate the Java object, bind its handle
            // to this wrapper, then run the Java constructor with the wrapper registered.
            var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(id, this, null);
        }

        [Register("getAppKey", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppKey(Android.Content.Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context is sent to Java as a null reference instead of failing here, so any
            // null handling happens in the Java method.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getAppKey.(Landroid/content/Context;)Ljava/lang/String;", args);
            // TransferLocalRef lets GetString copy the text and then release the returned local
            // reference, so nothing leaks per call.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getChannel", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetChannel(Android.Content.Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getChannel.(Landroid/content/Context;)Ljava/lang/String;", args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getPageLogs", "(Ljava/util/concurrent/CopyOnWriteArrayList;)Ljava/lang/String;", "")]
        public static unsafe string GetPageLogs(Java.Util.Concurrent.CopyOnWriteArrayList pages)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(pages == null ? IntPtr.Zero : pages.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getPageLogs.(Ljava/util/concurrent/CopyOnWriteArrayList;)Ljava/lang/String;", args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("getValidUploadLogs", "(Ljava/lang/String;)Ljava/util/List;", "")]
        public static unsafe IList<Org.Json.JSONArray> GetValidUploadLogs(string memoryLogs)
        {
            // The Java string is created before the try so the finally block can always delete it,
            // whether the call returns or throws.
            IntPtr nativeMemoryLogs = JNIEnv.NewString(memoryLogs);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMemoryLogs);
                var result = _members.StaticMethods.InvokeObjectMethod("getValidUploadLogs.(Ljava/lang/String;)Ljava/util/List;", args);
                // The returned java.util.List is wrapped rather than copied element by element,
                // and the wrapper owns the local reference from here on.
                return JavaList<Org.Json.JSONArray>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMemoryLogs);
            }
        }

        [Register("getVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetVersion(Android.Content.Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getVersion.(Landroid/content/Context;)Ljava/lang/String;", args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
