/*
 * Wraps a Java web view client class so managed code can create and hold instances of it. Every
 * JNI call goes through the peer table in _members, which names the Java class. The public
 * constructor builds a new Java object from a callback, a context and a request parameter. The
 * protected one adopts a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Web.Client
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.client']/class[@name='AuthWebViewClient']"
    [global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/web/client/AuthWebViewClient", DoNotGenerateAcw=true)]
    public partial class AuthWebViewClient : global::Com.Jalvabex.Talnenex.Sdk.Web.Client.BaseWebViewClient
    {
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Handing base classes this table makes inherited calls resolve methods against this Java
        /// class rather than a parent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java object; the ownership flag tells whether this wrapper takes over
        /// the passed reference or leaves it with the caller.
        /// </summary>
        protected AuthWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web.client']/class[@name='AuthWebViewClient']/constructor[@name='AuthWebViewClient' and count(parameter)=3 and parameter[1][@type='com.jalvabex.talnenex.sdk.web.WebViewRequestCallback'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.jalvabex.talnenex.sdk.web.param.BaseWebViewRequestParam']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;Landroid/content/Context;Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;)V", "")]
        public unsafe AuthWebViewClient (global::Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallback? callback, global::Android.Content.Context? context, global::Com.Jalvabex.Talnenex.Sdk.Web.Param.BaseWebViewRequestParam? param)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the Java side built the object and is activating
            // this managed peer, so no second Java object is made here.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
            // A null argument becomes a zero handle, which Java receives as null.
            __args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
            __args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [2] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
            const string __id = "(Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;Landroid/content/Context;Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;)V";
            // Passing GetType() lets a managed subclass be created as its own Java type. The
            // handle is set before FinishCreateInstance runs the Java constructor, so any callback
            // that constructor makes into overridden members can find this peer.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/web/client/AuthWebViewClient", typeof (AuthWebViewClient));
    }
}
