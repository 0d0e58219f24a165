/*
 * Wraps a Java subclass of BaseWebViewClient whose constructor also takes an Activity, and which
 * adds three methods that each receive an Activity: SendSdkCancleResponse, SendSdkErrorResponse
 * with a message, and SendSdkOkResponse. Managed code can call each method, which forwards into
 * Java through this class's _members cache. A managed subclass can also override each one, and
 * Java then reaches the override through a lazily built delegate and an n_ method that turns the
 * raw handles into wrappers. Fields and the inherited methods still resolve through
 * BaseWebViewClient.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Web.Client
{
	[Register("com/jalvabex/talnenex/sdk/web/client/ShareWebViewClient", DoNotGenerateAcw = true)]
	public class ShareWebViewClient : BaseWebViewClient
	{
		/// <summary>
		/// Resolves the constructor and the three Send methods against this Java class; inherited
		/// members keep resolving against the base Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/web/client/ShareWebViewClient", typeof(ShareWebViewClient));

		/// <summary>
		/// One cached delegate per Java method, null until its handler getter first runs.
		/// </summary>
		static Delegate cb_sendSdkCancleResponse_Landroid_app_Activity_;
		static Delegate cb_sendSdkErrorResponse_Landroid_app_Activity_Ljava_lang_String_;
		static Delegate cb_sendSdkOkResponse_Landroid_app_Activity_;

		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected ShareWebViewClient(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/app/Activity;Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;)V", "")]
		public unsafe ShareWebViewClient(Android.App.Activity activity, IWebViewRequestCallback callback, Com.Jalvabex.Talnenex.Sdk.Web.Param.BaseWebViewRequestParam param)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/app/Activity;Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;)V";

			// Skips creation when the runtime already attached a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Three slots in the order of the Java signature (activity, callback, param); any null
			// argument is sent as a Java null.
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
			args[2] = new JniArgumentValue(param == null ? IntPtr.Zero : param.Handle);
			// GetType() makes a managed subclass get its own Java class; the handle is set before
			// the Java constructor runs so that callbacks during construction find this wrapper.
			var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		/// <summary>
		/// Named in SendSdkCancleResponse's Register attribute; asked for only when a managed
		/// subclass overrides that method.
		/// </summary>
		static Delegate GetSendSdkCancleResponse_Landroid_app_Activity_Handler()
		{
			if (cb_sendSdkCancleResponse_Landroid_app_Activity_ == null)
				cb_sendSdkCancleResponse_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SendSdkCancleResponse_Landroid_app_Activity_));
			return cb_sendSdkCancleResponse_Landroid_app_Activity_;
		}

		/// <summary>
		/// Runs on the Java caller's thread; both handles belong to the caller, so the wrappers
		/// take no ownership before the virtual call reaches any override.
		/// </summary>
		static void n_SendSdkCancleResponse_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var client = Java.Lang.Object.GetObject<ShareWebViewClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			client.SendSdkCancleResponse(activity);
		}

		[Register("sendSdkCancleResponse", "(Landroid/app/Activity;)V", "GetSendSdkCancleResponse_Landroid_app_Activity_Handler")]
		public virtual unsafe void SendSdkCancleResponse(Android.App.Activity activity)
		{
			// A null activity is passed through as a Java null; nothing here checks it, so null
			// handling rests with the Java method.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			// For a managed subclass the library calls the Java method non-virtually, so
			// base.SendSdkCancleResponse from an override runs Java's version rather than
			// recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod("sendSdkCancleResponse.(Landroid/app/Activity;)V", this, args);
		}

		static Delegate GetSendSdkErrorResponse_Landroid_app_Activity_Ljava_lang_String_Handler()
		{
			if (cb_sendSdkErrorResponse_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_sendSdkErrorResponse_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SendSdkErrorResponse_Landroid_app_Activity_Ljava_lang_String_));
			return cb_sendSdkErrorResponse_Landroid_app_Activity_Ljava_lang_String_;
		}

		/// <summary>
		/// msg arrives as a Java string reference and is turned into a managed string before the
		/// override sees it.
		/// </summary>
		static void n_SendSdkErrorResponse_Landroid_app_Activity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_msg)
		{
			var client = Java.Lang.Object.GetObject<ShareWebViewClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
			client.SendSdkErrorResponse(activity, msg);
		}

		[Register("sendSdkErrorResponse", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetSendSdkErrorResponse_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual unsafe void SendSdkErrorResponse(Android.App.Activity activity, string msg)
		{
			// The Java string is freed in finally, so an exception thrown by the Java method does
			// not leak the local reference.
			IntPtr nativeMsg = JNIEnv.NewString(msg);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
				args[1] = new JniArgumentValue(nativeMsg);
				_members.InstanceMethods.InvokeVirtualVoidMethod("sendSdkErrorResponse.(Landroid/app/Activity;Ljava/lang/String;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeMsg);
			}
		}

		static Delegate GetSendSdkOkResponse_Landroid_app_Activity_Handler()
		{
			if (cb_sendSdkOkResponse_Landroid_app_Activity_ == null)
				cb_sendSdkOkResponse_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SendSdkOkResponse_Landroid_app_Activity_));
			return cb_sendSdkOkResponse_Landroid_app_Activity_;
		}

		/// <summary>
		/// Same wrapping as the other two entry points; the activity reference stays owned by the
		/// Java caller.
		/// </summary>
		static void n_SendSdkOkResponse_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var client = Java.Lang.Object.GetObject<ShareWebViewClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			client.SendSdkOkResponse(activity);
		}

		[Register("sendSdkOkResponse", "(Landroid/app/Activity;)V", "GetSendSdkOkResponse_Landroid_app_Activity_Handler")]
		public virtual unsafe void SendSdkOkResponse(Android.App.Activity activity)
		{
			// One argument slot for the activity, matching the (Landroid/app/Activity;)V
			// signature.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("sendSdkOkResponse.(Landroid/app/Activity;)V", this, args);
		}
	}
}
