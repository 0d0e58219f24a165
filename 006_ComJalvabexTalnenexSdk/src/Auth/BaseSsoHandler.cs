/*
 * Wraps a Java class so C# code can construct it, call its authorization methods and reach its
 * protected fields, all through JNI. Every call goes through the shared _members table, which
 * finds members by name and signature strings. The property accessors read and write the Java
 * instance fields directly, so nothing is cached on the managed side. The calls also run in the
 * other direction: each virtual method has a connector that builds and caches a delegate. That
 * delegate lets the Java side reach a managed override through a static n_ method, which finds the
 * managed peer for the Java object and calls the C# member.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Auth
{
	[Register("com/jalvabex/talnenex/sdk/auth/BaseSsoHandler", DoNotGenerateAcw = true)]
	public partial class BaseSsoHandler : Java.Lang.Object
	{
		/// <summary>
		/// This is a C# constant copied into callers when they are built. If the Java value
		/// changes, this text must be edited to match. The value ends with a question mark.
		/// </summary>
		[Register("OAUTH2_BASE_URL")]
		protected const string Oauth2BaseUrl = "https://open.talnenex.cn/oauth2/authorize?";

		/// <summary>
		/// All field reads, field writes, constructors and method calls below resolve through this
		/// table. Each string must match the Java member's name and signature exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/auth/BaseSsoHandler", typeof(BaseSsoHandler));

		/// <summary>
		/// Holds one delegate per overridable Java method. Each is null until its Get...Handler
		/// connector first runs, and is then reused for every later call.
		/// </summary>
		static Delegate cb_isWbAppInstalled;
		static Delegate cb_authorize;
		static Delegate cb_authorizeCallBack;
		static Delegate cb_authorizeClientSso;
		static Delegate cb_authorizeWeb;
		static Delegate cb_couldNotStartWbSsoActivity;
		static Delegate cb_fillExtraIntent;
		static Delegate cb_resetIntentFillData;
		static Delegate cb_startClientAuth;
		static Delegate cb_startWebAuth;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// These report this binding's own class and type. The runtime checks them against the
		/// object's actual type to decide whether a call should dispatch virtually.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register("SSO_TYPE_INVALID")]
		protected int SsoTypeInvalid
		{
			// Each get or set is a JNI field access on the Java object. Values written by Java
			// code are therefore seen at once.
			get { return _members.InstanceFields.GetInt32Value("SSO_TYPE_INVALID.I", this); }
			set { _members.InstanceFields.SetValue("SSO_TYPE_INVALID.I", this, value); }
		}

		[Register("authListener")]
		protected IWbAuthListener AuthListener
		{
			get
			{
				// GetObjectValue returns a local reference, and TransferLocalRef gives it to the
				// wrapper to release. A null Java field gives a zero handle and a null result.
				var reference = _members.InstanceFields.GetObjectValue("authListener.Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;", this);
				return Java.Lang.Object.GetObject<IWbAuthListener>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// ToLocalJniHandle makes a temporary local reference, or zero for null. The
				// finally block deletes it after SetValue, even if SetValue throws. The Java field
				// keeps its own reference to the object.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("authListener.Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		[Register("mAuthActivity")]
		protected Context MAuthActivity
		{
			get
			{
				var reference = _members.InstanceFields.GetObjectValue("mAuthActivity.Landroid/content/Context;", this);
				return Java.Lang.Object.GetObject<Context>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// Uses the same pattern as AuthListener: a temporary local reference is passed to
				// SetValue and always freed afterwards.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("mAuthActivity.Landroid/content/Context;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		[Register("ssoRequestCode")]
		protected int SsoRequestCode
		{
			// This is a live read and write of a Java int field, with no range checks on this
			// side.
			get { return _members.InstanceFields.GetInt32Value("ssoRequestCode.I", this); }
			set { _members.InstanceFields.SetValue("ssoRequestCode.I", this, value); }
		}

		[Register("ssoRequestType")]
		protected int SsoRequestType
		{
			get { return _members.InstanceFields.GetInt32Value("ssoRequestType.I", this); }
			set { _members.InstanceFields.SetValue("ssoRequestType.I", this, value); }
		}

		/// <summary>
		/// The runtime calls this when a Java object already exists and only needs a managed
		/// wrapper.
		/// </summary>
		protected BaseSsoHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe BaseSsoHandler(Activity activity) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance already backs this object, for example when
			// Java created it. Returning here avoids creating a second instance.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/app/Activity;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null activity is passed to Java as a null reference.
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			// StartCreateInstance receives GetType(), so a managed subclass gets its matching Java
			// class allocated. SetHandle must run before FinishCreateInstance so that callbacks
			// made during the Java constructor can find this object.
			var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BaseSsoHandler(Context activity) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
			var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		static Delegate GetIsWbAppInstalledHandler()
		{
			// The delegate is built on the first request and reused after that; the same pattern
			// holds for every connector below.
			if (cb_isWbAppInstalled == null)
				cb_isWbAppInstalled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsWbAppInstalled));
			return cb_isWbAppInstalled;
		}

		static bool n_IsWbAppInstalled(IntPtr jnienv, IntPtr nativeThis)
		{
			// DoNotTransfer is used because the references passed into a Java callback belong to
			// that call, so the wrapper must not free them.
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			return self.IsWbAppInstalled;
		}

		[Obsolete("deprecated")]
		public virtual unsafe bool IsWbAppInstalled
		{
			[Register("isWbAppInstalled", "()Z", "GetIsWbAppInstalledHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isWbAppInstalled.()Z", this, null); }
		}

		static Delegate GetAuthorize_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_Handler()
		{
			if (cb_authorize == null)
				cb_authorize = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Authorize));
			return cb_authorize;
		}

		static void n_Authorize(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeListener)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IWbAuthListener>(nativeListener, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the C# Authorize, so a managed override receives calls made from Java.
			self.Authorize(listener);
		}

		[Register("authorize", "(Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V", "GetAuthorize_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_Handler")]
		public virtual unsafe void Authorize(IWbAuthListener listener)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A non-null listener must derive from Java.Lang.Object, or the cast throws
			// InvalidCastException. A null listener reaches Java as null.
			args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
			// When the object's type is this class, the call dispatches virtually. For a managed
			// subclass it calls the Java method nonvirtually, so calling base.Authorize inside an
			// override does not loop back into that override.
			_members.InstanceMethods.InvokeVirtualVoidMethod("authorize.(Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V", this, args);
		}

		static Delegate GetAuthorizeCallBack_IILandroid_content_Intent_Handler()
		{
			if (cb_authorizeCallBack == null)
				cb_authorizeCallBack = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, IntPtr>(n_AuthorizeCallBack));
			return cb_authorizeCallBack;
		}

		static void n_AuthorizeCallBack(IntPtr jnienv, IntPtr nativeThis, int requestCode, int resultCode, IntPtr nativeData)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var data = Java.Lang.Object.GetObject<Intent>(nativeData, JniHandleOwnership.DoNotTransfer);
			// Both ints pass through unchanged; only the Intent needs a wrapper, and that wrapper
			// is null for a null Java reference.
			self.AuthorizeCallBack(requestCode, resultCode, data);
		}

		[Register("authorizeCallBack", "(IILandroid/content/Intent;)V", "GetAuthorizeCallBack_IILandroid_content_Intent_Handler")]
		public virtual unsafe void AuthorizeCallBack(int requestCode, int resultCode, Intent data)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			// The argument order has to match the signature (IILandroid/content/Intent;)V: the two
			// ints first, then the Intent.
			args[0] = new JniArgumentValue(requestCode);
			args[1] = new JniArgumentValue(resultCode);
			args[2] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("authorizeCallBack.(IILandroid/content/Intent;)V", this, args);
		}

		static Delegate GetAuthorizeClientSso_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_Handler()
		{
			if (cb_authorizeClientSso == null)
				cb_authorizeClientSso = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AuthorizeClientSso));
			return cb_authorizeClientSso;
		}

		static void n_AuthorizeClientSso(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeListener)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IWbAuthListener>(nativeListener, JniHandleOwnership.DoNotTransfer);
			self.AuthorizeClientSso(listener);
		}

		[Register("authorizeClientSso", "(Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V", "GetAuthorizeClientSso_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_Handler")]
		public virtual unsafe void AuthorizeClientSso(IWbAuthListener listener)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// Same rule as Authorize: the listener must be a Java.Lang.Object or null.
			args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("authorizeClientSso.(Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V", this, args);
		}

		static Delegate GetAuthorizeWeb_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_Handler()
		{
			if (cb_authorizeWeb == null)
				cb_authorizeWeb = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AuthorizeWeb));
			return cb_authorizeWeb;
		}

		static void n_AuthorizeWeb(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeListener)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var listener = Java.Lang.Object.GetObject<IWbAuthListener>(nativeListener, JniHandleOwnership.DoNotTransfer);
			self.AuthorizeWeb(listener);
		}

		[Register("authorizeWeb", "(Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V", "GetAuthorizeWeb_Lcom_jalvabex_talnenex_sdk_auth_WbAuthListener_Handler")]
		public virtual unsafe void AuthorizeWeb(IWbAuthListener listener)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
			// This uses the same virtual-or-nonvirtual dispatch as Authorize, so an override may
			// call base.AuthorizeWeb safely.
			_members.InstanceMethods.InvokeVirtualVoidMethod("authorizeWeb.(Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V", this, args);
		}

		static Delegate GetCouldNotStartWbSsoActivityHandler()
		{
			if (cb_couldNotStartWbSsoActivity == null)
				cb_couldNotStartWbSsoActivity = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CouldNotStartWbSsoActivity));
			return cb_couldNotStartWbSsoActivity;
		}

		static void n_CouldNotStartWbSsoActivity(IntPtr jnienv, IntPtr nativeThis)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			self.CouldNotStartWbSsoActivity();
		}

		[Register("couldNotStartWbSsoActivity", "()V", "GetCouldNotStartWbSsoActivityHandler")]
		protected virtual unsafe void CouldNotStartWbSsoActivity()
		{
			// A method that takes no arguments passes null in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod("couldNotStartWbSsoActivity.()V", this, null);
		}

		static Delegate GetFillExtraIntent_Landroid_content_Intent_IHandler()
		{
			if (cb_fillExtraIntent == null)
				cb_fillExtraIntent = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_FillExtraIntent));
			return cb_fillExtraIntent;
		}

		static void n_FillExtraIntent(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeIntent, int requestCode)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			var intent = Java.Lang.Object.GetObject<Intent>(nativeIntent, JniHandleOwnership.DoNotTransfer);
			self.FillExtraIntent(intent, requestCode);
		}

		[Register("fillExtraIntent", "(Landroid/content/Intent;I)V", "GetFillExtraIntent_Landroid_content_Intent_IHandler")]
		protected virtual unsafe void FillExtraIntent(Intent intent, int requestCode)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			// A null intent reaches Java as null. The int is passed by value as the second
			// argument.
			args[0] = new JniArgumentValue(intent == null ? IntPtr.Zero : intent.Handle);
			args[1] = new JniArgumentValue(requestCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod("fillExtraIntent.(Landroid/content/Intent;I)V", this, args);
		}

		static Delegate GetResetIntentFillDataHandler()
		{
			if (cb_resetIntentFillData == null)
				cb_resetIntentFillData = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ResetIntentFillData));
			return cb_resetIntentFillData;
		}

		static void n_ResetIntentFillData(IntPtr jnienv, IntPtr nativeThis)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			self.ResetIntentFillData();
		}

		[Register("resetIntentFillData", "()V", "GetResetIntentFillDataHandler")]
		protected virtual unsafe void ResetIntentFillData()
		{
			// This call has no arguments and returns nothing; any Java exception it raises comes
			// back to the C# caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod("resetIntentFillData.()V", this, null);
		}

		static Delegate GetStartClientAuth_IHandler()
		{
			if (cb_startClientAuth == null)
				cb_startClientAuth = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_StartClientAuth));
			return cb_startClientAuth;
		}

		static void n_StartClientAuth(IntPtr jnienv, IntPtr nativeThis, int requestCode)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			self.StartClientAuth(requestCode);
		}

		[Register("startClientAuth", "(I)V", "GetStartClientAuth_IHandler")]
		protected virtual unsafe void StartClientAuth(int requestCode)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// The request code goes to Java unchanged; no value is checked on this side.
			args[0] = new JniArgumentValue(requestCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod("startClientAuth.(I)V", this, args);
		}

		static Delegate GetStartWebAuthHandler()
		{
			if (cb_startWebAuth == null)
				cb_startWebAuth = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StartWebAuth));
			return cb_startWebAuth;
		}

		static void n_StartWebAuth(IntPtr jnienv, IntPtr nativeThis)
		{
			var self = Java.Lang.Object.GetObject<BaseSsoHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
			self.StartWebAuth();
		}

		[Register("startWebAuth", "()V", "GetStartWebAuthHandler")]
		protected virtual unsafe void StartWebAuth()
		{
			// A managed override of StartWebAuth is reached from Java through n_StartWebAuth.
			_members.InstanceMethods.InvokeVirtualVoidMethod("startWebAuth.()V", this, null);
		}
	}
}
