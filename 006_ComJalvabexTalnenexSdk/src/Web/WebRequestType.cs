using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Web
{
	/// <summary>
	/// Managed peer for the Java enum that tells a web request apart (as BaseWebViewRequestData and
	/// ShareWebViewRequestParam pass it); its constants stay on the Java side.
	/// </summary>
	[Register("com/jalvabex/talnenex/sdk/web/WebRequestType", DoNotGenerateAcw = true)]
	public sealed class WebRequestType : Java.Lang.Enum
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/web/WebRequestType", typeof(WebRequestType));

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

		internal WebRequestType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
