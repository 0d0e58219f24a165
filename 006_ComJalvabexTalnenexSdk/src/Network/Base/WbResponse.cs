/*
 * Binds the Java response class as a bare managed peer with nothing beyond the JNI plumbing.
 * Managed code can carry a response object but cannot read its content through this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network.Base {

	/// <summary>
	/// The raw response that a target turns into its result.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/base/WbResponse", DoNotGenerateAcw=true)]
	public class WbResponse : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/network/base/WbResponse", typeof (WbResponse));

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
		/// Wraps an existing Java response object; transfer tells whether the wrapper takes
		/// ownership of the JNI reference.
		/// </summary>
		protected WbResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
