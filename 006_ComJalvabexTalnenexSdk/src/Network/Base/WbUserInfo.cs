/*
 * Managed peer for the Java class of this user information; it declares no members of its own, so
 * a managed caller can only wrap a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network.Base {

	/// <summary>
	/// The user information that WbUserInfoHelper keeps.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/base/WbUserInfo", DoNotGenerateAcw=true)]
	public class WbUserInfo : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class name and managed type; class_ref, JniPeerMembers and both threshold
		/// properties all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/network/base/WbUserInfo", typeof (WbUserInfo));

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
		/// The only constructor: the runtime wraps an existing handle, and transfer tells the base
		/// who owns that reference.
		/// </summary>
		protected WbUserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
