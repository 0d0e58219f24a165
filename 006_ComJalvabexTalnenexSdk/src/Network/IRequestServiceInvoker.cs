/*
 * Lets managed code call a Java object that implements the request service interface, and lets
 * Java call a managed implementation of it. The constructor checks that the handle is an instance
 * of the Java interface and then caches a global reference to the object's runtime class. Each
 * public method looks up its Java method ID on that class the first time it runs, packs its
 * arguments into a stack-allocated JValue array, calls through JNI and wraps the returned local
 * reference as a managed object. The static n_ methods go the other way: they rebuild managed
 * objects for `this` and each argument, call the managed method and return a new local handle for
 * the result. Dispose releases the cached class reference.
 */
using System;
using Android.Runtime;

namespace Com.Jalvabex.Talnenex.Sdk.Network {
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/IRequestService", DoNotGenerateAcw=true)]
	internal class IRequestServiceInvoker : global::Java.Lang.Object, IRequestService
		{
			/// <summary>
			/// Global reference to the wrapped object's runtime class. Method IDs are resolved
			/// against it, so it must stay valid for as long as calls can run; Dispose sets it back
			/// to zero.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Method IDs are cached per instance, and IntPtr.Zero means an ID has not been looked
			/// up yet. The two Java overloads named request are told apart only by their JNI
			/// signatures.
			/// </summary>
			IntPtr id_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_;
			IntPtr id_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_;
			IntPtr id_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_;

			/// <summary>
			/// Callback delegates shared by every instance. Each is built on first use by its
			/// Get...Handler method and then reused.
			/// </summary>
			static Delegate? cb_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_;
			static Delegate? cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_;
			static Delegate? cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_;

			/// <summary>
			/// Binds the Java interface name to this type. java_class_ref and ThresholdType both
			/// read their values from it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalvabex/talnenex/sdk/network/IRequestService", typeof (IRequestServiceInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IRequestService? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRequestService> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base(...) call, before the base constructor. A handle of the wrong
			/// Java type therefore throws InvalidCastException, naming its actual class, before any
			/// managed object exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.jalvabex.talnenex.sdk.network.IRequestService"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The field is zeroed after deletion, so a second Dispose call finds IntPtr.Zero
				// and does not delete the global reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRequestServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that would die with the current JNI
				// frame. It is promoted to a global reference and the local one is freed so the
				// local reference table does not fill up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetAsyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_Handler ()
			{
				if (cb_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_ == null)
					cb_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_);
				return cb_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_;
			}

			/// <summary>
			/// Entry point when Java calls asyncRequest on a managed implementation. DoNotTransfer
			/// leaves ownership of the incoming references with Java, and the result goes back as a
			/// new local handle that the JNI caller receives.
			/// </summary>
			static IntPtr n_AsyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Com.Jalvabex.Talnenex.Sdk.Network.IRequestService __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IRequestService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam? p0 = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				Com.Jalvabex.Talnenex.Sdk.Network.Target.ITarget? p1 = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.Target.ITarget> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AsyncRequest (p0, p1));
				return __ret;
			}

			/// <summary>
			/// Calls the Java asyncRequest with the param first and the target second, an order
			/// that must match the signature string. TransferLocalRef lets the returned managed
			/// object take over the local reference from CallObjectMethod.
			/// </summary>
			public unsafe Com.Jalvabex.Talnenex.Sdk.Network.IRequestCancelable? AsyncRequest (Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam? p0, Com.Jalvabex.Talnenex.Sdk.Network.Target.ITarget? p1)
			{
				if (id_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_ == IntPtr.Zero)
					id_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_ = JNIEnv.GetMethodID (class_ref, "asyncRequest", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Lcom/jalvabex/talnenex/sdk/network/target/Target;)Lcom/jalvabex/talnenex/sdk/network/RequestCancelable;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				return global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IRequestCancelable> (JNIEnv.CallObjectMethod (Handle, id_asyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_, __args), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate GetRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Handler ()
			{
				if (cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_ == null)
					cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_);
				return cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_;
			}

			/// <summary>
			/// Java-to-managed path for the single-argument request. It returns a local handle to
			/// the RequestResult produced by the managed implementation.
			/// </summary>
			static IntPtr n_Request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Jalvabex.Talnenex.Sdk.Network.IRequestService __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IRequestService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam? p0 = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Request (p0));
				return __ret;
			}

			/// <summary>
			/// The ID lookup uses the one-argument signature, so it cannot be confused with the
			/// overload that takes a Class. The returned RequestResult owns the local reference it
			/// wraps.
			/// </summary>
			public unsafe Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult? Request (Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam? p0)
			{
				if (id_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_ == IntPtr.Zero)
					id_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_ = JNIEnv.GetMethodID (class_ref, "request", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;)Lcom/jalvabex/talnenex/sdk/network/base/RequestResult;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (JNIEnv.CallObjectMethod (Handle, id_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_, __args), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate GetRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_Handler ()
			{
				if (cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_ == null)
					cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_);
				return cb_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_;
			}

			static IntPtr n_Request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				Com.Jalvabex.Talnenex.Sdk.Network.IRequestService __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IRequestService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam? p0 = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				Java.Lang.Class? p1 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Request (p0, p1));
				return __ret;
			}

			/// <summary>
			/// The Class overload returns a plain Java object, and the caller must cast it to the
			/// type it expects. Arguments go in declaration order: the param first, then the class.
			/// </summary>
			public unsafe Java.Lang.Object? Request (Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam? p0, Java.Lang.Class? p1)
			{
				if (id_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_ == IntPtr.Zero)
					id_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "request", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Ljava/lang/Class;)Ljava/lang/Object;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_request_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef)!;
			}
		}
}
