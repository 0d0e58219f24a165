/*
 * Lets managed code call a Java response callback and lets Java call a managed implementation of
 * it, covering onFailure and two onSuccess overloads. It follows the same pattern as the request
 * service wrapper: validate the handle, cache a global class reference, look up method IDs lazily
 * and bridge through static n_ methods whose delegates are built once. The two onSuccess overloads
 * differ in how they pass the argument. The RequestResult version hands the managed object
 * straight to JValue. The Object version first converts its argument to a local JNI handle and
 * deletes that handle after the call.
 */
using System;
using Android.Runtime;

namespace Com.Jalvabex.Talnenex.Sdk.Network {
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/ResponseCallback", DoNotGenerateAcw=true)]
	internal class IResponseCallbackInvoker : global::Java.Lang.Object, IResponseCallback
		{
			/// <summary>
			/// Global class reference used for every method ID lookup, and released in Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Both onSuccess overloads share a Java name, so they need separate cached IDs keyed
			/// by their signatures.
			/// </summary>
			IntPtr id_onFailure_Ljava_lang_Exception_;
			IntPtr id_onSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_;
			IntPtr id_onSuccess_Ljava_lang_Object_;

			/// <summary>
			/// Static delegates shared by all instances and created lazily by the matching
			/// Get...Handler method.
			/// </summary>
			static Delegate? cb_onFailure_Ljava_lang_Exception_;
			static Delegate? cb_onSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_;
			static Delegate? cb_onSuccess_Ljava_lang_Object_;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalvabex/talnenex/sdk/network/ResponseCallback", typeof (IResponseCallbackInvoker));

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

			public static IResponseCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResponseCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type throws
			/// InvalidCastException before any managed object is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.jalvabex.talnenex.sdk.network.ResponseCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after the delete keeps a repeated Dispose call from releasing
				// the same global reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference from GetObjectClass is local, so it is promoted to a global
				// reference and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetOnFailure_Ljava_lang_Exception_Handler ()
			{
				if (cb_onFailure_Ljava_lang_Exception_ == null)
					cb_onFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Ljava_lang_Exception_);
				return cb_onFailure_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Java-to-managed path for onFailure. DoNotTransfer leaves ownership of both incoming
			/// references with Java.
			/// </summary>
			static void n_OnFailure_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallback __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFailure (p0);
			}

			/// <summary>
			/// Looks up onFailure with the void-returning Exception signature on first use, then
			/// calls it with the single argument.
			/// </summary>
			public unsafe void OnFailure (Java.Lang.Exception? p0)
			{
				if (id_onFailure_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onFailure_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Ljava_lang_Exception_, __args);
			}

			static Delegate GetOnSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_Handler ()
			{
				if (cb_onSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_ == null)
					cb_onSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_);
				return cb_onSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_;
			}

			static void n_OnSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallback __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult? p0 = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSuccess (p0);
			}

			/// <summary>
			/// The RequestResult overload passes its managed argument directly into JValue, with no
			/// separate local handle to free.
			/// </summary>
			public unsafe void OnSuccess (Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult? p0)
			{
				if (id_onSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_ == IntPtr.Zero)
					id_onSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/jalvabex/talnenex/sdk/network/base/RequestResult;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_, __args);
			}

			static Delegate GetOnSuccess_Ljava_lang_Object_Handler ()
			{
				if (cb_onSuccess_Ljava_lang_Object_ == null)
					cb_onSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_lang_Object_);
				return cb_onSuccess_Ljava_lang_Object_;
			}

			static void n_OnSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallback __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The `!` only silences the nullable warning. A null Java argument still reaches
				// OnSuccess as null.
				__this.OnSuccess (p0 !);
			}

			public unsafe void OnSuccess (Java.Lang.Object p0)
			{
				if (id_onSuccess_Ljava_lang_Object_ == IntPtr.Zero)
					id_onSuccess_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/Object;)V");
				// The argument is converted to a local handle here and freed after CallVoidMethod,
				// so each call releases the reference it created.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onSuccess_Ljava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
}
