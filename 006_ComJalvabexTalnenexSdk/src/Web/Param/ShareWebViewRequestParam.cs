/*
 * Wraps a Java request parameter class so managed code can construct it in several ways, set its
 * token, hash key, package name and message, and read or update its request URL. Each managed
 * member packs its arguments into JNI values and invokes the matching Java method through the peer
 * table in _members. For the methods Java may call back, a static n_ method receives raw JNI
 * handles, finds the managed peer and calls the managed member, so an override in a managed
 * subclass is reached from Java. Those callback delegates are built lazily by the Get…Handler
 * methods named in each Register attribute and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Web.Param
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']"
    [global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/web/param/ShareWebViewRequestParam", DoNotGenerateAcw=true)]
    public partial class ShareWebViewRequestParam : global::Com.Jalvabex.Talnenex.Sdk.Web.Param.BaseWebViewRequestParam
    {
        /// <summary>
        /// JNI class handle for this Java type, read from the shared peer table rather than looked
        /// up on each use.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this class's own table makes members inherited from the base parameter class
        /// resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Paired with ThresholdClass so the runtime can tell this exact type from a managed
        /// subclass when choosing how to dispatch a virtual call.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; no new Java object is
        /// created.
        /// </summary>
        protected ShareWebViewRequestParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/constructor[@name='ShareWebViewRequestParam' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe ShareWebViewRequestParam ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java side created the object and is activating this
            // peer, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // With no constructor arguments the argument pointer is null; GetType() lets a managed
            // subclass be created as its own Java type.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The handle must be set before FinishCreateInstance runs the Java constructor, so
            // callbacks that constructor makes into overridden members find this peer.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/constructor[@name='ShareWebViewRequestParam' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ShareWebViewRequestParam (global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null context is sent as a zero handle, which Java sees as null.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            const string __id = "(Landroid/content/Context;)V";
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/constructor[@name='ShareWebViewRequestParam' and count(parameter)=7 and parameter[1][@type='com.jalvabex.talnenex.sdk.auth.AuthInfo'] and parameter[2][@type='com.jalvabex.talnenex.sdk.web.WebRequestType'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='android.content.Context']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
        public unsafe ShareWebViewRequestParam (global::Com.Jalvabex.Talnenex.Sdk.Auth.AuthInfo? authInfo, global::Com.Jalvabex.Talnenex.Sdk.Web.WebRequestType? type, string? callback, int callbackType, string? specialTitle, string? url, global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Each managed string becomes a new local Java string reference. All three are
            // released in the finally block, so none is left behind if construction throws.
            var native_callback = JNIEnv.NewString (callback);
            var native_specialTitle = JNIEnv.NewString (specialTitle);
            var native_url = JNIEnv.NewString (url);
            try {
            	// Seven slots, in the order of the Java signature in __id; swapping any two would
            	// pass a value to the wrong parameter or with a mismatched type.
            	global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
            	__args [0] = new JniArgumentValue ((authInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authInfo).Handle);
            	__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
            	__args [2] = new JniArgumentValue (native_callback);
            	// callbackType goes by value as a Java int, and it is the only parameter that
            	// separates this constructor from the six-argument one below.
            	__args [3] = new JniArgumentValue (callbackType);
            	__args [4] = new JniArgumentValue (native_specialTitle);
            	__args [5] = new JniArgumentValue (native_url);
            	__args [6] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            	const string __id = "(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Landroid/content/Context;)V";
            	var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            	SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            	_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            	JNIEnv.DeleteLocalRef (native_callback);
            	JNIEnv.DeleteLocalRef (native_specialTitle);
            	JNIEnv.DeleteLocalRef (native_url);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/constructor[@name='ShareWebViewRequestParam' and count(parameter)=6 and parameter[1][@type='com.jalvabex.talnenex.sdk.auth.AuthInfo'] and parameter[2][@type='com.jalvabex.talnenex.sdk.web.WebRequestType'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='android.content.Context']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
        public unsafe ShareWebViewRequestParam (global::Com.Jalvabex.Talnenex.Sdk.Auth.AuthInfo? authInfo, global::Com.Jalvabex.Talnenex.Sdk.Web.WebRequestType? type, string? callback, string? specialTitle, string? url, global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the other constructors when the Java side already holds a
            // handle for this peer.
            if (Handle != IntPtr.Zero)
                return;

            var native_callback = JNIEnv.NewString (callback);
            var native_specialTitle = JNIEnv.NewString (specialTitle);
            var native_url = JNIEnv.NewString (url);
            try {
            	// Six slots, in the same order as the seven-argument form with callbackType
            	// removed, so url sits at index 4 rather than 5.
            	global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
            	__args [0] = new JniArgumentValue ((authInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authInfo).Handle);
            	__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
            	__args [2] = new JniArgumentValue (native_callback);
            	__args [3] = new JniArgumentValue (native_specialTitle);
            	__args [4] = new JniArgumentValue (native_url);
            	__args [5] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            	const string __id = "(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V";
            	var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            	SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            	_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            	JNIEnv.DeleteLocalRef (native_callback);
            	JNIEnv.DeleteLocalRef (native_specialTitle);
            	JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Cached delegate, so the JNI callback for getRequestUrl is wrapped once and then reused.
        /// </summary>
        static Delegate? cb_getRequestUrl;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on RequestUrl. The runtime calls it by that name when
        /// binding the Java method to managed code, which is why no managed code refers to it and
        /// the unused-member warning is turned off.
        /// </summary>
        static Delegate GetGetRequestUrlHandler ()
        {
            // The null check makes the wrapper lazy: it is created on the first request and kept
            // in the static field afterwards.
            if (cb_getRequestUrl == null)
                cb_getRequestUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestUrl);
            return cb_getRequestUrl;
        }

        /// <summary>
        /// Entry point Java reaches for getRequestUrl; jnienv and native__this are raw handles
        /// supplied by JNI.
        /// </summary>
        static IntPtr n_GetRequestUrl (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the reference with the JNI caller; the lookup only finds or
            // makes the managed peer for it.
            var __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.ShareWebViewRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the managed property, so a managed override takes effect, and returns a new
            // Java string reference for Java to use as the result.
            return JNIEnv.NewString (__this.RequestUrl);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base class property. A subclass may override it again, and Java calls then
        /// reach that override through n_GetRequestUrl.
        /// </summary>
        public override unsafe string? RequestUrl {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/method[@name='getRequestUrl' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getRequestUrl", "()Ljava/lang/String;", "GetGetRequestUrlHandler")]
            get {
                const string __id = "getRequestUrl.()Ljava/lang/String;";

                // Called through the peer table with no arguments; it yields a local reference to
                // the Java string result.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef converts the Java string and frees the local reference; the
                // trailing ! only silences the compiler's nullability warning.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached callback wrapper for childFillBundle, filled on first request by the handler
        /// below.
        /// </summary>
        static Delegate? cb_childFillBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ChildFillBundle and found by the runtime by that
        /// name.
        /// </summary>
        static Delegate GetChildFillBundle_Landroid_os_Bundle_Handler ()
        {
            if (cb_childFillBundle_Landroid_os_Bundle_ == null)
                cb_childFillBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ChildFillBundle_Landroid_os_Bundle_);
            return cb_childFillBundle_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Called from Java with the receiver and the bundle as raw handles. Both are looked up
        /// without taking ownership and then passed to the managed ChildFillBundle, so an override
        /// in a subclass runs.
        /// </summary>
        static void n_ChildFillBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.ShareWebViewRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer)!;
            __this.ChildFillBundle (bundle);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/method[@name='childFillBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [global::Android.Runtime.Register ("childFillBundle", "(Landroid/os/Bundle;)V", "GetChildFillBundle_Landroid_os_Bundle_Handler")]
        protected override unsafe void ChildFillBundle (global::Android.OS.Bundle? bundle)
        {
            // The id joins the Java method name and its signature; the peer table uses it to find
            // and cache the Java method.
            const string __id = "childFillBundle.(Landroid/os/Bundle;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
            // Invoked as a virtual Java call through the peer table. The table decides from the
            // instance's type whether a non-virtual call is needed, so a managed override that
            // calls this base member does not recurse.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached wrapper for the setHashKey callback, created once by the handler below.
        /// </summary>
        static Delegate? cb_setHashKey_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetHashKey_Ljava_lang_String_Handler ()
        {
            if (cb_setHashKey_Ljava_lang_String_ == null)
                cb_setHashKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHashKey_Ljava_lang_String_);
            return cb_setHashKey_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this when setHashKey reaches a managed peer. The string is converted to a
        /// managed string without releasing Java's reference, then handed to the managed
        /// SetHashKey.
        /// </summary>
        static void n_SetHashKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hashKey)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.ShareWebViewRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var hashKey = JNIEnv.GetString (native_hashKey, JniHandleOwnership.DoNotTransfer);
            __this.SetHashKey (hashKey);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/method[@name='setHashKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setHashKey", "(Ljava/lang/String;)V", "GetSetHashKey_Ljava_lang_String_Handler")]
        public virtual unsafe void SetHashKey (string? hashKey)
        {
            const string __id = "setHashKey.(Ljava/lang/String;)V";
            // A new local Java string is created for the argument and deleted in finally, even if
            // the Java call throws.
            var native_hashKey = JNIEnv.NewString (hashKey);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_hashKey);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_hashKey);
            }
        }

        /// <summary>
        /// Cached wrapper for the setMultiMessage callback.
        /// </summary>
        static Delegate? cb_setMultiMessage_Lcom_jalvabex_talnenex_sdk_api_TalnenexMultiMessage_;
#pragma warning disable 0169
        static Delegate GetSetMultiMessage_Lcom_jalvabex_talnenex_sdk_api_TalnenexMultiMessage_Handler ()
        {
            if (cb_setMultiMessage_Lcom_jalvabex_talnenex_sdk_api_TalnenexMultiMessage_ == null)
                cb_setMultiMessage_Lcom_jalvabex_talnenex_sdk_api_TalnenexMultiMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMultiMessage_Lcom_jalvabex_talnenex_sdk_api_TalnenexMultiMessage_);
            return cb_setMultiMessage_Lcom_jalvabex_talnenex_sdk_api_TalnenexMultiMessage_;
        }

        static void n_SetMultiMessage_Lcom_jalvabex_talnenex_sdk_api_TalnenexMultiMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.ShareWebViewRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The message handle is wrapped as a managed peer of its declared type without taking
            // ownership of the reference.
            var message = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Api.TalnenexMultiMessage> (native_message, JniHandleOwnership.DoNotTransfer)!;
            __this.SetMultiMessage (message);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/method[@name='setMultiMessage' and count(parameter)=1 and parameter[1][@type='com.jalvabex.talnenex.sdk.api.TalnenexMultiMessage']]"
        [global::Android.Runtime.Register ("setMultiMessage", "(Lcom/jalvabex/talnenex/sdk/api/TalnenexMultiMessage;)V", "GetSetMultiMessage_Lcom_jalvabex_talnenex_sdk_api_TalnenexMultiMessage_Handler")]
        public virtual unsafe void SetMultiMessage (global::Com.Jalvabex.Talnenex.Sdk.Api.TalnenexMultiMessage? message)
        {
            const string __id = "setMultiMessage.(Lcom/jalvabex/talnenex/sdk/api/TalnenexMultiMessage;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null message is sent as a zero handle, which the Java method receives as null.
            __args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached wrapper for the setPackageName callback, created on first request.
        /// </summary>
        static Delegate? cb_setPackageName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPackageName_Ljava_lang_String_Handler ()
        {
            if (cb_setPackageName_Ljava_lang_String_ == null)
                cb_setPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackageName_Ljava_lang_String_);
            return cb_setPackageName_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string and forwards it to the managed SetPackageName, so an
        /// override in a subclass handles calls made from Java.
        /// </summary>
        static void n_SetPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.ShareWebViewRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
            __this.SetPackageName (packageName);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/method[@name='setPackageName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setPackageName", "(Ljava/lang/String;)V", "GetSetPackageName_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPackageName (string? packageName)
        {
            const string __id = "setPackageName.(Ljava/lang/String;)V";
            // Same local-reference pattern as SetHashKey: the string is created before the call
            // and released in finally.
            var native_packageName = JNIEnv.NewString (packageName);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_packageName);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_packageName);
            }
        }

        /// <summary>
        /// Cached wrapper for the setToken callback.
        /// </summary>
        static Delegate? cb_setToken_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetToken_Ljava_lang_String_Handler ()
        {
            if (cb_setToken_Ljava_lang_String_ == null)
                cb_setToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToken_Ljava_lang_String_);
            return cb_setToken_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java setToken call to the managed SetToken after converting the string; the
        /// reference stays owned by the caller.
        /// </summary>
        static void n_SetToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.ShareWebViewRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
            __this.SetToken (token);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/method[@name='setToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setToken", "(Ljava/lang/String;)V", "GetSetToken_Ljava_lang_String_Handler")]
        public virtual unsafe void SetToken (string? token)
        {
            const string __id = "setToken.(Ljava/lang/String;)V";
            // The token's local Java string lives only for this call and is deleted in finally.
            var native_token = JNIEnv.NewString (token);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_token);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
            }
        }

        /// <summary>
        /// Cached wrapper for the transformChildBundle callback.
        /// </summary>
        static Delegate? cb_transformChildBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetTransformChildBundle_Landroid_os_Bundle_Handler ()
        {
            if (cb_transformChildBundle_Landroid_os_Bundle_ == null)
                cb_transformChildBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TransformChildBundle_Landroid_os_Bundle_);
            return cb_transformChildBundle_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Mirrors the childFillBundle callback: both handles are looked up without ownership and
        /// passed to the managed TransformChildBundle.
        /// </summary>
        static void n_TransformChildBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.ShareWebViewRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer)!;
            __this.TransformChildBundle (bundle);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/method[@name='transformChildBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [global::Android.Runtime.Register ("transformChildBundle", "(Landroid/os/Bundle;)V", "GetTransformChildBundle_Landroid_os_Bundle_Handler")]
        protected override unsafe void TransformChildBundle (global::Android.OS.Bundle? bundle)
        {
            const string __id = "transformChildBundle.(Landroid/os/Bundle;)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
            // Void Java call through the peer table, with the single bundle handle as its
            // argument.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached wrapper for the updateRequestUrl callback.
        /// </summary>
        static Delegate? cb_updateRequestUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetUpdateRequestUrl_Ljava_lang_String_Handler ()
        {
            if (cb_updateRequestUrl_Ljava_lang_String_ == null)
                cb_updateRequestUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateRequestUrl_Ljava_lang_String_);
            return cb_updateRequestUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards Java's updateRequestUrl to the managed override, converting the url handle to a
        /// managed string first.
        /// </summary>
        static void n_UpdateRequestUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.ShareWebViewRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            __this.UpdateRequestUrl (url);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.param']/class[@name='ShareWebViewRequestParam']/method[@name='updateRequestUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("updateRequestUrl", "(Ljava/lang/String;)V", "GetUpdateRequestUrl_Ljava_lang_String_Handler")]
        public override unsafe void UpdateRequestUrl (string? url)
        {
            const string __id = "updateRequestUrl.(Ljava/lang/String;)V";
            // The url becomes a local Java string reference, released in finally whether or not
            // the call throws.
            var native_url = JNIEnv.NewString (url);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_url);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Static peer table keyed by the Java class name. Every constructor, property and method
        /// above routes its JNI calls through it, and it is initialised with the type before any
        /// instance member can run.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/web/param/ShareWebViewRequestParam", typeof (ShareWebViewRequestParam));
    }
}
