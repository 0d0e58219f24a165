/*
 * Exposes a Java class to managed code through JNI. Each call looks up its Java method by name and
 * signature in the shared static _members table, passes argument handles, and wraps any returned
 * Java reference as a managed object. When Java calls clearUserInfo or getUserInfo on a managed
 * subclass, the Register attributes lead it to the Get...Handler methods. Those build a delegate
 * to the matching n_ callback once and keep it in a static field. The callback then re-enters the
 * managed virtual method, so managed overrides run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network.Base {

	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/base/WbUserInfoHelper", DoNotGenerateAcw=true)]
	public class WbUserInfoHelper : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected WbUserInfoHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WbUserInfoHelper () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a managed subclass gets its own Java counterpart
			// rather than the base class.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The wrapper takes over the new local reference, and the handle must be set before
			// FinishCreateInstance runs.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbUserInfoHelper Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network.base']/class[@name='WbUserInfoHelper']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/jalvabex/talnenex/sdk/network/base/WbUserInfoHelper;", "GetGetInstanceHandler")]
			get {
				// Calls the static Java getInstance() and takes over the returned local reference,
				// so no extra reference is left behind.
				return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbUserInfoHelper> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/jalvabex/talnenex/sdk/network/base/WbUserInfoHelper;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clearUserInfo;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and then reused for every later lookup.
		/// </summary>
		static Delegate GetClearUserInfoHandler ()
		{
			if (cb_clearUserInfo == null)
				cb_clearUserInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearUserInfo);
			return cb_clearUserInfo;
		}

		static void n_ClearUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference Java passes in still belongs to the
			// calling frame.
			global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbUserInfoHelper __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbUserInfoHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClearUserInfo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network.base']/class[@name='WbUserInfoHelper']/method[@name='clearUserInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearUserInfo", "()V", "GetClearUserInfoHandler")]
		public virtual unsafe void ClearUserInfo ()
		{
			// Invoked virtually, so a Java subclass override of clearUserInfo is the one that
			// runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearUserInfo.()V", this, null);
		}

		static Delegate cb_getUserInfo_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetUserInfo_Landroid_content_Context_Handler ()
		{
			if (cb_getUserInfo_Landroid_content_Context_ == null)
				cb_getUserInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserInfo_Landroid_content_Context_);
			return cb_getUserInfo_Landroid_content_Context_;
		}

		static IntPtr n_GetUserInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbUserInfoHelper __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbUserInfoHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = (global::Android.Content.Context)global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a fresh local reference, because that is the form
			// JNI hands back to Java as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetUserInfo (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network.base']/class[@name='WbUserInfoHelper']/method[@name='getUserInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getUserInfo", "(Landroid/content/Context;)Lcom/jalvabex/talnenex/sdk/network/base/WbUserInfo;", "GetGetUserInfo_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbUserInfo GetUserInfo (global::Android.Content.Context context)
		{
			const string __id = "getUserInfo.(Landroid/content/Context;)Lcom/jalvabex/talnenex/sdk/network/base/WbUserInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference while wrapping it as WbUserInfo.
				return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbUserInfo> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java class and the method IDs that every member above resolves its calls
		/// through.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalvabex/talnenex/sdk/network/base/WbUserInfoHelper", typeof (WbUserInfoHelper));
	}
}
