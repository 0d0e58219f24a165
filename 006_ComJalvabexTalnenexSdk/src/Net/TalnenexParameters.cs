/*
 * Binds the Java request-parameter class as a managed peer with only the JNI plumbing and no
 * callable members. Managed code can hold and pass instances but cannot fill them through this
 * type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Net {

	/// <summary>
	/// The parameters of a request that AsyncTalnenexRunner sends.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/net/TalnenexParameters", DoNotGenerateAcw=true)]
	public class TalnenexParameters : global::Java.Lang.Object {

		/// <summary>
		/// Ties this type to the Java class by its JNI name; class_ref and the threshold members
		/// all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/net/TalnenexParameters", typeof (TalnenexParameters));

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

		protected TalnenexParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
