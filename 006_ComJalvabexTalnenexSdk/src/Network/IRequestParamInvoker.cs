/*
 * Lets managed code use a Java object that implements the request-parameter interface, and lets
 * Java call into a managed implementation of that interface, all through JNI. The constructor
 * checks the handle against the interface class, then keeps a global reference to the object's
 * runtime class, and each property or method looks up its JNI method ID against that class on
 * first use and caches it on the instance. In the other direction, each static n_ function wraps
 * the incoming Java receiver as the managed interface, calls the matching managed member and turns
 * the result back into a JNI value, while its Get...Handler method builds and caches the delegate
 * for it. Dispose releases the cached class reference before the base object is torn down.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network']/interface[@name='IRequestParam']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/IRequestParam", DoNotGenerateAcw=true)]
	internal class IRequestParamInvoker : global::Java.Lang.Object, global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam {
		/// <summary>
		/// Resolves the interface's own class reference from _members; Validate checks instances
		/// against it, unlike class_ref, which is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference owned by this instance: created in the constructor, deleted in Dispose,
		/// and used for every GetMethodID lookup below, so it must stay valid while any member is
		/// called.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Hides the inherited static so callers get the result typed as the interface; transfer
		/// decides whether the caller's reference is consumed by the returned peer.
		/// </summary>
		public static new global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, so an object whose class does not implement the
		/// interface is rejected with InvalidCastException before any peer is built; on success the
		/// handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalvabex.talnenex.sdk.network.IRequestParam"));
			return handle;
		}

		/// <summary>
		/// Deletes the cached class reference only once: the field is zeroed afterwards, so a
		/// second Dispose skips the delete, and this happens before the base releases the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate first, so by the time the body runs, Handle refers to
		/// a checked instance.
		/// </summary>
		public IRequestParamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that only lives for the current JNI frame,
			// so it is promoted to a global one for later calls and the local is freed at once to
			// keep the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances, keyed by the Java interface name; it supplies the peer type
		/// used by java_class_ref and the managed type returned by ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalvabex/talnenex/sdk/network/IRequestParam", typeof (IRequestParamInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class rather than the interface class, matching
		/// the class that method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegate for the Java-to-managed getContext path, created on first request by
		/// GetGetContextHandler and then reused by every instance.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}
		/// <summary>
		/// The receiver is wrapped with DoNotTransfer because its reference belongs to the JNI
		/// caller; the managed Context is returned as a fresh local handle for Java to own.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means getContext has not been looked up yet; the ID is resolved once per instance
		/// with signature "()Landroid/content/Context;", that is no arguments and a Context result.
		/// </summary>
		IntPtr id_getContext;
		public unsafe global::Android.Content.Context Context {
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the returned
				// wrapper, which is why no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtraBundle;
#pragma warning disable 0169
		static Delegate GetGetExtraBundleHandler ()
		{
			if (cb_getExtraBundle == null)
				cb_getExtraBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraBundle);
			return cb_getExtraBundle;
		}
		static IntPtr n_GetExtraBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExtraBundle);
		}
#pragma warning restore 0169

		IntPtr id_getExtraBundle;
		/// <summary>
		/// Same lazy lookup as Context, with a Bundle result; the returned wrapper takes over the
		/// call's local reference.
		/// </summary>
		public unsafe global::Android.OS.Bundle ExtraBundle {
			get {
				if (id_getExtraBundle == IntPtr.Zero)
					id_getExtraBundle = JNIEnv.GetMethodID (class_ref, "getExtraBundle", "()Landroid/os/Bundle;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getExtraBundle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGetBundle;
#pragma warning disable 0169
		static Delegate GetGetGetBundleHandler ()
		{
			if (cb_getGetBundle == null)
				cb_getGetBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGetBundle);
			return cb_getGetBundle;
		}
		static IntPtr n_GetGetBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBundle);
		}
#pragma warning restore 0169

		IntPtr id_getGetBundle;
		/// <summary>
		/// Resolves the Java method getGetBundle, returning a Bundle and following the same lookup
		/// and ownership steps as ExtraBundle.
		/// </summary>
		public unsafe global::Android.OS.Bundle GetBundle {
			get {
				if (id_getGetBundle == IntPtr.Zero)
					id_getGetBundle = JNIEnv.GetMethodID (class_ref, "getGetBundle", "()Landroid/os/Bundle;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getGetBundle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHeader;
#pragma warning disable 0169
		static Delegate GetGetHeaderHandler ()
		{
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeader);
			return cb_getHeader;
		}
		static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Header);
		}
#pragma warning restore 0169

		IntPtr id_getHeader;
		/// <summary>
		/// Header is read from Java as a Bundle in the same way as the other Bundle getters.
		/// </summary>
		public unsafe global::Android.OS.Bundle Header {
			get {
				if (id_getHeader == IntPtr.Zero)
					id_getHeader = JNIEnv.GetMethodID (class_ref, "getHeader", "()Landroid/os/Bundle;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getHeader), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIntercept;
#pragma warning disable 0169
		static Delegate GetGetInterceptHandler ()
		{
			if (cb_getIntercept == null)
				cb_getIntercept = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntercept);
			return cb_getIntercept;
		}
		static IntPtr n_GetIntercept (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is copied or wrapped into a Java list handle so Java receives a
			// list object it can use.
			return global::Android.Runtime.JavaList<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestIntercept>.ToLocalJniHandle (__this.Intercept);
		}
#pragma warning restore 0169

		IntPtr id_getIntercept;
		/// <summary>
		/// The Java method is declared to return ArrayList, so the signature must name
		/// java/util/ArrayList exactly; a different return type would make GetMethodID fail. The
		/// result is exposed through JavaList as IList of interceptors.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestIntercept> Intercept {
			get {
				if (id_getIntercept == IntPtr.Zero)
					id_getIntercept = JNIEnv.GetMethodID (class_ref, "getIntercept", "()Ljava/util/ArrayList;");
				return global::Android.Runtime.JavaList<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestIntercept>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIntercept), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMethod;
#pragma warning disable 0169
		static Delegate GetGetMethodHandler ()
		{
			if (cb_getMethod == null)
				cb_getMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethod);
			return cb_getMethod;
		}
		static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Method);
		}
#pragma warning restore 0169

		IntPtr id_getMethod;
		/// <summary>
		/// The Java return type is the nested type IRequestParam$RequestType, written with '$' in
		/// the JNI signature and surfaced here as RequestParamRequestType.
		/// </summary>
		public unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamRequestType Method {
			get {
				if (id_getMethod == IntPtr.Zero)
					id_getMethod = JNIEnv.GetMethodID (class_ref, "getMethod", "()Lcom/jalvabex/talnenex/sdk/network/IRequestParam$RequestType;");
				return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamRequestType> (JNIEnv.CallObjectMethod  (Handle, id_getMethod), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPostBundle;
#pragma warning disable 0169
		static Delegate GetGetPostBundleHandler ()
		{
			if (cb_getPostBundle == null)
				cb_getPostBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostBundle);
			return cb_getPostBundle;
		}
		static IntPtr n_GetPostBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PostBundle);
		}
#pragma warning restore 0169

		IntPtr id_getPostBundle;
		public unsafe global::Android.OS.Bundle PostBundle {
			get {
				if (id_getPostBundle == IntPtr.Zero)
					id_getPostBundle = JNIEnv.GetMethodID (class_ref, "getPostBundle", "()Landroid/os/Bundle;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getPostBundle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequestTimeout;
#pragma warning disable 0169
		static Delegate GetGetRequestTimeoutHandler ()
		{
			if (cb_getRequestTimeout == null)
				cb_getRequestTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestTimeout);
			return cb_getRequestTimeout;
		}
		/// <summary>
		/// Primitive int return, so no handle conversion or reference handling is needed on either
		/// side.
		/// </summary>
		static int n_GetRequestTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestTimeout;
		}
#pragma warning restore 0169

		IntPtr id_getRequestTimeout;
		/// <summary>
		/// "()I" is an int result with no arguments; CallIntMethod returns the value directly, with
		/// nothing to release.
		/// </summary>
		public unsafe int RequestTimeout {
			get {
				if (id_getRequestTimeout == IntPtr.Zero)
					id_getRequestTimeout = JNIEnv.GetMethodID (class_ref, "getRequestTimeout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRequestTimeout);
			}
		}

		static Delegate cb_getResponseTimeout;
#pragma warning disable 0169
		static Delegate GetGetResponseTimeoutHandler ()
		{
			if (cb_getResponseTimeout == null)
				cb_getResponseTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponseTimeout);
			return cb_getResponseTimeout;
		}
		static int n_GetResponseTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseTimeout;
		}
#pragma warning restore 0169

		IntPtr id_getResponseTimeout;
		/// <summary>
		/// Works like RequestTimeout, reading the int from getResponseTimeout.
		/// </summary>
		public unsafe int ResponseTimeout {
			get {
				if (id_getResponseTimeout == IntPtr.Zero)
					id_getResponseTimeout = JNIEnv.GetMethodID (class_ref, "getResponseTimeout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getResponseTimeout);
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference, which the JNI
			// caller receives as the return value.
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}
		/// <summary>
		/// Both the receiver and the string argument belong to the JNI caller, so both are read
		/// with DoNotTransfer and neither is deleted here.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Url = p0;
		}
#pragma warning restore 0169

		IntPtr id_getUrl;
		IntPtr id_setUrl_Ljava_lang_String_;
		public unsafe string Url {
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the Java string into a managed one and
				// consumes the local reference from the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
			// Setter order: create a Java string, pass it in a one-slot stack argument array, call
			// setUrl, then delete the local reference, since the call has finished with it and a
			// Java side that keeps the value holds its own reference.
			set {
				if (id_setUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUrl", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setUrl_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddInterceptResult_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddInterceptResult_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_;
		}
		static void n_AddInterceptResult_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as a general Java object with DoNotTransfer, so the
			// caller keeps ownership of it.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddInterceptResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Only the key string needs a local reference created and freed here; p1 is already a Java
		/// peer, so JValue carries its handle directly.
		/// </summary>
		public unsafe void AddInterceptResult (string p0, global::Java.Lang.Object p1)
		{
			if (id_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addInterceptResult", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_byteArrays;
#pragma warning disable 0169
		static Delegate GetByteArraysHandler ()
		{
			if (cb_byteArrays == null)
				cb_byteArrays = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ByteArrays);
			return cb_byteArrays;
		}
		static IntPtr n_ByteArrays (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java map handle for the Java caller.
			return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.ByteArrays());
		}
#pragma warning restore 0169

		IntPtr id_byteArrays;
		/// <summary>
		/// Returns the Java Map from byteArrays as an IDictionary of string keys to byte arrays;
		/// entries are converted when accessed through the JavaDictionary wrapper.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, byte[]> ByteArrays ()
		{
			if (id_byteArrays == IntPtr.Zero)
				id_byteArrays = JNIEnv.GetMethodID (class_ref, "byteArrays", "()Ljava/util/Map;");
			return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_byteArrays), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_files;
#pragma warning disable 0169
		static Delegate GetFilesHandler ()
		{
			if (cb_files == null)
				cb_files = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Files);
			return cb_files;
		}
		static IntPtr n_Files (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamValuePart>.ToLocalJniHandle (__this.Files());
		}
#pragma warning restore 0169

		IntPtr id_files;
		/// <summary>
		/// Same as ByteArrays, but the map values are RequestParamValuePart peers.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamValuePart> Files ()
		{
			if (id_files == IntPtr.Zero)
				id_files = JNIEnv.GetMethodID (class_ref, "files", "()Ljava/util/Map;");
			return global::Android.Runtime.JavaDictionary<string, global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamValuePart>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_files), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getInterceptResult_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetInterceptResult_Ljava_lang_String_Handler ()
		{
			if (cb_getInterceptResult_Ljava_lang_String_ == null)
				cb_getInterceptResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInterceptResult_Ljava_lang_String_);
			return cb_getInterceptResult_Ljava_lang_String_;
		}
		static IntPtr n_GetInterceptResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The key is read without taking ownership, and the managed result is turned into a
			// new local handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetInterceptResult (p0));
		}
#pragma warning restore 0169

		IntPtr id_getInterceptResult_Ljava_lang_String_;
		/// <summary>
		/// Example of the order for getInterceptResult("k"): a Java string is created for "k", the
		/// call result is wrapped and owned by __ret, and only then is the argument's local
		/// reference deleted before __ret is returned.
		/// </summary>
		public unsafe global::Java.Lang.Object GetInterceptResult (string p0)
		{
			if (id_getInterceptResult_Ljava_lang_String_ == IntPtr.Zero)
				id_getInterceptResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getInterceptResult", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getInterceptResult_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_needGzip;
#pragma warning disable 0169
		static Delegate GetNeedGzipHandler ()
		{
			if (cb_needGzip == null)
				cb_needGzip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedGzip);
			return cb_needGzip;
		}
		/// <summary>
		/// A boolean result goes back to Java as a primitive, with no handle to convert.
		/// </summary>
		static bool n_NeedGzip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedGzip ();
		}
#pragma warning restore 0169

		IntPtr id_needGzip;
		/// <summary>
		/// "()Z" is a boolean result with no arguments; the ID is looked up once and
		/// CallBooleanMethod returns the value directly.
		/// </summary>
		public unsafe bool NeedGzip ()
		{
			if (id_needGzip == IntPtr.Zero)
				id_needGzip = JNIEnv.GetMethodID (class_ref, "needGzip", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_needGzip);
		}

		static Delegate cb_needIntercept;
#pragma warning disable 0169
		static Delegate GetNeedInterceptHandler ()
		{
			if (cb_needIntercept == null)
				cb_needIntercept = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedIntercept);
			return cb_needIntercept;
		}
		static bool n_NeedIntercept (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedIntercept ();
		}
#pragma warning restore 0169

		IntPtr id_needIntercept;
		/// <summary>
		/// Same lookup and call pattern as NeedGzip, reading needIntercept.
		/// </summary>
		public unsafe bool NeedIntercept ()
		{
			if (id_needIntercept == IntPtr.Zero)
				id_needIntercept = JNIEnv.GetMethodID (class_ref, "needIntercept", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_needIntercept);
		}

		static Delegate cb_useDefaultHost;
#pragma warning disable 0169
		static Delegate GetUseDefaultHostHandler ()
		{
			if (cb_useDefaultHost == null)
				cb_useDefaultHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseDefaultHost);
			return cb_useDefaultHost;
		}
		static bool n_UseDefaultHost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseDefaultHost ();
		}
#pragma warning restore 0169

		IntPtr id_useDefaultHost;
		/// <summary>
		/// Same lookup and call pattern as NeedGzip, reading useDefaultHost.
		/// </summary>
		public unsafe bool UseDefaultHost ()
		{
			if (id_useDefaultHost == IntPtr.Zero)
				id_useDefaultHost = JNIEnv.GetMethodID (class_ref, "useDefaultHost", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_useDefaultHost);
		}

	}
}
