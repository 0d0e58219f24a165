/*
 * Managed peer for the Java file-part class; it adds no members, so instances come only from Java
 * objects that the runtime wraps, such as the values of IRequestParam.Files.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network {

	/// <summary>
	/// A file part of a request, as IRequestParam.Files maps it by name.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/RequestParamValuePart", DoNotGenerateAcw=true)]
	public class RequestParamValuePart : global::Java.Lang.Object {

		/// <summary>
		/// Binds this type to its JNI class name; every property below resolves through it, so the
		/// string must match the Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/network/RequestParamValuePart", typeof (RequestParamValuePart));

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

		/// <summary>
		/// Called by the runtime to wrap a handle; transfer says who owns the JNI reference.
		/// </summary>
		protected RequestParamValuePart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
