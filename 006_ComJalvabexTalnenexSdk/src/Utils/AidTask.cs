/*
 * Exposes the Java AidTask class to managed code over JNI, together with its nested
 * AidResultCallBack interface and AidInfo class. Each managed method packs its arguments into a
 * JNI argument block. Strings get temporary local references, which are freed afterwards. The call
 * goes through the shared static _members table, keyed by Java method name plus signature. Each
 * result comes back as a local reference that the returned wrapper or string takes over. Each
 * overridable method also has a cached static delegate and an n_ entry point, found by the name in
 * its Register attribute, so that Java calls can reach a managed override. Apart from subclassing,
 * the only shown way to get an AidTask is the static GetInstance. Java implementations of the
 * callback passed to GetAidAsync are wrapped by IAidResultCallBackInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Com.Jalvabex.Talnenex.Sdk.Utils {
	/// <summary>
	/// Register maps this type to the Java class by its JNI name. DoNotGenerateAcw stops the build
	/// from creating a Java callable wrapper, because the Java class already exists in the bound
	/// library.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/utils/AidTask", DoNotGenerateAcw=true)]
	public class AidTask : global::Java.Lang.Object {

		/// <summary>
		/// Raw handle of the Java class object, read from the shared members table, so JNI class
		/// lookups can use it without resolving the class again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning this class's own table makes the base Java.Lang.Object machinery look up
		/// members against the Java AidTask class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the runtime compares against when deciding how to dispatch calls for this
		/// instance. It is the same handle class_ref returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. A subclass instance has a different runtime
		/// type, and that difference is how a managed override is detected.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor the runtime uses to build a managed peer around an existing Java
		/// object. The transfer argument says whether the peer takes over the given reference.
		/// </summary>
		protected AidTask (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static table of JNI metadata for the Java class. It resolves and caches method IDs by
		/// the string keys below, so each key must match the Java name and signature exactly or the
		/// lookup fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/utils/AidTask", typeof (AidTask));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/field[@name='AID_TAG']"
		[Register ("AID_TAG")]
		public const string AidTag = (string) "talnenex_aid_value";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/field[@name='WHAT_LOAD_AID_ERR']"
		[Register ("WHAT_LOAD_AID_ERR")]
		public const int WhatLoadAidErr = (int) 1002;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/field[@name='WHAT_LOAD_AID_SUC']"
		[Register ("WHAT_LOAD_AID_SUC")]
		public const int WhatLoadAidSuc = (int) 1001;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.jalvabex.talnenex.sdk.utils.TalnenexUtilListener']]"
		[Register ("addListener", "(Lcom/jalvabex/talnenex/sdk/utils/TalnenexUtilListener;)V", "GetAddListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_Handler")]
		public virtual unsafe void AddListener (global::Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListener listener)
		{
			// Cache key: Java method name, a dot, then the JNI signature, here a void method
			// taking one TalnenexUtilListener.
			const string __id = "addListener.(Lcom/jalvabex/talnenex/sdk/utils/TalnenexUtilListener;)V";
			// The finally block is empty because the listener's handle belongs to its managed peer
			// and no temporary JNI reference is created here.
			try {
				// One argument slot on the stack. It lives only until the method returns, which is
				// long enough for the synchronous JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as Java null. A non-null one must derive from
				// Java.Lang.Object, or the explicit cast throws InvalidCastException before any
				// Java call.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// For an exact AidTask the call dispatches virtually. For a managed subclass it is
				// made non-virtually on the Java AidTask class, so an override that calls
				// base.AddListener reaches the Java code instead of re-entering itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the native entry point, built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_addListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by the name given in the Register attribute, when the runtime registers
		/// native methods for a managed subclass. This is what lets Java calls to addListener run a
		/// C# override.
		/// </summary>
		static Delegate GetAddListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the call so that managed exceptions are
			// handled at the JNI boundary instead of unwinding into Java frames.
			if (cb_addListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_ == null)
				cb_addListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_);
			return cb_addListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_;
		}

		/// <summary>
		/// Entry point Java calls with the JNI environment, the receiving Java object and the
		/// argument handle. Its parameters must match the Action&lt;IntPtr, IntPtr, IntPtr&gt; cast
		/// above.
		/// </summary>
		static void n_AddListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer is used because these handles are local references owned by the
			// calling JNI frame. The lookup returns the managed AidTask peer for this Java object.
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListener listener = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override runs. The base implementation would
			// call back into Java non-virtually.
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='aidTaskInit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("aidTaskInit", "(Ljava/lang/String;)V", "GetAidTaskInit_Ljava_lang_String_Handler")]
		public virtual unsafe void AidTaskInit (string appKey)
		{
			// Key for aidTaskInit, which takes one String and returns void.
			const string __id = "aidTaskInit.(Ljava/lang/String;)V";
			// Creates a JNI local reference holding a copy of the managed string. This method owns
			// that reference and must release it.
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java method throws, so the local reference is freed on every
				// path. Local reference slots per JNI frame are limited, and repeated calls on one
				// thread would otherwise accumulate them.
				JNIEnv.DeleteLocalRef (native_appKey);
			}
		}

		/// <summary>
		/// Cached delegate for aidTaskInit, created lazily like the listener handler.
		/// </summary>
		static Delegate cb_aidTaskInit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAidTaskInit_Ljava_lang_String_Handler ()
		{
			if (cb_aidTaskInit_Ljava_lang_String_ == null)
				cb_aidTaskInit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AidTaskInit_Ljava_lang_String_);
			return cb_aidTaskInit_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java call's handles to managed values and forwards to the virtual
		/// AidTaskInit.
		/// </summary>
		static void n_AidTaskInit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appKey)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. The handle stays owned by
			// the caller.
			string appKey = JNIEnv.GetString (native_appKey, JniHandleOwnership.DoNotTransfer);
			__this.AidTaskInit (appKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='getAidAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.jalvabex.talnenex.sdk.utils.AidTask.AidResultCallBack']]"
		[Register ("getAidAsync", "(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidResultCallBack;)V", "GetGetAidAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidResultCallBack_Handler")]
		public virtual unsafe void GetAidAsync (string appKey, global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.IAidResultCallBack callback)
		{
			// Key for getAidAsync: a String plus the nested AidResultCallBack type, which the JNI
			// signature writes with $ between the outer and inner class names.
			const string __id = "getAidAsync.(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidResultCallBack;)V";
			// Only the string needs a temporary local reference here; the callback already has a
			// handle through its peer.
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_appKey);
				// A null callback is passed as Java null. A non-null one must derive from
				// Java.Lang.Object, or the cast throws. How and on which thread the callback is
				// invoked is decided by the Java method.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
			}
		}

		/// <summary>
		/// Cached delegate with four IntPtr parameters: environment, this, appKey and callback.
		/// </summary>
		static Delegate cb_getAidAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidResultCallBack_;
#pragma warning disable 0169
		static Delegate GetGetAidAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidResultCallBack_Handler ()
		{
			if (cb_getAidAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidResultCallBack_ == null)
				cb_getAidAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidResultCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAidAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidResultCallBack_);
			return cb_getAidAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidResultCallBack_;
		}

		/// <summary>
		/// Entry point for Java calls to getAidAsync on a managed subclass.
		/// </summary>
		static void n_GetAidAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidResultCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appKey, IntPtr native__callback)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appKey = JNIEnv.GetString (native_appKey, JniHandleOwnership.DoNotTransfer);
			// For a callback implemented in Java, the runtime wraps the handle in
			// IAidResultCallBackInvoker, the type named in the interface's Register attribute.
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.IAidResultCallBack _callback = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.IAidResultCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetAidAsync (appKey, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='getAidSync' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAidSync", "(Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidInfo;", "GetGetAidSync_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo GetAidSync (string appkey)
		{
			// Key for getAidSync. Unlike the void methods above, it returns an AidInfo object.
			const string __id = "getAidSync.(Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidInfo;";
			IntPtr native_appkey = JNIEnv.NewString (appkey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appkey);
				// The result is a JNI local reference to the returned Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that reference to the wrapper, which takes ownership. A
				// Java null comes back as a null AidInfo.
				return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string after the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_appkey);
			}
		}

		static Delegate cb_getAidSync_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAidSync_Ljava_lang_String_Handler ()
		{
			// Func rather than Action, because the entry point returns an object handle to Java.
			if (cb_getAidSync_Ljava_lang_String_ == null)
				cb_getAidSync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAidSync_Ljava_lang_String_);
			return cb_getAidSync_Ljava_lang_String_;
		}

		static IntPtr n_GetAidSync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appkey)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appkey = JNIEnv.GetString (native_appkey, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed result. A null
			// AidInfo becomes a zero handle, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAidSync (appkey));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The empty third Register argument means there is no connector. The method is static, so
		/// there is no override for Java to reach and no n_ entry point.
		/// </summary>
		[Register ("getImei", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetImei (global::Android.Content.Context ctx)
		{
			// Key for the static getImei, which takes a Context and returns a String.
			const string __id = "getImei.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed as Java null; what happens then is up to the Java
				// method.
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				// StaticMethods calls the method on the Java class itself, with no receiver
				// object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the result into a managed string and, because of TransferLocalRef,
				// releases the local reference. A Java null yields a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static factory, also without a connector.
		/// </summary>
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/jalvabex/talnenex/sdk/utils/AidTask;", "")]
		public static unsafe global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask GetInstance (global::Android.Content.Context context)
		{
			// Key for getInstance, which returns an AidTask for the given Context.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/jalvabex/talnenex/sdk/utils/AidTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// If a managed peer is already registered for the returned Java object, GetObject
				// returns that peer instead of building a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='initAidInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initAidInfo", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInitAidInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void InitAidInfo (string appkey, string pkg, string hash)
		{
			// Key for initAidInfo, which takes three Strings.
			const string __id = "initAidInfo.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Three local references are created before the try block, and the finally block
			// deletes all three after the call.
			IntPtr native_appkey = JNIEnv.NewString (appkey);
			IntPtr native_pkg = JNIEnv.NewString (pkg);
			IntPtr native_hash = JNIEnv.NewString (hash);
			try {
				// Slot order must follow the JNI signature: appkey, then pkg, then hash.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_appkey);
				__args [1] = new JniArgumentValue (native_pkg);
				__args [2] = new JniArgumentValue (native_hash);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appkey);
				JNIEnv.DeleteLocalRef (native_pkg);
				JNIEnv.DeleteLocalRef (native_hash);
			}
		}

		/// <summary>
		/// Cached delegate for initAidInfo, with five IntPtr parameters: environment, this and the
		/// three strings.
		/// </summary>
		static Delegate cb_initAidInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitAidInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initAidInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initAidInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InitAidInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_initAidInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point that copies the three Java strings and forwards them to the virtual
		/// InitAidInfo.
		/// </summary>
		static void n_InitAidInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appkey, IntPtr native_pkg, IntPtr native_hash)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appkey = JNIEnv.GetString (native_appkey, JniHandleOwnership.DoNotTransfer);
			string pkg = JNIEnv.GetString (native_pkg, JniHandleOwnership.DoNotTransfer);
			string hash = JNIEnv.GetString (native_hash, JniHandleOwnership.DoNotTransfer);
			__this.InitAidInfo (appkey, pkg, hash);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='loadAidFromCache' and count(parameter)=0]"
		[Register ("loadAidFromCache", "()Ljava/lang/String;", "GetLoadAidFromCacheHandler")]
		public virtual unsafe string LoadAidFromCache ()
		{
			// Key for loadAidFromCache, which takes no parameters and returns a String.
			const string __id = "loadAidFromCache.()Ljava/lang/String;";
			try {
				// A null argument pointer is passed because there are no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the result and releases its local reference. A Java null yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_loadAidFromCache;
#pragma warning disable 0169
		static Delegate GetLoadAidFromCacheHandler ()
		{
			if (cb_loadAidFromCache == null)
				cb_loadAidFromCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadAidFromCache);
			return cb_loadAidFromCache;
		}

		static IntPtr n_LoadAidFromCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference holding the managed result as the native
			// method's return value.
			IntPtr __ret = JNIEnv.NewString (__this.LoadAidFromCache ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='loadAidFromNet' and count(parameter)=0]"
		[Register ("loadAidFromNet", "()Ljava/lang/String;", "GetLoadAidFromNetHandler")]
		public virtual unsafe string LoadAidFromNet ()
		{
			// Key for loadAidFromNet, which has the same shape as loadAidFromCache.
			const string __id = "loadAidFromNet.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned string and releases the reference. Any blocking inside the
				// Java method is not visible at this level.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_loadAidFromNet;
#pragma warning disable 0169
		static Delegate GetLoadAidFromNetHandler ()
		{
			if (cb_loadAidFromNet == null)
				cb_loadAidFromNet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadAidFromNet);
			return cb_loadAidFromNet;
		}

		static IntPtr n_LoadAidFromNet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's string to Java as a new local reference.
			IntPtr __ret = JNIEnv.NewString (__this.LoadAidFromNet ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='loadAidInfoFromCache' and count(parameter)=0]"
		[Register ("loadAidInfoFromCache", "()Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidInfo;", "GetLoadAidInfoFromCacheHandler")]
		protected virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo LoadAidInfoFromCache ()
		{
			// Protected in C#, so only subclasses call it. It returns the whole AidInfo rather
			// than the plain string LoadAidFromCache gives.
			const string __id = "loadAidInfoFromCache.()Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned reference. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_loadAidInfoFromCache;
#pragma warning disable 0169
		static Delegate GetLoadAidInfoFromCacheHandler ()
		{
			if (cb_loadAidInfoFromCache == null)
				cb_loadAidInfoFromCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadAidInfoFromCache);
			return cb_loadAidInfoFromCache;
		}

		static IntPtr n_LoadAidInfoFromCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's AidInfo as a new local reference, or a zero handle
			// for null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadAidInfoFromCache ());
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.jalvabex.talnenex.sdk.utils.TalnenexUtilListener']]"
		[Register ("removeListener", "(Lcom/jalvabex/talnenex/sdk/utils/TalnenexUtilListener;)V", "GetRemoveListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_Handler")]
		public virtual unsafe void RemoveListener (global::Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListener listener)
		{
			// Key for removeListener, with the same signature shape as addListener.
			const string __id = "removeListener.(Lcom/jalvabex/talnenex/sdk/utils/TalnenexUtilListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the listener's existing handle. Whether this matches an earlier
				// AddListener is decided by the Java side.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_removeListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_Handler ()
		{
			if (cb_removeListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_ == null)
				cb_removeListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_);
			return cb_removeListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_;
		}

		static void n_RemoveListener_Lcom_jalvabex_talnenex_sdk_utils_TalnenexUtilListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListener listener = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual RemoveListener so that a managed override runs.
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='setAppkey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAppkey", "(Ljava/lang/String;)V", "GetSetAppkey_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAppkey (string appKey)
		{
			// Key for setAppkey, which takes one String.
			const string __id = "setAppkey.(Ljava/lang/String;)V";
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary string reference after the call, even if the call throws.
				JNIEnv.DeleteLocalRef (native_appKey);
			}
		}

		static Delegate cb_setAppkey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppkey_Ljava_lang_String_Handler ()
		{
			if (cb_setAppkey_Ljava_lang_String_ == null)
				cb_setAppkey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppkey_Ljava_lang_String_);
			return cb_setAppkey_Ljava_lang_String_;
		}

		static void n_SetAppkey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appKey)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appKey = JNIEnv.GetString (native_appKey, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied string to the virtual SetAppkey.
			__this.SetAppkey (appKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExtras", "(Ljava/lang/String;)V", "GetSetExtras_Ljava_lang_String_Handler")]
		public virtual unsafe void SetExtras (string jsonStr)
		{
			// Key for setExtras. The managed side passes jsonStr through as a plain string,
			// without parsing or checking it.
			const string __id = "setExtras.(Ljava/lang/String;)V";
			IntPtr native_jsonStr = JNIEnv.NewString (jsonStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonStr);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the string's local reference on every path.
				JNIEnv.DeleteLocalRef (native_jsonStr);
			}
		}

		static Delegate cb_setExtras_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExtras_Ljava_lang_String_Handler ()
		{
			if (cb_setExtras_Ljava_lang_String_ == null)
				cb_setExtras_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtras_Ljava_lang_String_);
			return cb_setExtras_Ljava_lang_String_;
		}

		static void n_SetExtras_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonStr)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string before calling the managed override.
			string jsonStr = JNIEnv.GetString (native_jsonStr, JniHandleOwnership.DoNotTransfer);
			__this.SetExtras (jsonStr);
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the implementor that forwards ITalnenexUtilListener calls from Java to this
		/// instance.
		/// </summary>
		ITalnenexUtilListenerImplementor __CreateITalnenexUtilListenerImplementor ()
		{
			return new ITalnenexUtilListenerImplementor (this);
		}
		
		/// <summary>
		/// Internal wrapper used when a Java object implementing AidResultCallBack reaches managed
		/// code. Register binds it to the interface's JNI name.
		/// </summary>
		[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/utils/AidTask$AidResultCallBack", DoNotGenerateAcw=true)]
		internal class IAidResultCallBackInvoker : global::Java.Lang.Object, IAidResultCallBack {

			/// <summary>
			/// Global reference to the wrapped object's own Java class, set in the constructor and
			/// released in Dispose. It is per instance, unlike the static java_class_ref, which is
			/// the interface class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so callers get the interface type back. The peer lookup is
			/// the same.
			/// </summary>
			public static new IAidResultCallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAidResultCallBack> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle whose object does not implement
			/// the interface is rejected before the base takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Checks against the interface class. On failure, the message names the object's
				// actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.jalvabex.talnenex.sdk.utils.AidTask.AidResultCallBack"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field, so a second Dispose does
			/// not delete it again. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Builds the invoker around a Java callback object after Validate has accepted it.
			/// </summary>
			public IAidResultCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference for storage, and the local one is
				// deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for managed implementations of onAidGenFailed. The interface
			/// method's Register attribute names its handler on this invoker type.
			/// </summary>
			static Delegate cb_onAidGenFailed_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnAidGenFailed_Ljava_lang_Exception_Handler ()
			{
				if (cb_onAidGenFailed_Ljava_lang_Exception_ == null)
					cb_onAidGenFailed_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAidGenFailed_Ljava_lang_Exception_);
				return cb_onAidGenFailed_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Entry point Java calls when a managed implementation receives onAidGenFailed. It
			/// resolves both handles without taking ownership and calls the interface method.
			/// </summary>
			static void n_OnAidGenFailed_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.IAidResultCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.IAidResultCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAidGenFailed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance. Zero means not yet looked up, so the first
			/// call does the GetMethodID lookup.
			/// </summary>
			IntPtr id_onAidGenFailed_Ljava_lang_Exception_;
			/// <summary>
			/// Calls the Java implementation of onAidGenFailed on the wrapped object.
			/// </summary>
			public unsafe void OnAidGenFailed (global::Java.Lang.Exception p0)
			{
				// Looks up against class_ref, the object's concrete class, so the ID refers to
				// that class's implementation.
				if (id_onAidGenFailed_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onAidGenFailed_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onAidGenFailed", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				// The handle is read through Throwable, the root of the bound Java exception
				// types. A null exception is passed as Java null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				// Virtual JNI call on the wrapped object, using the cached method ID and the
				// one-slot argument block.
				JNIEnv.CallVoidMethod  (Handle, id_onAidGenFailed_Ljava_lang_Exception_, __args);
			}

			/// <summary>
			/// Cached delegate for managed implementations of onAidGenSuccessed.
			/// </summary>
			static Delegate cb_onAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_;
#pragma warning disable 0169
			static Delegate GetOnAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_Handler ()
			{
				if (cb_onAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_ == null)
					cb_onAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_);
				return cb_onAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_;
			}

			/// <summary>
			/// Entry point that resolves the receiver and the AidInfo argument without taking
			/// ownership, then calls the managed implementation.
			/// </summary>
			static void n_OnAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.IAidResultCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.IAidResultCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAidGenSuccessed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID for onAidGenSuccessed, cached per instance like the one
			/// above.
			/// </summary>
			IntPtr id_onAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_;
			public unsafe void OnAidGenSuccessed (global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo p0)
			{
				// Looks up the method on the concrete class with the nested AidInfo type in its
				// signature.
				if (id_onAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_ == IntPtr.Zero)
					id_onAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_ = JNIEnv.GetMethodID (class_ref, "onAidGenSuccessed", "(Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidInfo;)V");
				JValue* __args = stackalloc JValue [1];
				// A null AidInfo is passed as Java null. Otherwise its peer handle is used
				// directly.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_, __args);
			}

			/// <summary>
			/// Handle of the interface class itself, used by Validate. It is static, so it is
			/// available before any invoker exists.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class, not the interface, because calls go to the wrapped
			/// object's own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Plain JniPeerMembers keyed by the interface's JNI name and this invoker type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalvabex/talnenex/sdk/utils/AidTask$AidResultCallBack", typeof (IAidResultCallBackInvoker));
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/interface[@name='AidTask.AidResultCallBack']"
		[Register ("com/jalvabex/talnenex/sdk/utils/AidTask$AidResultCallBack", "", "Com.Jalvabex.Talnenex.Sdk.Utils.AidTask/IAidResultCallBackInvoker")]
		public interface IAidResultCallBack : IJavaObject, IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/interface[@name='AidTask.AidResultCallBack']/method[@name='onAidGenFailed' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onAidGenFailed", "(Ljava/lang/Exception;)V", "GetOnAidGenFailed_Ljava_lang_Exception_Handler:Com.Jalvabex.Talnenex.Sdk.Utils.AidTask/IAidResultCallBackInvoker, Talnenex.Binding.Droid")]
			void OnAidGenFailed (global::Java.Lang.Exception p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/interface[@name='AidTask.AidResultCallBack']/method[@name='onAidGenSuccessed' and count(parameter)=1 and parameter[1][@type='com.jalvabex.talnenex.sdk.utils.AidTask.AidInfo']]"
			[Register ("onAidGenSuccessed", "(Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidInfo;)V", "GetOnAidGenSuccessed_Lcom_jalvabex_talnenex_sdk_utils_AidTask_AidInfo_Handler:Com.Jalvabex.Talnenex.Sdk.Utils.AidTask/IAidResultCallBackInvoker, Talnenex.Binding.Droid")]
			void OnAidGenSuccessed (global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo p0);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask.AidInfo']"
		[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/utils/AidTask$AidInfo", DoNotGenerateAcw=true)]
		public sealed class AidInfo : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Java AidInfo class from this type's own members table. The new
			/// modifier marks that it hides an inherited member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used as the dispatch threshold, the same handle as class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor for existing Java objects. Outside this assembly, new
			/// objects come from the public constructor or ParseJson.
			/// </summary>
			internal AidInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask.AidInfo']/constructor[@name='AidTask.AidInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe AidInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object already backs this peer, so
				// creating a second one is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// "()V" is the JNI signature of a no-argument constructor; constructors need no
				// method name in the key.
				const string __id = "()V";

				// The runtime type is passed so that a subclass could get its own Java type.
				// Because AidInfo is sealed, it is always AidInfo here.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes over the returned local reference and registers this object as
				// its peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction after the peer is registered, so the Java object and this
				// wrapper are linked before the constructor returns.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Read-only. Each read calls Java getAid again and returns a fresh managed copy, so
			/// repeated reads each cross JNI.
			/// </summary>
			public unsafe string Aid {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask.AidInfo']/method[@name='getAid' and count(parameter)=0]"
				[Register ("getAid", "()Ljava/lang/String;", "GetGetAidHandler")]
				get {
					const string __id = "getAid.()Ljava/lang/String;";
			
					// Always a virtual call on the object. Since the class is sealed, no managed
					// override can exist.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Copies the result and releases the local reference. A Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Works like Aid, but reads getSubCookie.
			/// </summary>
			public unsafe string SubCookie {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask.AidInfo']/method[@name='getSubCookie' and count(parameter)=0]"
				[Register ("getSubCookie", "()Ljava/lang/String;", "GetGetSubCookieHandler")]
				get {
					const string __id = "getSubCookie.()Ljava/lang/String;";
			
					// Same virtual call pattern as Aid, with its own cache key.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.utils']/class[@name='AidTask.AidInfo']/method[@name='parseJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("parseJson", "(Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidInfo;", "")]
			public static unsafe global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo ParseJson (string response)
			{
				// Key for the static parseJson, which turns a String into an AidInfo.
				const string __id = "parseJson.(Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/utils/AidTask$AidInfo;";
				// The response text becomes a local reference, which is freed in the finally
				// block.
				IntPtr native_response = JNIEnv.NewString (response);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_response);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the parsed result and takes ownership of its reference. A Java null
					// result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Utils.AidTask.AidInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_response);
				}
			}

			/// <summary>
			/// Members table keyed by AidInfo's JNI name. Its method IDs are cached separately from
			/// AidTask's.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/utils/AidTask$AidInfo", typeof (AidInfo));
		}

	}
}
#pragma warning restore 1591
