/*
 * Exposes a Java request service to managed code: each managed call is forwarded over JNI to the
 * Java method that matches its name and signature string, and the result handle is wrapped back
 * into a managed object. The static `_members` table is shared by every member; it resolves the
 * Java class and caches method lookups keyed by those strings. For each instance method there is
 * also a static `n_` entry point and a `Get…Handler` factory, so that Java can call back into a
 * managed subclass that overrides the method. The `Instance` property obtains the service from
 * Java's static `getInstance`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network.Impl {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, so the Java
	/// class named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/impl/RequestService", DoNotGenerateAcw=true)]
	public class RequestService : global::Java.Lang.Object, global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestService {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network.impl']/class[@name='RequestService']"
		internal static IntPtr class_ref {
			get {
				// Returns the JNI class handle that `_members` resolved from the Java class name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own lookup table, so calls made through the base
		/// resolve against this Java class.
		/// </summary>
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
		/// The runtime uses this constructor when it wraps an existing Java object; `transfer` says
		/// whether the wrapper takes ownership of `javaReference`.
		/// </summary>
		protected RequestService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network.impl']/class[@name='RequestService']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestService Instance {
			[global::Android.Runtime.RegisterAttribute ("getInstance", "()Lcom/jalvabex/talnenex/sdk/network/IRequestService;", "GetGetInstanceHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature; `_members` uses
				// it to find and cache the method.
				const string __id = "getInstance.()Lcom/jalvabex/talnenex/sdk/network/IRequestService;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the callback delegate; it stays null until the handler below first runs, and after
		/// that the same delegate is reused.
		/// </summary>
		static Delegate cb_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the third argument of the Register attribute on `AsyncRequest`, and the
		/// runtime calls it to obtain the native callback for `asyncRequest`.
		/// </summary>
		static Delegate GetAsyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_Handler ()
		{
			if (cb_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_ == null)
				cb_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_);
			return cb_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_;
		}

		/// <summary>
		/// Java enters here when `asyncRequest` runs on an object whose managed peer overrides
		/// `AsyncRequest`: the raw handles are turned into peers and the virtual method is called.
		/// </summary>
		static IntPtr n_AsyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_tTarget)
		{
			// DoNotTransfer is used because the incoming references belong to the JNI caller only
			// for the length of this call, so the wrappers must not release them.
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestService __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam param = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (native_param, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalvabex.Talnenex.Sdk.Network.Target.ITarget tTarget = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.ITarget> (native_tTarget, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestCancelable __ret = __this.AsyncRequest (param, tTarget);
			// Java gets a new local reference to the result, or zero when the result is null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network.impl']/class[@name='RequestService']/method[@name='asyncRequest' and count(parameter)=2 and parameter[1][@type='com.jalvabex.talnenex.sdk.network.IRequestParam'] and parameter[2][@type='com.jalvabex.talnenex.sdk.network.target.Target']]"
		[global::Android.Runtime.RegisterAttribute ("asyncRequest", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Lcom/jalvabex/talnenex/sdk/network/target/Target;)Lcom/jalvabex/talnenex/sdk/network/RequestCancelable;", "GetAsyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string[]{ "T" })]
		public virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestCancelable AsyncRequest (global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam param, global::Com.Jalvabex.Talnenex.Sdk.Network.Target.ITarget tTarget)
		{
			// The Java signature takes `Target` and returns `RequestCancelable`, whereas the
			// managed method uses `ITarget` and `IRequestCancelable`; this key must match the Java
			// side exactly, or the lookup fails.
			const string __id = "asyncRequest.(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Lcom/jalvabex/talnenex/sdk/network/target/Target;)Lcom/jalvabex/talnenex/sdk/network/RequestCancelable;";
			// Space for two JNI arguments is reserved on the stack, in the same order as the Java
			// parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is passed as IntPtr.Zero, which Java sees as null; any other value
			// must be a Java.Lang.Object, otherwise the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue (param == null ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
			__args [1] = new JniArgumentValue (tTarget == null ? IntPtr.Zero : ((global::Java.Lang.Object) tTarget).Handle);
			// Virtual dispatch lets a Java subclass's override of `asyncRequest` run.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestCancelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for the one-argument `request`, set up lazily by the handler below in
		/// the same way as for `asyncRequest`.
		/// </summary>
		static Delegate cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_;
#pragma warning disable 0169
		static Delegate GetRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Handler ()
		{
			if (cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_ == null)
				cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_);
			return cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_;
		}

		/// <summary>
		/// Java callback into a managed override of `Request(param)`; it follows the same
		/// conversion steps as the `asyncRequest` callback.
		/// </summary>
		static IntPtr n_Request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestService __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam param = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (native_param, JniHandleOwnership.DoNotTransfer)!;
			// The call goes through the virtual method, so a managed subclass's override handles
			// it.
			global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult __ret = __this.Request (param);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network.impl']/class[@name='RequestService']/method[@name='request' and count(parameter)=1 and parameter[1][@type='com.jalvabex.talnenex.sdk.network.IRequestParam']]"
		[global::Android.Runtime.RegisterAttribute ("request", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;)Lcom/jalvabex/talnenex/sdk/network/base/RequestResult;", "GetRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Handler")]
		public virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult Request (global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam param)
		{
			// This overload returns the concrete `RequestResult` class, not an interface.
			const string __id = "request.(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;)Lcom/jalvabex/talnenex/sdk/network/base/RequestResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null `param` becomes a Java null.
			__args [0] = new JniArgumentValue (param == null ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is wrapped as `RequestResult`, and the wrapper takes
			// ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for the two-argument `request` that takes a Class.
		/// </summary>
		static Delegate cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_Handler ()
		{
			if (cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_ == null)
				cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_);
			return cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java callback for the Class-taking overload; `tClass` is converted to a Java.Lang.Class
		/// peer before dispatch.
		/// </summary>
		static IntPtr n_Request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_tClass)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestService __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Impl.RequestService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam param = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (native_param, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class tClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_tClass, JniHandleOwnership.DoNotTransfer)!;
			// The result is an untyped Java object that is passed back to Java unchanged.
			global::Java.Lang.Object __ret = __this.Request (param, tClass);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callers of this overload get an obsolete warning at compile time, but the call still
		/// goes to Java as normal.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network.impl']/class[@name='RequestService']/method[@name='request' and count(parameter)=2 and parameter[1][@type='com.jalvabex.talnenex.sdk.network.IRequestParam'] and parameter[2][@type='java.lang.Class']]"
		[global::Android.Runtime.RegisterAttribute ("request", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Ljava/lang/Class;)Ljava/lang/Object;", "GetRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string[]{ "T" })]
		public virtual unsafe global::Java.Lang.Object Request (global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam param, global::Java.Lang.Class tClass)
		{
			// The signature returns java.lang.Object, because the type parameter T is erased on
			// the Java side.
			const string __id = "request.(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Ljava/lang/Class;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (param == null ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
			// `tClass` is sent as the second argument; a null value becomes a Java null.
			__args [1] = new JniArgumentValue (tClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) tClass).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result comes back only as Java.Lang.Object, and callers must cast it to the type
			// described by `tClass` themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// It is static readonly, so it is set up once when the type is initialized, before any
		/// member above uses it; it binds the Java class name to this managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/network/impl/RequestService", typeof (RequestService));
	}
}
