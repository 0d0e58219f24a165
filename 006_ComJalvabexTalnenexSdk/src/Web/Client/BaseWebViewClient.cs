/*
 * Wraps a Java web-view client class so managed code can create it, read and write two of its Java
 * fields, and call or override three of its Java methods through JNI. Every field and method
 * access is a lookup in the shared static _members cache, keyed by a name plus JNI signature
 * string. Calls run two ways. A managed call goes through the virtual method into Java. When Java
 * calls a method that a managed subclass overrides, the call arrives through a cached delegate,
 * then an n_ method that wraps the raw handles, then the managed override. The Invoker class
 * supplies a concrete wrapper for Java instances of this abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Web.Client
{
	/// <summary>
	/// DoNotGenerateAcw stops the Android tooling from emitting a Java class for this type, because
	/// the registered Java class already exists and is the one used at runtime.
	/// </summary>
	[Register("com/jalvabex/talnenex/sdk/web/client/BaseWebViewClient", DoNotGenerateAcw = true)]
	public abstract class BaseWebViewClient : Android.Webkit.WebViewClient
	{
		/// <summary>
		/// Holds the Java class and the field and method IDs looked up from it; the properties,
		/// constructor and invoke methods below all resolve through this one instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/web/client/BaseWebViewClient", typeof(BaseWebViewClient));

		/// <summary>
		/// Each delegate stays null until its Get...Handler method first runs, and is then reused
		/// for every later registration of that Java method.
		/// </summary>
		static Delegate cb_closeWeb;
		static Delegate cb_errorBack_Landroid_app_Activity_Ljava_lang_String_;
		static Delegate cb_onBackKeyDown;

		[Register("param")]
		protected Com.Jalvabex.Talnenex.Sdk.Web.Param.BaseWebViewRequestParam Param
		{
			// Reads the Java field on every access rather than caching it, so a value changed on
			// the Java side is seen. TransferLocalRef hands the returned local reference to the
			// wrapper, which then owns it.
			get
			{
				var reference = _members.InstanceFields.GetObjectValue("param.Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;", this);
				return Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.Param.BaseWebViewRequestParam>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The local reference exists only to pass the value, and the finally block deletes
				// it whether or not SetValue throws, so repeated sets do not fill the JNI local
				// reference table.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("param.Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		[Register("requestCallback")]
		protected IWebViewRequestCallback RequestCallback
		{
			get
			{
				// Same pattern as Param; the interface wrapper is looked up or made for the Java
				// object held in the field.
				var reference = _members.InstanceFields.GetObjectValue("requestCallback.Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;", this);
				return Java.Lang.Object.GetObject<IWebViewRequestCallback>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("requestCallback.Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle of the Java class, taken from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref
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

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected BaseWebViewClient(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;)V", "")]
		public unsafe BaseWebViewClient(IWebViewRequestCallback callback, Com.Jalvabex.Talnenex.Sdk.Web.Param.BaseWebViewRequestParam param)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/jalvabex/talnenex/sdk/web/WebViewRequestCallback;Lcom/jalvabex/talnenex/sdk/web/param/BaseWebViewRequestParam;)V";

			// A handle is already set when the runtime builds this managed object for an existing
			// Java object, and a second Java object must then not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The stack buffer lives until the constructor returns, which covers both create calls
			// that read it; a null argument becomes a zero handle, which Java receives as null.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
			args[1] = new JniArgumentValue(param == null ? IntPtr.Zero : param.Handle);
			// Passing GetType() lets a managed subclass get an instance of its own Java class. The
			// handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction already find this wrapper.
			var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		/// <summary>
		/// Named in the Register attribute of CloseWeb; the runtime asks for it when a managed
		/// subclass overrides CloseWeb, to bind the Java method to n_CloseWeb.
		/// </summary>
		static Delegate GetCloseWebHandler()
		{
			if (cb_closeWeb == null)
				cb_closeWeb = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CloseWeb));
			return cb_closeWeb;
		}

		/// <summary>
		/// The JNI caller owns native__this, hence DoNotTransfer; the virtual call lets a managed
		/// override run.
		/// </summary>
		static void n_CloseWeb(IntPtr jnienv, IntPtr native__this)
		{
			var client = Java.Lang.Object.GetObject<BaseWebViewClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			client.CloseWeb();
		}

		[Register("closeWeb", "()V", "GetCloseWebHandler")]
		public virtual unsafe void CloseWeb()
		{
			// When this object's type is a managed subclass, the library makes a non-virtual call,
			// so base.CloseWeb() inside an override runs the Java method instead of looping back
			// into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod("closeWeb.()V", this, null);
		}

		static Delegate GetErrorBack_Landroid_app_Activity_Ljava_lang_String_Handler()
		{
			if (cb_errorBack_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_errorBack_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ErrorBack_Landroid_app_Activity_Ljava_lang_String_));
			return cb_errorBack_Landroid_app_Activity_Ljava_lang_String_;
		}

		/// <summary>
		/// The activity and message references belong to the Java caller, so both are wrapped
		/// without taking ownership, and msg becomes a managed string before the override runs.
		/// </summary>
		static void n_ErrorBack_Landroid_app_Activity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_msg)
		{
			var client = Java.Lang.Object.GetObject<BaseWebViewClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var activity = Java.Lang.Object.GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
			client.ErrorBack(activity, msg);
		}

		[Register("errorBack", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetErrorBack_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual unsafe void ErrorBack(Android.App.Activity activity, string msg)
		{
			// The Java string is a local reference made for this call only and is deleted in
			// finally, even if the Java method throws.
			IntPtr nativeMsg = JNIEnv.NewString(msg);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
				args[1] = new JniArgumentValue(nativeMsg);
				_members.InstanceMethods.InvokeVirtualVoidMethod("errorBack.(Landroid/app/Activity;Ljava/lang/String;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeMsg);
			}
		}

		static Delegate GetOnBackKeyDownHandler()
		{
			if (cb_onBackKeyDown == null)
				cb_onBackKeyDown = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_OnBackKeyDown));
			return cb_onBackKeyDown;
		}

		static bool n_OnBackKeyDown(IntPtr jnienv, IntPtr native__this)
		{
			var client = Java.Lang.Object.GetObject<BaseWebViewClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return client.OnBackKeyDown();
		}

		[Register("onBackKeyDown", "()Z", "GetOnBackKeyDownHandler")]
		public virtual unsafe bool OnBackKeyDown()
		{
			// Returns the Java method's boolean unchanged; no arguments are passed because the ()Z
			// signature takes none.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("onBackKeyDown.()Z", this, null);
		}
	}

	/// <summary>
	/// Concrete subclass the runtime can instantiate when it must wrap a Java object whose type is
	/// the abstract BaseWebViewClient.
	/// </summary>
	[Register("com/jalvabex/talnenex/sdk/web/client/BaseWebViewClient", DoNotGenerateAcw = true)]
	internal class BaseWebViewClientInvoker : BaseWebViewClient
	{
		/// <summary>
		/// Hides the base cache with one tied to this type. The inherited methods still use
		/// BaseWebViewClient._members, because static fields are bound at compile time, and
		/// ThresholdClass is inherited unchanged.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers("com/jalvabex/talnenex/sdk/web/client/BaseWebViewClient", typeof(BaseWebViewClientInvoker));

		public BaseWebViewClientInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}
	}
}
