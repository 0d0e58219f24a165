/*
 * Wraps a Java Activity subclass for C#, with methods that receive WebView events: page started,
 * page finished, load error, SSL error, and URL loading. There are also ClosePage and
 * RemoveJavascriptInterface. Each public method forwards its arguments unchanged through JNI to
 * the Java method with the same signature. Each n_ method carries a call from Java back into a
 * managed override, using a delegate cached in the matching cb_ field and built by its
 * Get...Handler connector. Strings are copied into short-lived Java references that are deleted
 * after every call. Views, bitmaps, handlers and errors are passed by their existing handles. All
 * lookups go through the shared _members instance.
 */
using System;
using System.Text;
using Android.Graphics;
using Android.Net.Http;
using Android.Runtime;
using Com.Jalvabex.Talnenex.Sdk.Auth;
using Java.Interop;


namespace Com.Jalvabex.Talnenex.Sdk.Web
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/web/TalnenexSdkWebActivity", DoNotGenerateAcw=true)]
	public class TalnenexSdkWebActivity : global::Android.App.Activity, global::Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallback {
		/// <summary>
		/// Class binding shared by every member. All method and constructor lookups use the Java
		/// class name given here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/web/TalnenexSdkWebActivity", typeof (TalnenexSdkWebActivity));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
		/// built for. Both are read from _members, so they agree with JniPeerMembers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java activity that already exists, such as one created by the system. The
		/// parameterless constructor below creates a new one from C# instead.
		/// </summary>
		protected TalnenexSdkWebActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']/field[@name='BROWSER_CLOSE_SCHEME']"
		[global::Android.Runtime.Register ("BROWSER_CLOSE_SCHEME")]
		public const string BrowserCloseScheme = "sinaweibo://browser/close";


		/// <summary>
		/// Delegate cache for the seven overridable methods below. Each field stays null until its
		/// Get...Handler first runs.
		/// </summary>
		static Delegate cb_closePage;
		static Delegate cb_onPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_;
		static Delegate cb_onPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		static Delegate cb_onReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_;
		static Delegate cb_onReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
		static Delegate cb_removeJavascriptInterface_Landroid_webkit_WebView_;
		static Delegate cb_shouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_;

		/// <summary>
		/// Connector named in ClosePage's Register attribute. It builds the delegate on first use,
		/// so Java calls to closePage on a managed subclass land in n_ClosePage.
		/// </summary>
		static Delegate GetClosePageHandler ()
		{
			if (cb_closePage == null)
				cb_closePage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePage);
			return cb_closePage;
		}

		static void n_ClosePage (IntPtr jnienv, IntPtr native__this)
		{
			// The activity reference comes from the Java caller and is not owned here, so
			// DoNotTransfer leaves its lifetime alone.
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']/method[@name='closePage' and count(parameter)=0]"
		[Register ("closePage", "()V", "GetClosePageHandler")]
		public virtual unsafe void ClosePage ()
		{
			const string __id = "closePage.()V";
			try {
				// No arguments, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates a new Java activity from C#. If Handle is already non-zero, a Java object is
		/// already attached, and the constructor returns without creating another.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TalnenexSdkWebActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for GetType(), the runtime type rather than this
				// class, so a managed subclass gets its own Java class. SetHandle takes over the
				// new local reference before FinishCreateInstance runs, so the wrapper is already
				// bound to the Java object when construction completes.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for OnPageFinishedCallBack. The delegate receives the JNI environment and
		/// handles for this, the view and the url.
		/// </summary>
		static Delegate GetOnPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_onPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_onPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_onPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		static void n_OnPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// view and url are borrowed from the Java caller. A zero view handle gives a null
			// WebView, and a null url reference gives a null string.
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.OnPageFinishedCallBack (view, url);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']/method[@name='onPageFinishedCallBack' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[Register ("onPageFinishedCallBack", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPageFinishedCallBack (Android.Webkit.WebView view, string url)
		{
			const string __id = "onPageFinishedCallBack.(Landroid/webkit/WebView;Ljava/lang/String;)V";
			// url becomes a new Java string reference that the finally block deletes. view is
			// passed by its own handle, or by zero when it is null.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Connector for OnPageStartedCallBack. Its delegate takes a third object handle for the
		/// favicon bitmap.
		/// </summary>
		static Delegate GetOnPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_onPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_);
			return cb_onPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		static void n_OnPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url, IntPtr native_favicon)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// favicon can arrive as a zero handle, in which case the override receives a null
			// Bitmap.
			global::Android.Graphics.Bitmap favicon = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_favicon, JniHandleOwnership.DoNotTransfer);
			__this.OnPageStartedCallBack (view, url, favicon);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']/method[@name='onPageStartedCallBack' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("onPageStartedCallBack", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void OnPageStartedCallBack (Android.Webkit.WebView view, string url, Android.Graphics.Bitmap favicon)
		{
			const string __id = "onPageStartedCallBack.(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (native_url);
				// Only url is freed afterwards. view and favicon are passed as their existing
				// handles, or as zero for null.
				__args [2] = new JniArgumentValue ((favicon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) favicon).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Connector for OnReceivedErrorCallBack. Its delegate signature carries errorCode as an
		/// int between the view handle and the two string handles.
		/// </summary>
		static Delegate GetOnReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_onReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_);
			return cb_onReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_;
		}

		static void n_OnReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int errorCode, IntPtr native_description, IntPtr native_failingUrl)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership, so the Java caller keeps its
			// references to description and failingUrl.
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			string failingUrl = JNIEnv.GetString (native_failingUrl, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedErrorCallBack (view, errorCode, description, failingUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']/method[@name='onReceivedErrorCallBack' and count(parameter)=4 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("onReceivedErrorCallBack", "(Landroid/webkit/WebView;ILjava/lang/String;Ljava/lang/String;)V", "GetOnReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceivedErrorCallBack (Android.Webkit.WebView view, int errorCode, string description, string failingUrl)
		{
			const string __id = "onReceivedErrorCallBack.(Landroid/webkit/WebView;ILjava/lang/String;Ljava/lang/String;)V";
			// description and failingUrl each get their own Java string reference, and the finally
			// block deletes both after the call.
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_failingUrl = JNIEnv.NewString (failingUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// errorCode is a plain int, passed as a value with no reference to create or
				// release.
				__args [1] = new JniArgumentValue (errorCode);
				__args [2] = new JniArgumentValue (native_description);
				__args [3] = new JniArgumentValue (native_failingUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_failingUrl);
			}
		}

		/// <summary>
		/// Connector for OnReceivedSslErrorCallBack. Its delegate takes three object handles: view,
		/// handler and error.
		/// </summary>
		static Delegate GetOnReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler ()
		{
			if (cb_onReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ == null)
				cb_onReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_);
			return cb_onReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
		}

		static void n_OnReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_handler, IntPtr native_error)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			// Each of the three references is wrapped without taking ownership. A zero handle
			// gives a null argument to the override.
			global::Android.Webkit.SslErrorHandler handler = global::Java.Lang.Object.GetObject<Android.Webkit.SslErrorHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Http.SslError error = global::Java.Lang.Object.GetObject<Android.Net.Http.SslError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedSslErrorCallBack (view, handler, error);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']/method[@name='onReceivedSslErrorCallBack' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='android.webkit.SslErrorHandler'] and parameter[3][@type='android.net.http.SslError']]"
		[Register ("onReceivedSslErrorCallBack", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", "GetOnReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler")]
		public virtual unsafe void OnReceivedSslErrorCallBack (Android.Webkit.WebView view, Android.Webkit.SslErrorHandler handler, Android.Net.Http.SslError error)
		{
			const string __id = "onReceivedSslErrorCallBack.(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V";
			// No strings are passed here, so nothing is created, and the finally block has nothing
			// to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				__args [2] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for RemoveJavascriptInterface. Its delegate takes the WebView handle as its
		/// only argument.
		/// </summary>
		static Delegate GetRemoveJavascriptInterface_Landroid_webkit_WebView_Handler ()
		{
			if (cb_removeJavascriptInterface_Landroid_webkit_WebView_ == null)
				cb_removeJavascriptInterface_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveJavascriptInterface_Landroid_webkit_WebView_);
			return cb_removeJavascriptInterface_Landroid_webkit_WebView_;
		}

		static void n_RemoveJavascriptInterface_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// webView is borrowed from the Java caller and handed to the override unchanged.
			global::Android.Webkit.WebView webView = global::Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
			__this.RemoveJavascriptInterface (webView);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']/method[@name='removeJavascriptInterface' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("removeJavascriptInterface", "(Landroid/webkit/WebView;)V", "GetRemoveJavascriptInterface_Landroid_webkit_WebView_Handler")]
		public virtual unsafe void RemoveJavascriptInterface (Android.Webkit.WebView webView)
		{
			const string __id = "removeJavascriptInterface.(Landroid/webkit/WebView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null webView reaches Java as a zero handle.
				__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetShouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			// Unlike the other handlers, this delegate returns bool, which goes back to the Java
			// caller as the method's result.
			if (cb_shouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_shouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_shouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		static bool n_ShouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_url)
		{
			Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity __this = global::Java.Lang.Object.GetObject<Com.Jalvabex.Talnenex.Sdk.Web.TalnenexSdkWebActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView view = global::Java.Lang.Object.GetObject<Android.Webkit.WebView> (native_view, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// The override's return value is handed straight back to Java with no conversion.
			return __this.ShouldOverrideUrlLoadingCallBack (view, url);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.web']/class[@name='TalnenexSdkWebActivity']/method[@name='shouldOverrideUrlLoadingCallBack' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[Register ("shouldOverrideUrlLoadingCallBack", "(Landroid/webkit/WebView;Ljava/lang/String;)Z", "GetShouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public virtual unsafe bool ShouldOverrideUrlLoadingCallBack (Android.Webkit.WebView view, string url)
		{
			const string __id = "shouldOverrideUrlLoadingCallBack.(Landroid/webkit/WebView;Ljava/lang/String;)Z";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (native_url);
				// The Java boolean is returned as is. The string reference is still deleted in
				// finally after the value has been read.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

	}
}
