/*
 * Exposes the Java class's static token helpers to managed code by passing arguments across JNI;
 * it holds no logic of its own. Each static method copies its managed arguments into a small stack
 * array of JNI values, looks up the Java method by a name-plus-signature key in the shared
 * _members table, and invokes it. Any returned Java object is wrapped as a managed peer. The
 * constructors and override properties let the Java.Lang.Object base track the Java instance
 * behind each wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Auth {
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/auth/AccessTokenKeeper", DoNotGenerateAcw=true)]
	public partial class AccessTokenKeeper : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class reference, resolved through _members, for other code in the assembly that
		/// needs the Java class itself.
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
		/// With ThresholdType, reports this binding's own Java class and managed type, so the base
		/// class can compare them with an instance's actual runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected AccessTokenKeeper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member here and caches the class and method lookups keyed by the id
		/// strings below, so those strings must match the Register signatures exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/auth/AccessTokenKeeper", typeof (AccessTokenKeeper));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/class[@name='AccessTokenKeeper']/constructor[@name='AccessTokenKeeper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AccessTokenKeeper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a peer is already attached, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() gives a managed subclass its own Java counterpart instead of
				// the plain Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/class[@name='AccessTokenKeeper']/method[@name='clear']"
		[Register ("clear", "(Landroid/content/Context;)V", "")]
		public static unsafe void Clear (global::Android.Content.Context context)
		{
			const string __id = "clear.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/class[@name='AccessTokenKeeper']/method[@name='readAccessToken']"
		[Register ("readAccessToken", "(Landroid/content/Context;)Lcom/jalvabex/talnenex/sdk/auth/Oauth2AccessToken;", "")]
		public static unsafe global::Com.Jalvabex.Talnenex.Sdk.Auth.Oauth2AccessToken ReadAccessToken (global::Android.Content.Context context)
		{
			const string __id = "readAccessToken.(Landroid/content/Context;)Lcom/jalvabex/talnenex/sdk/auth/Oauth2AccessToken;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Takes ownership of the returned local reference; a null Java result yields a null
			// managed object.
			return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Auth.Oauth2AccessToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/class[@name='AccessTokenKeeper']/method[@name='refreshToken']"
		[Register ("refreshToken", "(Ljava/lang/String;Landroid/content/Context;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V", "")]
		public static unsafe void RefreshToken (string appKey, global::Android.Content.Context context, global::Com.Jalvabex.Talnenex.Sdk.Net.IRequestListener listener)
		{
			const string __id = "refreshToken.(Ljava/lang/String;Landroid/content/Context;Lcom/jalvabex/talnenex/sdk/net/RequestListener;)V";
			// The managed string is copied into a new Java string held by a local reference, which
			// finally deletes even if the call throws.
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_appKey);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The listener interface is cast to Java.Lang.Object to reach its handle, so an
				// implementation not derived from Java.Lang.Object throws InvalidCastException
				// here.
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/class[@name='AccessTokenKeeper']/method[@name='writeAccessToken']"
		[Register ("writeAccessToken", "(Landroid/content/Context;Lcom/jalvabex/talnenex/sdk/auth/Oauth2AccessToken;)V", "")]
		public static unsafe void WriteAccessToken (global::Android.Content.Context context, global::Com.Jalvabex.Talnenex.Sdk.Auth.Oauth2AccessToken token)
		{
			const string __id = "writeAccessToken.(Landroid/content/Context;Lcom/jalvabex/talnenex/sdk/auth/Oauth2AccessToken;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((token == null) ? IntPtr.Zero : token.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

	}
}
