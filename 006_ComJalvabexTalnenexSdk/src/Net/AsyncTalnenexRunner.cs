/*
 * Exposes the Java class com/jalvabex/talnenex/sdk/net/AsyncTalnenexRunner to managed code as a
 * peer object, with one managed method for each Java overload of request, request4RdirectURL,
 * requestAsync and requestByThread. Calls flow both ways. A public virtual method turns managed
 * strings and objects into JNI arguments and invokes the Java method. A static n_ callback turns
 * JNI arguments back into managed values when Java calls a method that a managed subclass
 * overrides. Each method's Register attribute names a Get…Handler method that lazily builds and
 * caches the delegate the runtime binds to the Java native method, and all JNI lookups go through
 * the one static _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Net
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.net']/class[@name='AsyncTalnenexRunner']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/net/AsyncTalnenexRunner", DoNotGenerateAcw=true)]
	public class AsyncTalnenexRunner : global::Java.Lang.Object {


		/// <summary>
		/// JNI class reference for the Java type, taken from the shared _members table. It hides
		/// the base class's member of the same name, so code in this class gets this Java class
		/// rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so instance calls made through the base
		/// type resolve method IDs against AsyncTalnenexRunner and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// mark the boundary of this binding. The runtime uses it when deciding how to dispatch
		/// calls and how to wrap Java instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// The managed type registered in _members. When an instance's runtime type differs from it
		/// (a managed subclass), the invoke helpers call the Java method non-virtually, so a
		/// subclass override that calls base does not loop back into itself through Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Single static table that caches the JNI class and the method IDs, keyed by
		/// "name.signature" strings. Every property and method in this class reads it, so the Java
		/// class path here must match the Register attribute on the class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalvabex/talnenex/sdk/net/AsyncTalnenexRunner", typeof (AsyncTalnenexRunner));

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value says whether
		/// this peer takes over the JNI reference or only borrows it; it creates no new Java
		/// instance.
		/// </summary>
		protected AsyncTalnenexRunner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the six-argument request overload. It stays null until the handler
		/// first runs, and then the same delegate is reused for every later registration.
		/// </summary>
		static Delegate cb_request_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Request(appkey, isAnonymous, cookie, url, params,
		/// httpMethod). The runtime calls it to get the callback bound to the Java native method
		/// when a managed subclass is registered. The Func type has eight inputs (env, this,
		/// appkey, bool, cookie, url, params, httpMethod) and an IntPtr result, matching
		/// n_Request's parameters one for one.
		/// </summary>
		static Delegate GetRequest_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Handler ()
		{
			// Lazy creation so the wrapper is built only once. JNINativeWrapper wraps the callback
			// so that a managed exception is not left to unwind through the JNI frame.
			if (cb_request_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_ == null)
				cb_request_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_);
			return cb_request_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java invokes request on an object whose managed class overrides
		/// Request. It converts each JNI argument to its managed form, calls the virtual method,
		/// and converts the string result back.
		/// </summary>
		static IntPtr n_Request_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appkey, bool isAnonymous, IntPtr native_cookie, IntPtr native_url, IntPtr native__params, IntPtr native_httpMethod)
		{
			// DoNotTransfer because the JNI frame owns these argument references and frees them
			// itself. Taking ownership here would release them twice.
			global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appkey = JNIEnv.GetString (native_appkey, JniHandleOwnership.DoNotTransfer);
			string cookie = JNIEnv.GetString (native_cookie, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters _params = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			string httpMethod = JNIEnv.GetString (native_httpMethod, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the override on the managed subclass runs rather than this
			// class's Java-invoking body.
			string __ret = __this.Request (appkey, isAnonymous, cookie, url, _params, httpMethod);
			// Returns a new local Java string to the caller. The JNI frame frees it when the
			// native method returns, so it is not deleted here.
			return JNIEnv.NewString (__ret);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Links the Java name and signature to the handler above. Decoding the signature: L…; is
		/// an object type and Z is boolean, so the parameters are String, boolean, String, String,
		/// TalnenexParameters and String, and the return type after the parenthesis is String. That
		/// gives the six argument slots below.
		/// </summary>
		[global::Android.Runtime.Register ("request", "(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;)Ljava/lang/String;", "GetRequest_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Handler")]
		public virtual unsafe string Request (string appkey, bool isAnonymous, string cookie, string url, global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters @params, string httpMethod)
		{
			// Each managed string becomes a JNI local reference before the try block. The finally
			// block must delete these, because local references pile up in the current JNI frame
			// until it ends.
			IntPtr native_appkey = JNIEnv.NewString (appkey);
			IntPtr native_cookie = JNIEnv.NewString (cookie);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				// Six stack slots in the exact order of the Java signature. A misplaced slot would
				// pass, for example, cookie where Java expects url.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_appkey);
				// The boolean is passed by value and needs no reference or cleanup.
				__args [1] = new JniArgumentValue (isAnonymous);
				__args [2] = new JniArgumentValue (native_cookie);
				__args [3] = new JniArgumentValue (native_url);
				// A null parameters object becomes a zero handle, which reaches Java as null.
				// Otherwise the existing peer's handle is passed, and the caller keeps ownership
				// of it.
				__args [4] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [5] = new JniArgumentValue (native_httpMethod);
				// The lookup key is "name.signature" and selects this exact overload. The virtual
				// form lets a Java subclass's override run, and the runtime switches to a
				// non-virtual call when this object is a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("request.(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef makes the conversion take ownership of the returned local
				// reference and release it once the string has been copied into managed memory.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and exception, so a Java exception raised by request does
				// not leak the four string references.
				JNIEnv.DeleteLocalRef (native_appkey);
				JNIEnv.DeleteLocalRef (native_cookie);
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument request(url, params, httpMethod) overload. It is
		/// kept separate from the six-argument one because the two Java methods have different
		/// signatures and method IDs.
		/// </summary>
		static Delegate cb_request_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The Func has five inputs (env, this, url, params, httpMethod) plus an IntPtr return,
		/// matching n_Request's shorter parameter list.
		/// </summary>
		static Delegate GetRequest_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Handler ()
		{
			if (cb_request_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_ == null)
				cb_request_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_);
			return cb_request_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the short request overload. It works like the six-argument
		/// version but carries no appkey, flag or cookie.
		/// </summary>
		static IntPtr n_Request_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_httpMethod)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters _params = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			string httpMethod = JNIEnv.GetString (native_httpMethod, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the three-argument managed Request, so each Java overload
			// maps to its own managed override.
			string __ret = __this.Request (url, _params, httpMethod);
			return JNIEnv.NewString (__ret);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Signature (String, TalnenexParameters, String) returning String, giving three argument
		/// slots.
		/// </summary>
		[global::Android.Runtime.Register ("request", "(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;)Ljava/lang/String;", "GetRequest_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Handler")]
		public virtual unsafe string Request (string url, global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters @params, string httpMethod)
		{
			// Only url and httpMethod need new string references. The parameters object already
			// has a handle.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				// Three slots in signature order: url, params, httpMethod.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue (native_httpMethod);
				// A different key from the six-argument call, so the two overloads resolve to
				// separate cached method IDs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("request.(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				// Deletes exactly the two references created above. The params handle belongs to
				// its own peer and is not deleted.
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		/// <summary>
		/// Cached delegate for request4RdirectURL. It uses an Action delegate because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_request4RdirectURL_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_;
		#pragma warning disable 0169
		/// <summary>
		/// The Action type has six inputs (env, this, url, params, httpMethod, listener) and no
		/// result, matching the void Java method.
		/// </summary>
		static Delegate GetRequest4RdirectURL_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_Handler ()
		{
			if (cb_request4RdirectURL_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ == null)
				cb_request4RdirectURL_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Request4RdirectURL_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_);
			return cb_request4RdirectURL_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_;
		}

		/// <summary>
		/// Java-to-managed path for request4RdirectURL. Any result reaches the caller only through
		/// the listener, since nothing is returned.
		/// </summary>
		static void n_Request4RdirectURL_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_httpMethod, IntPtr native_listener)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters _params = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			string httpMethod = JNIEnv.GetString (native_httpMethod, JniHandleOwnership.DoNotTransfer);
			// The listener is read as the IRequestListener interface, so Java's RequestListener
			// object is handed to managed code through that interface.
			global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Request4RdirectURL (url, _params, httpMethod, listener);
		}
		#pragma warning restore 0169
		/// <summary>
		/// A trailing V in the signature means void, and the last parameter is a RequestListener
		/// object, giving four slots.
		/// </summary>
		[global::Android.Runtime.Register ("request4RdirectURL", "(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", "GetRequest4RdirectURL_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_Handler")]
		public virtual unsafe void Request4RdirectURL (string url, global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters @params, string httpMethod, global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				// Four slots: url, params, httpMethod, listener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue (native_httpMethod);
				// A null listener is passed to Java as null.
				__args [3] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// A void invoke, so no result handle needs converting or freeing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("request4RdirectURL.(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		/// <summary>
		/// Cached delegate for the seven-argument requestAsync overload, the longest signature in
		/// the class.
		/// </summary>
		static Delegate cb_requestAsync_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_;
		#pragma warning disable 0169
		/// <summary>
		/// The Action type has nine inputs, including a plain bool in the fourth position for
		/// isAnonymous, matching n_RequestAsync.
		/// </summary>
		static Delegate GetRequestAsync_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_Handler ()
		{
			if (cb_requestAsync_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ == null)
				cb_requestAsync_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestAsync_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_);
			return cb_requestAsync_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_;
		}

		/// <summary>
		/// Java-to-managed path for requestAsync with appkey, anonymity flag and cookie. The JNI
		/// boolean arrives directly as a managed bool.
		/// </summary>
		static void n_RequestAsync_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appkey, bool isAnonymous, IntPtr native_cookie, IntPtr native_url, IntPtr native__params, IntPtr native_httpMethod, IntPtr native_listener)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appkey = JNIEnv.GetString (native_appkey, JniHandleOwnership.DoNotTransfer);
			string cookie = JNIEnv.GetString (native_cookie, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters _params = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			string httpMethod = JNIEnv.GetString (native_httpMethod, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Calls the seven-argument managed overload. Argument order must stay in step with the
			// Java signature, because the three leading strings share one type and a swap would
			// not be caught at compile time.
			__this.RequestAsync (appkey, isAnonymous, cookie, url, _params, httpMethod, listener);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Signature (String, boolean, String, String, TalnenexParameters, String, RequestListener)
		/// returning void, giving seven slots.
		/// </summary>
		[global::Android.Runtime.Register ("requestAsync", "(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", "GetRequestAsync_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_Handler")]
		public virtual unsafe void RequestAsync (string appkey, bool isAnonymous, string cookie, string url, global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters @params, string httpMethod, global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener)
		{
			IntPtr native_appkey = JNIEnv.NewString (appkey);
			IntPtr native_cookie = JNIEnv.NewString (cookie);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				// Seven slots: appkey, isAnonymous, cookie, url, params, httpMethod, listener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_appkey);
				__args [1] = new JniArgumentValue (isAnonymous);
				__args [2] = new JniArgumentValue (native_cookie);
				__args [3] = new JniArgumentValue (native_url);
				__args [4] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [5] = new JniArgumentValue (native_httpMethod);
				__args [6] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The return is void, so requestAsync returns as soon as the Java method does. Any
				// later result arrives through the listener.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestAsync.(Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", this, __args);
			} finally {
				// Frees the four string references on every exit path. The params and listener
				// handles belong to their peers and are not deleted.
				JNIEnv.DeleteLocalRef (native_appkey);
				JNIEnv.DeleteLocalRef (native_cookie);
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument requestAsync(url, params, httpMethod, listener)
		/// overload.
		/// </summary>
		static Delegate cb_requestAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_;
		#pragma warning disable 0169
		static Delegate GetRequestAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_Handler ()
		{
			if (cb_requestAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ == null)
				cb_requestAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_);
			return cb_requestAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_;
		}

		/// <summary>
		/// Java-to-managed path for the short requestAsync. It has the same shape as the
		/// request4RdirectURL callback but dispatches to a different method.
		/// </summary>
		static void n_RequestAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_httpMethod, IntPtr native_listener)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters _params = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			string httpMethod = JNIEnv.GetString (native_httpMethod, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RequestAsync (url, _params, httpMethod, listener);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Same parameter types as request4RdirectURL, but a different Java name, so the method ID
		/// is different.
		/// </summary>
		[global::Android.Runtime.Register ("requestAsync", "(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", "GetRequestAsync_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_Handler")]
		public virtual unsafe void RequestAsync (string url, global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters @params, string httpMethod, global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue (native_httpMethod);
				__args [3] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The key names requestAsync, which keeps it apart from the request4RdirectURL
				// call with the identical signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestAsync.(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		/// <summary>
		/// Cached delegate for requestByThread, which is bound in the same way as the other
		/// listener-based overloads.
		/// </summary>
		static Delegate cb_requestByThread_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_;
		#pragma warning disable 0169
		static Delegate GetRequestByThread_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_Handler ()
		{
			if (cb_requestByThread_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ == null)
				cb_requestByThread_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestByThread_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_);
			return cb_requestByThread_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_;
		}

		/// <summary>
		/// Java-to-managed path for requestByThread. A subclass override still receives Java calls
		/// even though the managed method is marked obsolete.
		/// </summary>
		static void n_RequestByThread_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__params, IntPtr native_httpMethod, IntPtr native_listener)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.AsyncTalnenexRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters _params = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			string httpMethod = JNIEnv.GetString (native_httpMethod, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RequestByThread (url, _params, httpMethod, listener);
		}
		#pragma warning restore 0169
		/// <summary>
		/// The method carries the same four-parameter void signature as request4RdirectURL and the
		/// short requestAsync.
		/// </summary>
		[global::Android.Runtime.Register ("requestByThread", "(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", "GetRequestByThread_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_TalnenexParameters_Ljava_lang_String_Lcom_jalvabex_talnenex_sdk_net_RequestListener_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void RequestByThread (string url, global::Com.Jalvabex.Talnenex.Sdk.Net.TalnenexParameters @params, string httpMethod, global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue (native_httpMethod);
				__args [3] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Invoked virtually like the other methods. The Obsolete attribute only produces
				// compiler warnings for managed callers and does not change the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestByThread.(Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/TalnenexParameters;Ljava/lang/String;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_httpMethod);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.net']/class[@name='AsyncTalnenexRunner']/constructor[@name='AsyncTalnenexRunner' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AsyncTalnenexRunner (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Calls the base with a zero handle, then returns early if a handle is already set.
			// This keeps the constructor from creating a second Java object for a peer that is
			// already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null argument. Otherwise the context peer's
				// handle is passed without ownership changing.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Starts creating a Java instance for GetType() rather than the declared class, so
				// a managed subclass gets an instance of its own Java type, built with the
				// (Context) constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binds the new Java object to this peer and takes ownership of the local
				// reference. This must happen before FinishCreateInstance so the peer is linked
				// while construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the (Context) constructor call for the object allocated above. Its
				// signature string must match the one given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}
	}
}
