/*
 * Exposes a Java result object to managed code as three readable and writable values: a list, an
 * arbitrary object and an exception. Each managed accessor calls the matching Java method over JNI
 * through the shared static _members table. Each n_ method is the reverse path, where Java calls
 * into managed code: it finds the managed peer for the Java handle and forwards to the virtual
 * member, so managed overrides take effect. The Get…Handler methods build those callback delegates
 * on first request and cache them in the cb_ fields. Local references made for outgoing arguments
 * are deleted in finally blocks, so a throwing Java call does not leak them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Network.Base {
  [global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/base/RequestResult", DoNotGenerateAcw=true)]
  [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
  public class RequestResult : global::Java.Lang.Object {

	// Returns the JNI class handle held by _members, so every caller shares one class reference.
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	// ThresholdClass and ThresholdType both come from _members and tie this wrapper to its Java
	// class and managed type.
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	// Wraps an existing Java object; transfer states whether this wrapper takes over the given
	// reference or only borrows it.
	protected RequestResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe RequestResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this instance, so returning
		// here keeps a second Java object from being created.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() makes the Java instance match the runtime type, so a managed subclass
		// gets its own Java class rather than the base one.
		global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The handle must be set before FinishCreateInstance runs the Java constructor on this;
		// TransferLocalRef hands the local reference over to the wrapper.
		SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	static Delegate cb_getInterceptResult;
	#pragma warning disable 1591

	static Delegate cb_setInterceptResult_Ljava_util_ArrayList_;
	public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> InterceptResult {
		[Register ("getInterceptResult", "()Ljava/util/ArrayList;", "GetGetInterceptResultHandler")]
		get {

			// TransferLocalRef lets the returned list wrapper own the local reference the Java
			// getter produced.
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInterceptResult.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setInterceptResult", "(Ljava/util/ArrayList;)V", "GetSetInterceptResult_Ljava_util_ArrayList_Handler")]
		set {
			// The managed list becomes a local JNI reference that must be released whether or not
			// the Java call succeeds, hence the finally.
			IntPtr native_result = global::Android.Runtime.JavaList<Java.Lang.Object>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_result);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setInterceptResult.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
			}
		}
	}

	static Delegate cb_getResponse;
	static Delegate cb_setResponse_Ljava_lang_Object_;
	public virtual unsafe global::Java.Lang.Object Response {
		[Register ("getResponse", "()Ljava/lang/Object;", "GetGetResponseHandler")]
		get {

			// The Java object is typed as Java.Lang.Object because the class's type parameter T is
			// not carried into this wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponse.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setResponse", "(Ljava/lang/Object;)V", "GetSetResponse_Ljava_lang_Object_Handler")]
		set {
			// Same pattern as the list setter: convert, pass through a one-slot argument array,
			// then delete the local reference in finally.
			IntPtr native_response = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponse.(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_response);
			}
		}
	}

	static Delegate cb_getE;
	[Register ("getE", "()Ljava/lang/Exception;", "GetGetEHandler")]
	public virtual unsafe global::Java.Lang.Exception GetE ()
	{

		// Reads the stored exception back as a Java.Lang.Exception wrapper that owns the returned
		// local reference.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getE.()Ljava/lang/Exception;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate cb_setE_Ljava_lang_Exception_;
	[Register ("setE", "(Ljava/lang/Exception;)V", "GetSetE_Ljava_lang_Exception_Handler")]
	public virtual unsafe void SetE (global::Java.Lang.Exception e)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null e is sent as a zero handle, which Java receives as null; otherwise the existing
		// handle is passed directly, so no local reference is created and none needs deleting.
		__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setE.(Ljava/lang/Exception;)V", this, __args);
	}

	static Delegate GetGetInterceptResultHandler ()
	{
		// The delegate is built once and reused for all later registrations of getInterceptResult.
		if (cb_getInterceptResult == null)
			cb_getInterceptResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterceptResult);
		return cb_getInterceptResult;
	}

	static IntPtr n_GetInterceptResult (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the JNI caller still owns native__this.
		global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The returned local reference is handed to Java as the result of getInterceptResult.
		return global::Android.Runtime.JavaList<Java.Lang.Object>.ToLocalJniHandle (__this.InterceptResult);
	}

	static Delegate GetSetInterceptResult_Ljava_util_ArrayList_Handler ()
	{
		if (cb_setInterceptResult_Ljava_util_ArrayList_ == null)
			cb_setInterceptResult_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInterceptResult_Ljava_util_ArrayList_);
		return cb_setInterceptResult_Ljava_util_ArrayList_;
	}

	static void n_SetInterceptResult_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
	{
		global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The incoming list is wrapped without taking ownership, since Java still holds the
		// reference passed in.
		global::System.Collections.Generic.IList<global::Java.Lang.Object> value = global::Android.Runtime.JavaList<Java.Lang.Object>.FromJniHandle (native_result, JniHandleOwnership.DoNotTransfer);
		// Assigning through the virtual property means a subclass override runs instead of going
		// straight to Java.
		__this.InterceptResult = value;
	}

	static Delegate GetGetResponseHandler ()
	{
		if (cb_getResponse == null)
			cb_getResponse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponse);
		return cb_getResponse;
	}

	static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the managed value into a fresh local reference for Java to receive as the
		// return value.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Response);
	}

	static Delegate GetSetResponse_Ljava_lang_Object_Handler ()
	{
		if (cb_setResponse_Ljava_lang_Object_ == null)
			cb_setResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponse_Ljava_lang_Object_);
		return cb_setResponse_Ljava_lang_Object_;
	}

	static void n_SetResponse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
	{
		global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// As with the list setter, the argument is borrowed, not owned, so no reference is
		// released here.
		global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_response, JniHandleOwnership.DoNotTransfer);
		__this.Response = value;
	}

	static Delegate GetGetEHandler ()
	{
		if (cb_getE == null)
			cb_getE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetE);
		return cb_getE;
	}

	static IntPtr n_GetE (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Calls the virtual GetE so that an override supplies the exception Java receives.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetE ());
	}

	static Delegate GetSetE_Ljava_lang_Exception_Handler ()
	{
		if (cb_setE_Ljava_lang_Exception_ == null)
			cb_setE_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetE_Ljava_lang_Exception_);
		return cb_setE_Ljava_lang_Exception_;
	}

	static void n_SetE_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A zero native_e handle is passed as it stands to GetObject before reaching SetE.
		global::Java.Lang.Exception e = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_e, JniHandleOwnership.DoNotTransfer);
		__this.SetE (e);
	}

	// Binds the Java class name to this managed type; every constructor, accessor and callback
	// above resolves its JNI method through this table.
	internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalvabex/talnenex/sdk/network/base/RequestResult", typeof (RequestResult));

	#pragma warning restore 1591
  }
}
