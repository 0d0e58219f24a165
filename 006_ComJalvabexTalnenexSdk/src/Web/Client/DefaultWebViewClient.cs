/*
 * Wraps a concrete Java subclass of BaseWebViewClient and adds only a way to construct it from
 * managed code; closeWeb, errorBack, onBackKeyDown and both fields are reached through the
 * inherited members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Web.Client
{
	[Register("com/jalvabex/talnenex/sdk/web/client/DefaultWebViewClient", DoNotGenerateAcw = true)]
	public class DefaultWebViewClient : BaseWebViewClient
	{
		/// <summary>
		/// Hides the base cache so that the constructor lookup targets this Java class; inherited
		/// methods keep using the base cache, and Java's own virtual dispatch still reaches this
		/// class's implementations.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/web/client/DefaultWebViewClient", typeof(DefaultWebViewClient));

		internal static new IntPtr class_ref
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

		protected DefaultWebViewClient(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;)V", "")]
		public unsafe DefaultWebViewClient(IWebViewRequestCallback callback, Com.Jalvabex.Talnenex.Sdk.Web.Param.BaseWebViewRequestParam param)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;)V";

			// The base constructor was given a zero handle and created nothing, so this check
			// skips creation only when the runtime already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
			args[1] = new JniArgumentValue(param == null ? IntPtr.Zero : param.Handle);
			// The signature must match a constructor of this Java class; passing GetType() makes a
			// managed subclass build its own Java class instead.
			var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}
	}
}
