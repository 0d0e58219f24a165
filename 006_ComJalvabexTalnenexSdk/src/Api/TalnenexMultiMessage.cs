/*
 * Binds the Java TalnenexMultiMessage class as a managed peer with no callable members. It carries
 * only the JNI plumbing through which existing Java instances get a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Api {

	/// <summary>
	/// The message (text, image, media) that a share web request carries.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/api/TalnenexMultiMessage", DoNotGenerateAcw=true)]
	public class TalnenexMultiMessage : global::Java.Lang.Object {

		/// <summary>
		/// Ties this type to the Java class by its JNI name; class_ref and the threshold members
		/// all read from this shared table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/api/TalnenexMultiMessage", typeof (TalnenexMultiMessage));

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
		/// Used by the runtime to wrap an existing Java object; transfer tells whether the wrapper
		/// takes over the handle.
		/// </summary>
		protected TalnenexMultiMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
