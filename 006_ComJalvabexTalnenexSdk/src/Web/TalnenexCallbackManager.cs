/*
 * Exposes a Java singleton to C# whose methods deal in callback ID strings and IWbAuthListener
 * objects. Instance fetches the shared Java object, GenCallbackKey returns a string from Java, and
 * the Set, Get and Remove methods pass a callback ID, plus a listener for Set, across JNI. Each
 * public method turns its arguments into JNI values, calls the Java method with the same signature
 * through the shared _members instance, and converts the result back. Each n_ method does the
 * reverse when Java calls into a managed subclass override, using a delegate cached in the
 * matching cb_ field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;



namespace Com.Jalvabex.Talnenex.Sdk.Web
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexCallbackManager']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/web/TalnenexCallbackManager", DoNotGenerateAcw=true)]
	public class TalnenexCallbackManager : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class name to this managed type. Every property and method below resolves
		/// its JNI class and method IDs through this one shared instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/web/TalnenexCallbackManager", typeof (TalnenexCallbackManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that _members holds.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared _members, so instance calls on any object of this type use
		/// the same method lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and the managed type
		/// this wrapper corresponds to. Both come from _members, so they match what JniPeerMembers
		/// reports.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer decides whether
		/// this wrapper takes ownership of javaReference or only refers to it.
		/// </summary>
		protected TalnenexCallbackManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexCallbackManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager Instance {
			[Register ("getInstance", "()Lcom/jalvabex/talnenex/sdk/web/TalnenexCallbackManager;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/jalvabex/talnenex/sdk/web/TalnenexCallbackManager;";
				try {
					// Static call with no arguments. GetObject with TransferLocalRef takes over
					// the returned local reference, so no DeleteLocalRef is needed here.
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Marshalling delegates, one per overridable method. Each is built the first time its
		/// Get...Handler runs and is reused after that.
		/// </summary>
		static Delegate cb_genCallbackKey;
		static Delegate cb_getTalnenexAuthListener_Ljava_lang_String_;
		static Delegate cb_removeTalnenexAuthListener_Ljava_lang_String_;
		static Delegate cb_setTalnenexAuthListener_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_;

		/// <summary>
		/// Named as the connector in GenCallbackKey's Register attribute. The runtime asks for this
		/// delegate when a managed subclass overrides the method, so Java calls to genCallbackKey
		/// are routed into n_GenCallbackKey.
		/// </summary>
		static Delegate GetGenCallbackKeyHandler ()
		{
			if (cb_genCallbackKey == null)
				cb_genCallbackKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenCallbackKey);
			return cb_genCallbackKey;
		}

		static IntPtr n_GenCallbackKey (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns the reference to this, hence DoNotTransfer. The managed result
			// is copied into a new Java string reference that is returned to the caller.
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GenCallbackKey ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexCallbackManager']/method[@name='genCallbackKey' and count(parameter)=0]"
		[Register ("genCallbackKey", "()Ljava/lang/String;", "GetGenCallbackKeyHandler")]
		public virtual unsafe string GenCallbackKey ()
		{
			const string __id = "genCallbackKey.()Ljava/lang/String;";
			try {
				// The returned Java string is converted to a managed string, and TransferLocalRef
				// releases its local reference.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetGetTalnenexAuthListener_Ljava_lang_String_Handler ()
		{
			if (cb_getTalnenexAuthListener_Ljava_lang_String_ == null)
				cb_getTalnenexAuthListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTalnenexAuthListener_Ljava_lang_String_);
			return cb_getTalnenexAuthListener_Ljava_lang_String_;
		}

		static IntPtr n_GetTalnenexAuthListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackId)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null callbackId reference from Java becomes a null string. The listener returned
			// by the override goes back as a new local reference, or as a zero handle when it is
			// null.
			string callbackId = JNIEnv.GetString (native_callbackId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTalnenexAuthListener (callbackId));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexCallbackManager']/method[@name='getTalnenexAuthListener' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTalnenexAuthListener", "(Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;", "GetGetTalnenexAuthListener_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListener GetTalnenexAuthListener (string callbackId)
		{
			const string __id = "getTalnenexAuthListener.(Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;";
			// The Java copy of callbackId is a local reference owned by this call. The finally
			// block deletes it even when the Java method throws. The returned listener is wrapped
			// with TransferLocalRef.
			IntPtr native_callbackId = JNIEnv.NewString (callbackId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callbackId);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbackId);
			}
		}

		static Delegate GetRemoveTalnenexAuthListener_Ljava_lang_String_Handler ()
		{
			if (cb_removeTalnenexAuthListener_Ljava_lang_String_ == null)
				cb_removeTalnenexAuthListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveTalnenexAuthListener_Ljava_lang_String_);
			return cb_removeTalnenexAuthListener_Ljava_lang_String_;
		}

		static void n_RemoveTalnenexAuthListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackId)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string callbackId = JNIEnv.GetString (native_callbackId, JniHandleOwnership.DoNotTransfer);
			// Same path as the get handler, except the override returns nothing, so no reference
			// flows back to Java.
			__this.RemoveTalnenexAuthListener (callbackId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexCallbackManager']/method[@name='removeTalnenexAuthListener' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeTalnenexAuthListener", "(Ljava/lang/String;)V", "GetRemoveTalnenexAuthListener_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveTalnenexAuthListener (string callbackId)
		{
			const string __id = "removeTalnenexAuthListener.(Ljava/lang/String;)V";
			// Same pattern as GetTalnenexAuthListener: create the local string reference, pass it,
			// and delete it in finally whatever happens.
			IntPtr native_callbackId = JNIEnv.NewString (callbackId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callbackId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbackId);
			}
		}

		static Delegate GetSetTalnenexAuthListener_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_Handler ()
		{
			if (cb_setTalnenexAuthListener_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_ == null)
				cb_setTalnenexAuthListener_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTalnenexAuthListener_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_);
			return cb_setTalnenexAuthListener_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_;
		}

		static void n_SetTalnenexAuthListener_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackId, IntPtr native_authListener)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexCallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string callbackId = JNIEnv.GetString (native_callbackId, JniHandleOwnership.DoNotTransfer);
			// The listener reference from Java is only borrowed, so DoNotTransfer is used. A null
			// reference reaches the override as a null listener.
			global::Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListener authListener = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListener> (native_authListener, JniHandleOwnership.DoNotTransfer);
			__this.SetTalnenexAuthListener (callbackId, authListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexCallbackManager']/method[@name='setTalnenexAuthListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.jalvabex.talnenex.sdk.auth.WbAuthListener']]"
		[Register ("setTalnenexAuthListener", "(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V", "GetSetTalnenexAuthListener_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_Handler")]
		public virtual unsafe void SetTalnenexAuthListener (string callbackId, global::Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListener authListener)
		{
			const string __id = "setTalnenexAuthListener.(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V";
			IntPtr native_callbackId = JNIEnv.NewString (callbackId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_callbackId);
				// The listener is passed by its existing handle, so only the string needs deleting
				// afterwards. A null listener becomes a zero handle. Any other listener must
				// derive from Java.Lang.Object, or the cast throws InvalidCastException before
				// Java is called.
				__args [1] = new JniArgumentValue ((authListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbackId);
			}
		}

	}
}
