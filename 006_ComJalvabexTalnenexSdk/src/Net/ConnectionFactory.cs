/*
 * Exposes the Java class com/jalvabex/talnenex/sdk/net/ConnectionFactory as a managed peer. It
 * provides a no-argument constructor and a static CreateConnect that passes an address string and
 * a Context to Java and wraps the returned HttpURLConnection. As in the runner class, every JNI
 * lookup goes through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Net
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.net']/class[@name='ConnectionFactory']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/net/ConnectionFactory", DoNotGenerateAcw=true)]
	public class ConnectionFactory : global::Java.Lang.Object {


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Static table for this Java class. The constructor and CreateConnect both resolve their
		/// method IDs through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalvabex/talnenex/sdk/net/ConnectionFactory", typeof (ConnectionFactory));

		protected ConnectionFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.net']/class[@name='ConnectionFactory']/constructor[@name='ConnectionFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConnectionFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already bound, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes null arguments because the "()V" constructor takes no parameters.
				// GetType() lets a managed subclass get its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.net']/class[@name='ConnectionFactory']/method[@name='createConnect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("createConnect", "(Ljava/lang/String;Landroid/content/Context;)Ljava/net/HttpURLConnection;", "")]
		public static unsafe global::Java.Net.HttpURLConnection CreateConnect (string address, global::Android.Content.Context context)
		{
			// The address becomes a JNI local reference, which the finally block frees even if the
			// Java call throws.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_address);
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StaticMethods needs no instance. The call is looked up only by its
				// "name.signature" key on this class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createConnect.(Ljava/lang/String;Landroid/content/Context;)Ljava/net/HttpURLConnection;", __args);
				// Wraps the returned connection as a managed HttpURLConnection and takes ownership
				// of the local reference, so the caller gets a peer that holds its own reference.
				return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}
	}
}
