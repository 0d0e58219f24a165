/*
 * Abstract managed base for the Java BaseTarget class, which has one type parameter E and
 * implements ITarget. Subclasses must implement TransResponse, OnRequestSuccess and OnFailure, and
 * may override the lifecycle hooks OnStart, OnStartBg, OnRequestSuccessBg, OnRequestDone and
 * OnError. The base versions of these hooks call the Java implementation through the shared peer
 * members. Each Register attribute ties a Java method to a Get...Handler method that builds its
 * delegate once. When Java calls that method on a managed subclass instance, the matching n_
 * method finds the managed object and runs the override. Unlike the interface wrappers, this class
 * reads its class handle from static peer members instead of keeping a per-instance reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network.Target {

	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/target/BaseTarget", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"E",})]
	public abstract class BaseTarget : global::Java.Lang.Object, global::Com.Jalvabex.Talnenex.Sdk.Network.Target.ITarget {

		// Peer members keyed by the Java class name. class_ref and ThresholdClass both return the
		// static class handle taken from it.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalvabex/talnenex/sdk/network/target/BaseTarget", typeof (BaseTarget));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		// Used when wrapping an existing Java object. The transfer value decides whether this
		// object takes over the reference.
		protected BaseTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseTarget () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a handle is already set, the constructor returns so that no second Java object is
			// created for this instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass is created as its own Java type. The
			// handle is set between the start and finish calls, so this object owns the new
			// reference before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_onError;
#pragma warning disable 0169
		static Delegate GetOnErrorHandler ()
		{
			if (cb_onError == null)
				cb_onError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnError);
			return cb_onError;
		}

		static void n_OnError (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnError ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onError", "()V", "GetOnErrorHandler")]
		public virtual unsafe void OnError ()
		{
			// With no arguments, the base hook only forwards to the Java onError.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onError.()V", this, null);
		}

		static Delegate? cb_onRequestDone;
#pragma warning disable 0169
		static Delegate GetOnRequestDoneHandler ()
		{
			if (cb_onRequestDone == null)
				cb_onRequestDone = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestDone);
			return cb_onRequestDone;
		}

		static void n_OnRequestDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRequestDone ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onRequestDone", "()V", "GetOnRequestDoneHandler")]
		public virtual unsafe void OnRequestDone ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRequestDone.()V", this, null);
		}

		static Delegate? cb_onRequestSuccessBg_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnRequestSuccessBg_Ljava_lang_Object_Handler ()
		{
			if (cb_onRequestSuccessBg_Ljava_lang_Object_ == null)
				cb_onRequestSuccessBg_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestSuccessBg_Ljava_lang_Object_);
			return cb_onRequestSuccessBg_Ljava_lang_Object_;
		}

		static void n_OnRequestSuccessBg_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// response may be null when Java passes null. The `!` on the next line only silences
			// the compiler.
			global::Java.Lang.Object? response = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestSuccessBg (response !);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onRequestSuccessBg", "(Ljava/lang/Object;)V", "GetOnRequestSuccessBg_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnRequestSuccessBg (global::Java.Lang.Object response)
		{
			// The local handle is freed in finally, so it is released even if the Java call
			// throws.
			IntPtr native_response = JNIEnv.ToLocalJniHandle (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onRequestSuccessBg.(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		static Delegate? cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnStart ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler")]
		public virtual unsafe void OnStart ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStart.()V", this, null);
		}

		static Delegate? cb_onStartBg;
#pragma warning disable 0169
		static Delegate GetOnStartBgHandler ()
		{
			if (cb_onStartBg == null)
				cb_onStartBg = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartBg);
			return cb_onStartBg;
		}

		static void n_OnStartBg (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnStartBg ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onStartBg", "()V", "GetOnStartBgHandler")]
		public virtual unsafe void OnStartBg ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStartBg.()V", this, null);
		}

		static Delegate? cb_transResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_;
#pragma warning disable 0169
		static Delegate GetTransResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_Handler ()
		{
			if (cb_transResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_ == null)
				cb_transResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TransResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_);
			return cb_transResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_;
		}

		// Rebuilds the WbResponse argument, runs the subclass's TransResponse and returns its
		// result to Java as a new local handle. A null result stays null.
		static IntPtr n_TransResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbResponse? response = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransResponse (response));
			return __ret;
		}
#pragma warning restore 0169

		// Abstract, so every subclass must turn a WbResponse into a Java object. Java reaches the
		// override through the handler named in this attribute.
		[global::Android.Runtime.Register ("transResponse", "(Lcom/jalvabex/talnenex/sdk/network/base/WbResponse;)Ljava/lang/Object;", "GetTransResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_Handler")]
		public abstract global::Java.Lang.Object? TransResponse (global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbResponse? response);

		static Delegate? cb_onRequestSuccess_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnRequestSuccess_Ljava_lang_Object_Handler ()
		{
			if (cb_onRequestSuccess_Ljava_lang_Object_ == null)
				cb_onRequestSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestSuccess_Ljava_lang_Object_);
			return cb_onRequestSuccess_Ljava_lang_Object_;
		}

		static void n_OnRequestSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the argument on even when it is null; the `!` does not check anything at run
			// time.
			__this.OnRequestSuccess (p0 !);
		}
#pragma warning restore 0169

		// Abstract success callback that receives a single Java object and must be implemented by
		// every subclass.
		[global::Android.Runtime.Register ("onRequestSuccess", "(Ljava/lang/Object;)V", "GetOnRequestSuccess_Ljava_lang_Object_Handler")]
		public abstract void OnRequestSuccess (global::Java.Lang.Object p0);

		static Delegate? cb_onFailure_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Ljava_lang_Exception_Handler ()
		{
			if (cb_onFailure_Ljava_lang_Exception_ == null)
				cb_onFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Ljava_lang_Exception_);
			return cb_onFailure_Ljava_lang_Exception_;
		}

		static void n_OnFailure_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Target.BaseTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The exception argument may be null, and OnFailure takes it as nullable.
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		// Abstract failure callback that every subclass must implement. Its parameter is nullable,
		// so overrides must accept null.
		[global::Android.Runtime.Register ("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler")]
		public abstract void OnFailure (global::Java.Lang.Exception? p0);

	}
}
