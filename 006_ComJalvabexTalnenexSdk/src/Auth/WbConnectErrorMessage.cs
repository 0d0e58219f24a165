/*
 * Wraps the Java WbConnectErrorMessage as a managed peer. Its one member, ErrorMessage, forwards
 * to the Java getter through the shared JNI member table and converts the result to a .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Auth {

	/// <summary>
	/// The error an authorization hands to IWbAuthListener.OnFailure.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/auth/WbConnectErrorMessage", DoNotGenerateAcw=true)]
	public class WbConnectErrorMessage : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/auth/WbConnectErrorMessage", typeof (WbConnectErrorMessage));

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
		/// Wraps an existing Java error object; transfer says whether the wrapper takes ownership
		/// of the handle.
		/// </summary>
		protected WbConnectErrorMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				// The method is looked up by name and JNI signature; TransferLocalRef frees the
				// returned local reference after the string is copied.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorMessage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
