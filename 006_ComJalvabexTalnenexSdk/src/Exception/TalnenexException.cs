/*
 * Binds the SDK's Java exception class as a managed peer with no members of its own. Because it
 * derives from Java.Lang.Exception, it can be caught and handled like any other Java exception.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Exception {

	/// <summary>
	/// The SDK's own exception, as the request and util listeners receive it.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/exception/TalnenexException", DoNotGenerateAcw=true)]
	public class TalnenexException : global::Java.Lang.Exception {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/exception/TalnenexException", typeof (TalnenexException));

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
		/// Used by the runtime to wrap a thrown Java exception object; transfer decides whether the
		/// wrapper owns the JNI handle.
		/// </summary>
		protected TalnenexException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
