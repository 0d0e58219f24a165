/*
 * Wraps the Java Oauth2AccessToken for managed code as a peer bound through the JNI member table.
 * Its only member, Uid, calls the Java getter and turns the result into a .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Auth {

	/// <summary>
	/// The token an authorization hands to IWbAuthListener.OnSuccess and AccessTokenKeeper keeps; the app reads its user id.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/auth/Oauth2AccessToken", DoNotGenerateAcw=true)]
	public class Oauth2AccessToken : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/auth/Oauth2AccessToken", typeof (Oauth2AccessToken));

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
		/// Wraps an existing Java token; transfer decides whether the wrapper owns the JNI
		/// reference.
		/// </summary>
		protected Oauth2AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe string Uid {
			[Register ("getUid", "()Ljava/lang/String;", "")]
			get {
				// This is a virtual call, so a Java subclass's getUid is the one used. The local
				// reference is released once the string has been copied out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUid.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
