using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Web.Param
{
    /// <summary>
    /// The parameters of a request that the SDK's web activity loads (ShareWebViewRequestParam is
    /// one) and that its web view clients carry. Each subclass binds the abstract members below to
    /// its own Java class.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam", DoNotGenerateAcw=true)]
    public abstract partial class BaseWebViewRequestParam : global::Java.Lang.Object
    {
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam", typeof (BaseWebViewRequestParam));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected BaseWebViewRequestParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public abstract string RequestUrl { get; }

        protected abstract void ChildFillBundle (global::Android.OS.Bundle bundle);

        protected abstract void TransformChildBundle (global::Android.OS.Bundle bundle);

        public abstract void UpdateRequestUrl (string url);
    }
}
