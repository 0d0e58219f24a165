/*
 * Forwards analytics calls from .NET to static methods of a Java class over JNI. Context-based
 * lifecycle hooks, page and event calls that take names, and setters for keys, channel, intervals
 * and flags all take the same path. Strings and dictionaries become JNI local references and go
 * into a stack array in the Java parameter order. The call goes through the shared _members table
 * with the exact "name.signature" key, and the local references are freed in finally. Apart from
 * that member table, the wrappers hold no state.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Statistic
{
    [Register("com/jalvabex/talnenex/sdk/statistic/WBAgent", DoNotGenerateAcw = true)]
    public class WBAgent : Java.Lang.Object
    {
        /// <summary>
        /// Being a const, this tag is copied into callers at compile time rather than read from
        /// Java.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "WBAgent";

        /// <summary>
        /// The shared table of JNI IDs for the Java class; each static wrapper below looks up its
        /// method here by name and signature string, so a key that doesn't match the Java signature
        /// fails only at call time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/statistic/WBAgent", typeof(WBAgent));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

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
        /// Used by the runtime to wrap an existing Java object; transfer decides who owns the
        /// incoming reference.
        /// </summary>
        protected WBAgent(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe WBAgent()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            // Skipped when a Java object is already bound, so a second Java instance is never
            // created for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The order is fixed: create the Java object, attach its handle, then finish
            // construction.
            var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(id, this, null);
        }

        [Register("onEvent", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
        public static unsafe void OnEvent(Java.Lang.Object obj, string eventId)
        {
            // Created before the try so the finally block can delete it on both normal return and
            // exception.
            IntPtr nativeEventId = JNIEnv.NewString(eventId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // obj may be any Java object; null is passed through as a null reference, not
                // rejected here.
                args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                args[1] = new JniArgumentValue(nativeEventId);
                _members.StaticMethods.InvokeVoidMethod("onEvent.(Ljava/lang/Object;Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEventId);
            }
        }

        /// <summary>
        /// The two onEvent overloads share a Java name and are told apart only by their signature
        /// strings, which must each match the Java parameter list exactly.
        /// </summary>
        [Register("onEvent", "(Ljava/lang/Object;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void OnEvent(Java.Lang.Object obj, string eventId, IDictionary<string, string> extend)
        {
            IntPtr nativeEventId = JNIEnv.NewString(eventId);
            // ToLocalJniHandle builds a java.util.Map local reference from the dictionary; it is
            // released in finally together with the event id string.
            IntPtr nativeExtend = JavaDictionary<string, string>.ToLocalJniHandle(extend);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                args[1] = new JniArgumentValue(nativeEventId);
                args[2] = new JniArgumentValue(nativeExtend);
                _members.StaticMethods.InvokeVoidMethod("onEvent.(Ljava/lang/Object;Ljava/lang/String;Ljava/util/Map;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEventId);
                JNIEnv.DeleteLocalRef(nativeExtend);
            }
        }

        [Register("onKillProcess", "()V", "")]
        public static unsafe void OnKillProcess()
        {
            // With no parameters there is nothing to marshal, so a null argument pointer is
            // passed.
            _members.StaticMethods.InvokeVoidMethod("onKillProcess.()V", null);
        }

        [Register("onPageEnd", "(Ljava/lang/String;)V", "")]
        public static unsafe void OnPageEnd(string pageName)
        {
            // Each call makes a fresh Java string and deletes it afterwards; nothing is cached
            // between page calls.
            IntPtr nativePageName = JNIEnv.NewString(pageName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePageName);
                _members.StaticMethods.InvokeVoidMethod("onPageEnd.(Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePageName);
            }
        }

        [Register("onPageStart", "(Ljava/lang/String;)V", "")]
        public static unsafe void OnPageStart(string pageName)
        {
            // Mirrors OnPageEnd step for step; only the Java method key differs.
            IntPtr nativePageName = JNIEnv.NewString(pageName);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePageName);
                _members.StaticMethods.InvokeVoidMethod("onPageStart.(Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePageName);
            }
        }

        [Register("onPause", "(Landroid/content/Context;)V", "")]
        public static unsafe void OnPause(Android.Content.Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context goes to Java as a null reference; no check is made on the managed
            // side.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            _members.StaticMethods.InvokeVoidMethod("onPause.(Landroid/content/Context;)V", args);
        }

        [Register("onResume", "(Landroid/content/Context;)V", "")]
        public static unsafe void OnResume(Android.Content.Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Same marshaling as OnPause, only the target method key differs.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            _members.StaticMethods.InvokeVoidMethod("onResume.(Landroid/content/Context;)V", args);
        }

        [Register("onStop", "(Landroid/content/Context;)V", "")]
        public static unsafe void OnStop(Android.Content.Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Same marshaling as OnPause and OnResume, forwarding to the stop hook.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            _members.StaticMethods.InvokeVoidMethod("onStop.(Landroid/content/Context;)V", args);
        }

        [Register("openActivityDurationTrack", "(Z)V", "")]
        public static unsafe void OpenActivityDurationTrack(bool open)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The bool is sent as a JNI boolean, matching the Z in the signature.
            args[0] = new JniArgumentValue(open);
            _members.StaticMethods.InvokeVoidMethod("openActivityDurationTrack.(Z)V", args);
        }

        [Register("registerApptoAd", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void RegisterApptoAd(Android.Content.Context context, string appKey, string channel, IDictionary<string, string> extend)
        {
            // All three local references are made before the try, so the finally block can release
            // each of them whether the Java call returns or throws.
            IntPtr nativeAppKey = JNIEnv.NewString(appKey);
            IntPtr nativeChannel = JNIEnv.NewString(channel);
            IntPtr nativeExtend = JavaDictionary<string, string>.ToLocalJniHandle(extend);
            try
            {
                // The argument order Context, String, String, Map must follow the signature
                // string, since JNI matches arguments by position only.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(nativeAppKey);
                args[2] = new JniArgumentValue(nativeChannel);
                args[3] = new JniArgumentValue(nativeExtend);
                _members.StaticMethods.InvokeVoidMethod("registerApptoAd.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppKey);
                JNIEnv.DeleteLocalRef(nativeChannel);
                JNIEnv.DeleteLocalRef(nativeExtend);
            }
        }

        [Register("setAppKey", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetAppKey(string appkey)
        {
            IntPtr nativeAppkey = JNIEnv.NewString(appkey);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeAppkey);
                _members.StaticMethods.InvokeVoidMethod("setAppKey.(Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppkey);
            }
        }

        [Register("setChannel", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetChannel(string channel)
        {
            IntPtr nativeChannel = JNIEnv.NewString(channel);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeChannel);
                _members.StaticMethods.InvokeVoidMethod("setChannel.(Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeChannel);
            }
        }

        [Register("setDebugMode", "(ZZ)V", "")]
        public static unsafe void SetDebugMode(bool isLogEnable, bool isGzip)
        {
            // Both parameters are JNI booleans, so swapping them would still pass the signature
            // and silently swap their meanings; the order is log flag first, compression flag
            // second.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(isLogEnable);
            args[1] = new JniArgumentValue(isGzip);
            _members.StaticMethods.InvokeVoidMethod("setDebugMode.(ZZ)V", args);
        }

        [Register("setForceUploadInterval", "(J)V", "")]
        public static unsafe void SetForceUploadInterval(long interval)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The long goes through unchanged as a JNI long; any range or unit rule is applied by
            // the Java method, since nothing is checked here.
            args[0] = new JniArgumentValue(interval);
            _members.StaticMethods.InvokeVoidMethod("setForceUploadInterval.(J)V", args);
        }

        [Register("setNeedGzip", "(Z)V", "")]
        public static unsafe void SetNeedGzip(bool needGizp)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Passed straight through as a JNI boolean.
            args[0] = new JniArgumentValue(needGizp);
            _members.StaticMethods.InvokeVoidMethod("setNeedGzip.(Z)V", args);
        }

        [Register("setSessionContinueMillis", "(J)V", "")]
        public static unsafe void SetSessionContinueMillis(long interval)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Like the other interval setters, the value is forwarded without a check on the
            // managed side.
            args[0] = new JniArgumentValue(interval);
            _members.StaticMethods.InvokeVoidMethod("setSessionContinueMillis.(J)V", args);
        }

        [Register("setUploadInterval", "(J)V", "")]
        public static unsafe void SetUploadInterval(long interval)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Forwarded unchanged; the Java side receives exactly the 64-bit value given.
            args[0] = new JniArgumentValue(interval);
            _members.StaticMethods.InvokeVoidMethod("setUploadInterval.(J)V", args);
        }

        [Register("uploadAppLogs", "(Landroid/content/Context;)V", "")]
        public static unsafe void UploadAppLogs(Android.Content.Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context becomes a null Java reference, as in the lifecycle hooks.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            _members.StaticMethods.InvokeVoidMethod("uploadAppLogs.(Landroid/content/Context;)V", args);
        }
    }
}
