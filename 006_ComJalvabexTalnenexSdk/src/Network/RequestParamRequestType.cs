/*
 * Wraps the Java enum IRequestParam$RequestType so its GET and POST constants can be read from
 * .NET. Each property read fetches the static Java field through JNI and wraps the returned
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network
{
    /// <summary>
    /// Managed peer for the nested Java enum IRequestParam$RequestType, which the binding passes
    /// and receives as a Java object.
    /// </summary>
    [Register("com/jalvabex/talnenex/sdk/network/IRequestParam$RequestType", DoNotGenerateAcw = true)]
    public sealed class RequestParamRequestType : Java.Lang.Enum
    {
        /// <summary>
        /// _members holds the JNI class lookup for this enum. The static field reads and the
        /// threshold properties all go through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/network/IRequestParam$RequestType", typeof(RequestParamRequestType));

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

        internal RequestParamRequestType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("GET")]
        public static RequestParamRequestType Get
        {
            get { return GetStaticValue("GET.Lcom/jalvabex/talnenex/sdk/network/IRequestParam$RequestType;"); }
        }

        [Register("POST")]
        public static RequestParamRequestType Post
        {
            get { return GetStaticValue("POST.Lcom/jalvabex/talnenex/sdk/network/IRequestParam$RequestType;"); }
        }

        static RequestParamRequestType GetStaticValue(string fieldId)
        {
            var reference = _members.StaticFields.GetObjectValue(fieldId);
            // TransferLocalRef hands the local JNI reference to the wrapper, which takes ownership
            // of it. The reference must therefore not be released again here.
            return Java.Lang.Object.GetObject<RequestParamRequestType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
