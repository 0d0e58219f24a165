/*
 * Wraps a Java request-parameter class and its nested Builder so managed code can set up and read
 * network request settings through JNI. A caller creates a Builder with an Android Context, fills
 * it through add and set calls that pass straight to the Java builder, and calls Build to get a
 * RequestParam. The RequestParam getters then read the url, method, header and parameter bundles,
 * timeouts, flags, intercepts, byte arrays and files back from that Java object. Each bound call
 * finds its Java method through the type's static _members table, keyed by a name-plus-signature
 * string. Each RequestParam member also has a static n_ callback and a cached delegate, so a
 * Java-side call can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network.Impl {

	/// <summary>
	/// <para>Network request parameter class that is backed by Builder to create the parameters </para>
	/// </summary>
	/// <java-name>
	/// com/jalvabex/talnenex/sdk/network/impl/RequestParam
	/// </java-name>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/impl/RequestParam", DoNotGenerateAcw=true)]
	public class RequestParam : global::Java.Lang.Object, global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam {
		/// <java-name>
		/// KEY_PARAM_BODY_BYTE_ARRAY
		/// </java-name>
		[global::Android.Runtime.Register ("KEY_PARAM_BODY_BYTE_ARRAY")]
		public const string KeyParamBodyByteArray = (string) "body_byte_array";

		/// <summary>
		/// Raw JNI handle of the Java class this wrapper is bound to. It is read from the shared
		/// _members table, so it names the same class every instance method call is resolved
		/// against.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the per-type member table, so the instance-method calls below look up
		/// their method IDs in this class's entries rather than the base Java.Lang.Object ones.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this Java class with the instance's actual class to decide how
		/// calls are dispatched when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matched against the instance's runtime type. A subclass differs from it,
		/// which lets the runtime route calls to managed overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single per-type table built from the JNI class name. Every __id string used in this
		/// class (for example "getUrl.()Ljava/lang/String;") is resolved against it, so the name
		/// and signature text must match the Java class exactly or the lookup fails at call time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/jalvabex/talnenex/sdk/network/impl/RequestParam", typeof (global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam));

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. The
		/// transfer value tells the wrapper whether it takes ownership of javaReference or leaves
		/// it with the caller.
		/// </summary>
		protected RequestParam (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Creates a new Java RequestParam from a Builder. Callers normally get instances from
		/// Builder.Build instead.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder;)V", "")]
		public unsafe RequestParam (global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam.Builder builder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed IntPtr.Zero, so Handle is normally still zero here. A
			// non-zero handle means a Java peer is already attached, and returning early avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For constructors the lookup key is only the JNI signature, with no method name
			// before it, unlike the "name.signature" keys of the methods.
			const string __id = "(Lcom/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null builder is passed to Java as a null reference (IntPtr.Zero) rather than
			// raising an error on the managed side.
			__args [0] = new global::Java.Interop.JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			// Start, SetHandle and Finish must run in this order: Start creates the Java object
			// for the real managed type, SetHandle binds this wrapper to it and takes over the
			// local reference, and Finish then runs the Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the getContext callback, created once on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Context, so the runtime can fetch the callback that
		/// lets Java calls to getContext reach a managed override.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. It finds the managed wrapper for native__this
		/// and returns the property value as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, so
			// the wrapper must not release it.
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Context held by the Java object. The Builder constructor takes a Context,
		/// which this getter can return.
		/// </summary>
		public virtual unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					// Virtual invocation lets a Java subclass's getContext override run.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper own the local reference, so no
					// explicit DeleteLocalRef is needed here. The result can be null if Java
					// returns null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getExtraBundle callback. The same lazy create-once pattern is
		/// used for every callback field in this class.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ExtraBundle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bundle that the Builder's AddExtParam overloads are meant to fill. It is read through a
		/// virtual Java call and wrapped with ownership of the returned reference.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle ExtraBundle {
			[global::Android.Runtime.Register ("getExtraBundle", "()Landroid/os/Bundle;", "GetGetExtraBundleHandler")]
			get {
				const string __id = "getExtraBundle.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter and its Java method are named getGetBundle, so the managed property is
		/// GetBundle. It returns the bundle that the AddGetParam overloads feed.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBundle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the query-style parameter bundle. A Java null comes back as null.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle GetBundle {
			[global::Android.Runtime.Register ("getGetBundle", "()Landroid/os/Bundle;", "GetGetGetBundleHandler")]
			get {
				const string __id = "getGetBundle.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getHeader callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Header);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bundle of header pairs that Builder.AddHeader adds to.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle Header {
			[global::Android.Runtime.Register ("getHeader", "()Landroid/os/Bundle;", "GetGetHeaderHandler")]
			get {
				const string __id = "getHeader.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getIntercept callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list back to a Java list handle, because Java expects an
			// ArrayList from getIntercept.
			return global::Android.Runtime.JavaList<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestIntercept>.ToLocalJniHandle (__this.Intercept);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method returns an ArrayList, which is exposed here as an IList of
		/// IRequestIntercept through a JavaList wrapper.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestIntercept> Intercept {
			[global::Android.Runtime.Register ("getIntercept", "()Ljava/util/ArrayList;", "GetGetInterceptHandler")]
			get {
				const string __id = "getIntercept.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned list reference and takes ownership of it,
					// so the caller gets an IList view of it.
					return global::Android.Runtime.JavaList<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestIntercept>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMethod callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Method);
		}
#pragma warning restore 0169

		/// <summary>
		/// Request type object set through Builder.SetRequestType. It is a Java object, not a C#
		/// enum, so it is compared and passed by reference.
		/// </summary>
		public virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamRequestType Method {
			[global::Android.Runtime.Register ("getMethod", "()Lcom/jalvabex/talnenex/sdk/network/IRequestParam$RequestType;", "GetGetMethodHandler")]
			get {
				const string __id = "getMethod.()Lcom/jalvabex/talnenex/sdk/network/IRequestParam$RequestType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The RequestType value arrives as a Java object reference and is wrapped as
					// RequestParamRequestType, with the wrapper taking over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamRequestType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPostBundle callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PostBundle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bundle that the AddPostParam overloads add body-form parameters to.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle PostBundle {
			[global::Android.Runtime.Register ("getPostBundle", "()Landroid/os/Bundle;", "GetGetPostBundleHandler")]
			get {
				const string __id = "getPostBundle.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRequestTimeout callback. This callback returns a plain int,
		/// so its delegate type is Func&lt;IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate cb_getRequestTimeout;
#pragma warning disable 0169
		static Delegate GetGetRequestTimeoutHandler ()
		{
			if (cb_getRequestTimeout == null)
				cb_getRequestTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestTimeout);
			return cb_getRequestTimeout;
		}

		/// <summary>
		/// A primitive int needs no reference conversion: the managed value is returned to Java as
		/// it is.
		/// </summary>
		static int n_GetRequestTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Timeout value set by Builder.SetRequestTimeout, returned as an int. No unit conversion
		/// is done here.
		/// </summary>
		public virtual unsafe int RequestTimeout {
			[global::Android.Runtime.Register ("getRequestTimeout", "()I", "GetGetRequestTimeoutHandler")]
			get {
				const string __id = "getRequestTimeout.()I";
				try {
					// InvokeVirtualInt32Method returns the Java int directly, so there is no
					// handle to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getResponseTimeout callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResponseTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Timeout value set by Builder.SetResponseTimeout, passed through unchanged.
		/// </summary>
		public virtual unsafe int ResponseTimeout {
			[global::Android.Runtime.Register ("getResponseTimeout", "()I", "GetGetResponseTimeoutHandler")]
			get {
				const string __id = "getResponseTimeout.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUrl callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh Java string from the managed Url, and Java receives it as
			// the return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUrl callback. Url is the only property in this class with a
		/// setter, so it is the only one with two callbacks.
		/// </summary>
		static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setUrl by converting the Java string and assigning it to the
		/// managed Url property, which may be overridden.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument reference with the Java caller, since it belongs
			// to that call frame.
			string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			__this.Url = url;
		}
#pragma warning restore 0169

		/// <summary>
		/// The URL held by the Java object. Unlike the other getters it can also be written, and
		/// reads and writes both go through virtual Java calls.
		/// </summary>
		public virtual unsafe string? Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the returned Java string and releases the local reference
					// because of TransferLocalRef.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
			// Creates a local Java string reference for the new value. It must be released once
			// the call returns.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
					const string __id = "setUrl.(Ljava/lang/String;)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so the local string reference is never
					// left behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the addInterceptResult callback.
		/// </summary>
		static Delegate cb_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAddInterceptResult_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddInterceptResult_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addInterceptResult_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Takes a string key and any Java object from a Java caller and passes them to the managed
		/// AddInterceptResult, which may be overridden.
		/// </summary>
		static void n_AddInterceptResult_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native__object)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			// The value may be any Java object. It is wrapped without taking ownership and may be
			// null.
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.AddInterceptResult (key, @object);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stores an object under a key on the Java side. GetInterceptResult reads it back by the
		/// same key.
		/// </summary>
		[global::Android.Runtime.Register ("addInterceptResult", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddInterceptResult_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddInterceptResult (string? key, global::Java.Lang.Object? @object)
		{
			// Only the key needs a temporary local reference: the object is passed by its existing
			// Handle, so only native_key is released in finally.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				const string __id = "addInterceptResult.(Ljava/lang/String;Ljava/lang/Object;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				// A null object is sent as a Java null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((@object == null) ? IntPtr.Zero : @object.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary key string after the call, whether or not it succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for the byteArrays callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed dictionary to Java as a java.util.Map local reference.
			return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.ByteArrays ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Map from keys to byte arrays, read from Java. The constant KeyParamBodyByteArray above
		/// is the kind of key this map can carry. The result may be null.
		/// </summary>
		[global::Android.Runtime.Register ("byteArrays", "()Ljava/util/Map;", "GetByteArraysHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]>? ByteArrays ()
		{
			const string __id = "byteArrays.()Ljava/util/Map;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Map as an IDictionary<string, byte[]> that takes ownership of
				// the local reference.
				return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the files callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed map of RequestParamValuePart entries back into a java.util.Map
			// for the Java caller.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamValuePart>.ToLocalJniHandle (__this.Files ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Map from parameter keys to file parts, presumably filled by the Builder's file overload
		/// of AddBodyParam. It may be null.
		/// </summary>
		[global::Android.Runtime.Register ("files", "()Ljava/util/Map;", "GetFilesHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamValuePart>? Files ()
		{
			const string __id = "files.()Ljava/util/Map;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamValuePart>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getInterceptResult callback.
		/// </summary>
		static Delegate cb_getInterceptResult_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetInterceptResult_Ljava_lang_String_Handler ()
		{
			if (cb_getInterceptResult_Ljava_lang_String_ == null)
				cb_getInterceptResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInterceptResult_Ljava_lang_String_);
			return cb_getInterceptResult_Ljava_lang_String_;
		}

		static IntPtr n_GetInterceptResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key is converted without taking ownership, because the reference belongs to the
			// Java caller.
			string? key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetInterceptResult (key));
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up the object stored by AddInterceptResult under key. Whatever Java returns for a
		/// missing key, including null, is passed on unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("getInterceptResult", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetInterceptResult_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetInterceptResult (string? key)
		{
			// Temporary Java string for the lookup key. It is released in finally after the call.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				const string __id = "getInterceptResult.(Ljava/lang/String;)Ljava/lang/Object;";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a plain Java.Lang.Object, so callers must cast it to
				// the type they stored.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached delegate for the needGzip callback.
		/// </summary>
		static Delegate cb_needGzip;
#pragma warning disable 0169
		static Delegate GetNeedGzipHandler ()
		{
			if (cb_needGzip == null)
				cb_needGzip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedGzip);
			return cb_needGzip;
		}

		/// <summary>
		/// Bool callbacks return the managed result straight to Java. The runtime maps it to a
		/// jboolean.
		/// </summary>
		static bool n_NeedGzip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedGzip ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports the flag set through Builder.SetgZip.
		/// </summary>
		[global::Android.Runtime.Register ("needGzip", "()Z", "GetNeedGzipHandler")]
		public virtual unsafe bool NeedGzip ()
		{
			const string __id = "needGzip.()Z";
			try {
				// A primitive boolean result, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the needIntercept callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedIntercept ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports the flag set through Builder.SetNeedIntercept.
		/// </summary>
		[global::Android.Runtime.Register ("needIntercept", "()Z", "GetNeedInterceptHandler")]
		public virtual unsafe bool NeedIntercept ()
		{
			const string __id = "needIntercept.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the useDefaultHost callback.
		/// </summary>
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
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UseDefaultHost ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports the flag set through Builder.DefaultHostEnable.
		/// </summary>
		[global::Android.Runtime.Register ("useDefaultHost", "()Z", "GetUseDefaultHostHandler")]
		public virtual unsafe bool UseDefaultHost ()
		{
			const string __id = "useDefaultHost.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// com/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder
		/// </java-name>
		[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle of the nested Builder class. It is separate from RequestParam's
			/// class_ref because each type has its own _members table.
			/// </summary>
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
			/// Member table for the Builder class. All Builder __id keys are resolved here, not in
			/// RequestParam's table.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder", typeof (global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam.Builder));

			/// <summary>
			/// Wraps an existing Java Builder. It is internal because Builder is sealed and is
			/// created either by this constructor or by the public one.
			/// </summary>
			internal Builder (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Creates a Java Builder bound to an Android Context. Each add or set call below then
			/// changes that Java builder in place.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context context)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when a peer handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Landroid/content/Context;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Context is cast to Java.Lang.Object to read its Handle. A null context reaches
				// Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Passes a whole byte array to the Java builder with no key. The Java method returns
			/// nothing, so this overload cannot be chained.
			/// </summary>
			[global::Android.Runtime.Register ("addBodyParam", "([B)V", "")]
			public unsafe void AddBodyParam (byte[]? value)
			{
				// Copies the managed bytes into a new Java byte array. For example, a 3-byte array
				// becomes a 3-element Java array.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
				try {
					const string __id = "addBodyParam.([B)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Calls the Java method with the array's local reference.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Skipped for a null value, since no Java array was made from it.
					if (value != null) {
						// Copies the Java array back into value, so any change the Java method
						// made to the bytes is visible to the caller, and then releases the array
						// reference.
						global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Keyed byte-array overload. It returns the Builder, so calls can be chained:
			/// builder.AddBodyParam("a", data).AddBodyParam("b", more).
			/// </summary>
			[global::Android.Runtime.Register ("addBodyParam", "(Ljava/lang/String;[B)Lcom/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder;", "")]
			public unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam.Builder AddBodyParam (string? key, byte[]? value)
			{
				IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
				// Both the key string and the array copy are local references that must be
				// released after the call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
				try {
					const string __id = "addBodyParam.(Ljava/lang/String;[B)Lcom/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder;";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned Builder is wrapped with the null-forgiving operator, so the
					// chain assumes Java never returns null here.
					return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					// As in the unkeyed overload, the array contents are copied back before the
					// reference is deleted, and only for a non-null value.
					if (value != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Adds a file body part with a key and a MIME type string. It returns the Builder for
			/// chaining.
			/// </summary>
			[global::Android.Runtime.Register ("addBodyParam", "(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder;", "")]
			public unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam.Builder AddBodyParam (string? key, global::Java.IO.File? value, string? mimeType)
			{
				IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
				IntPtr native_mimeType = global::Android.Runtime.JNIEnv.NewString (mimeType);
				try {
					const string __id = "addBodyParam.(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/network/impl/RequestParam$Builder;";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
					// The File is a Java object already, so it is passed by Handle. Only the two
					// temporary strings are released afterwards.
					__args [1] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_mimeType);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Both string references are released even if the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mimeType);
				}
			}

			/// <summary>
			/// Adds a whole Bundle of extra parameters at once. The bundle is passed by its Handle,
			/// so no reference is freed afterwards.
			/// </summary>
			[global::Android.Runtime.Register ("addExtParam", "(Landroid/os/Bundle;)V", "")]
			public unsafe void AddExtParam (global::Android.OS.Bundle? bundle)
			{
				const string __id = "addExtParam.(Landroid/os/Bundle;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null bundle is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Int overload of AddExtParam. C# overload resolution picks it for an int argument:
			/// AddExtParam("n", 5) binds to signature (Ljava/lang/String;I)V, while
			/// AddExtParam("n", 5L) binds to the J (long) overload.
			/// </summary>
			[global::Android.Runtime.Register ("addExtParam", "(Ljava/lang/String;I)V", "")]
			public unsafe void AddExtParam (string? name, int value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					const string __id = "addExtParam.(Ljava/lang/String;I)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					// The int is sent as a Java int with no boxing.
					__args [1] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// String-valued extra parameter. Both name and value become temporary Java strings.
			/// </summary>
			[global::Android.Runtime.Register ("addExtParam", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe void AddExtParam (string? name, string? value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					const string __id = "addExtParam.(Ljava/lang/String;Ljava/lang/String;)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Long overload. A value above int.MaxValue, such as 3000000000L, can only be sent
			/// through this overload, which uses signature J.
			/// </summary>
			[global::Android.Runtime.Register ("addExtParam", "(Ljava/lang/String;J)V", "")]
			public unsafe void AddExtParam (string? name, long value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					const string __id = "addExtParam.(Ljava/lang/String;J)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					// The long is passed as a Java long.
					__args [1] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Adds a Bundle of query-style parameters, which GetBundle reads back later.
			/// </summary>
			[global::Android.Runtime.Register ("addGetParam", "(Landroid/os/Bundle;)V", "")]
			public unsafe void AddGetParam (global::Android.OS.Bundle? bundle)
			{
				const string __id = "addGetParam.(Landroid/os/Bundle;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Int overload of AddGetParam. Like AddExtParam, the overload is chosen by the managed
			/// argument type.
			/// </summary>
			[global::Android.Runtime.Register ("addGetParam", "(Ljava/lang/String;I)V", "")]
			public unsafe void AddGetParam (string? name, int value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					const string __id = "addGetParam.(Ljava/lang/String;I)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					__args [1] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// String-valued GET parameter. Both strings are temporary local references released in
			/// finally.
			/// </summary>
			[global::Android.Runtime.Register ("addGetParam", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe void AddGetParam (string? name, string? value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					const string __id = "addGetParam.(Ljava/lang/String;Ljava/lang/String;)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Long overload of AddGetParam, using Java signature J.
			/// </summary>
			[global::Android.Runtime.Register ("addGetParam", "(Ljava/lang/String;J)V", "")]
			public unsafe void AddGetParam (string? name, long value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					const string __id = "addGetParam.(Ljava/lang/String;J)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					__args [1] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Adds one header pair. Header on the built RequestParam reads them back as a Bundle.
			/// </summary>
			[global::Android.Runtime.Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe void AddHeader (string? key, string? value)
			{
				IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					const string __id = "addHeader.(Ljava/lang/String;Ljava/lang/String;)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Registers an interceptor object. Intercept on the built RequestParam lists the
			/// registered ones.
			/// </summary>
			[global::Android.Runtime.Register ("addIntercept", "(Lcom/jalvabex/talnenex/sdk/network/IRequestIntercept;)V", "")]
			public unsafe void AddIntercept (global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestIntercept? intercept)
			{
				const string __id = "addIntercept.(Lcom/jalvabex/talnenex/sdk/network/IRequestIntercept;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The interface is cast through object to Java.Lang.Object to reach its Handle,
				// which requires the implementation to be a Java-backed object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((intercept == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) intercept).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Adds a Bundle of POST parameters. PostBundle on the built RequestParam reads them
			/// back.
			/// </summary>
			[global::Android.Runtime.Register ("addPostParam", "(Landroid/os/Bundle;)V", "")]
			public unsafe void AddPostParam (global::Android.OS.Bundle? bundle)
			{
				const string __id = "addPostParam.(Landroid/os/Bundle;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Int overload of AddPostParam. The managed argument type selects the Java signature
			/// I.
			/// </summary>
			[global::Android.Runtime.Register ("addPostParam", "(Ljava/lang/String;I)V", "")]
			public unsafe void AddPostParam (string? name, int value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					const string __id = "addPostParam.(Ljava/lang/String;I)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					__args [1] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("addPostParam", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe void AddPostParam (string? name, string? value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					const string __id = "addPostParam.(Ljava/lang/String;Ljava/lang/String;)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Long overload of AddPostParam, using Java signature J.
			/// </summary>
			[global::Android.Runtime.Register ("addPostParam", "(Ljava/lang/String;J)V", "")]
			public unsafe void AddPostParam (string? name, long value)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					const string __id = "addPostParam.(Ljava/lang/String;J)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					__args [1] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Produces the RequestParam from everything added so far. The result may be null and
			/// wraps whatever Java object build returns.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/jalvabex/talnenex/sdk/network/impl/RequestParam;", "")]
			public unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam? Build ()
			{
				const string __id = "build.()Lcom/jalvabex/talnenex/sdk/network/impl/RequestParam;";
				try {
					// No arguments are passed, so the args pointer is null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Sets the flag that RequestParam.UseDefaultHost reports.
			/// </summary>
			[global::Android.Runtime.Register ("defaultHostEnable", "(Z)V", "")]
			public unsafe void DefaultHostEnable (bool enable)
			{
				const string __id = "defaultHostEnable.(Z)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (enable);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Sets the flag that RequestParam.NeedIntercept reports.
			/// </summary>
			[global::Android.Runtime.Register ("setNeedIntercept", "(Z)V", "")]
			public unsafe void SetNeedIntercept (bool needIntercept)
			{
				const string __id = "setNeedIntercept.(Z)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (needIntercept);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// The timeout is sent as a Java int, unchanged. RequestParam.RequestTimeout reads it
			/// back.
			/// </summary>
			[global::Android.Runtime.Register ("setRequestTimeout", "(I)V", "")]
			public unsafe void SetRequestTimeout (int time)
			{
				const string __id = "setRequestTimeout.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (time);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Sets the request type that RequestParam.Method reads back. The type is a Java object
			/// passed by Handle.
			/// </summary>
			[global::Android.Runtime.Register ("setRequestType", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam$RequestType;)V", "")]
			public unsafe void SetRequestType (global::Com.Jalvabex.Talnenex.Sdk.Network.RequestParamRequestType? type)
			{
				const string __id = "setRequestType.(Lcom/jalvabex/talnenex/sdk/network/IRequestParam$RequestType;)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null type is sent to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// The response timeout is sent as a Java int, unchanged. RequestParam.ResponseTimeout
			/// reads it back.
			/// </summary>
			[global::Android.Runtime.Register ("setResponseTimeout", "(I)V", "")]
			public unsafe void SetResponseTimeout (int time)
			{
				const string __id = "setResponseTimeout.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (time);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Passes a URL string to the Java builder. The temporary Java string is released once
			/// the call returns.
			/// </summary>
			[global::Android.Runtime.Register ("setShortUrl", "(Ljava/lang/String;)V", "")]
			public unsafe void SetShortUrl (string? url)
			{
				IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
				try {
					const string __id = "setShortUrl.(Ljava/lang/String;)V";
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_url);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				}
			}

			/// <summary>
			/// Sets the flag that RequestParam.NeedGzip reports.
			/// </summary>
			[global::Android.Runtime.Register ("setgZip", "(Z)V", "")]
			public unsafe void SetgZip (bool flag)
			{
				const string __id = "setgZip.(Z)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (flag);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

	}
}
