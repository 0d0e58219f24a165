/*
 * Mirrors the Java constants class so managed callers can use its intent actions, extra keys,
 * command numbers and result codes by name. Every value is a C# const, which the compiler copies
 * into each caller, so a change here reaches other assemblies only after they are rebuilt, and
 * nothing reads the Java field at run time. The Register attribute on each constant records the
 * Java field it stands for. Some keys share one string under two names, such as Aid and
 * AuthParamsAid ("aid"), while the redirect keys differ: AuthParamsRedirectUrl is "redirect_uri"
 * but SsoRedirectUrl is "redirectUri".
 */
using System;
using Android.Runtime;

namespace Com.Jalvabex.Talnenex.Sdk.Constant {
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/constant/WBConstants", DoNotGenerateAcw=true)]
	public partial class WBConstants : global::Java.Lang.Object {

		/// <summary>
		/// JNI class reference for the Java type, taken from _members; internal so other bindings
		/// in the assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the shared member table, so instance calls made through it resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class compares with an instance's actual class, to tell
		/// this exact type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the same check: the type that the member table was built for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed over from Java; transfer
		/// decides whether the wrapper owns the reference it is given.
		/// </summary>
		protected WBConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the class is initialized; its Java class name matches the Register
		/// attribute on the class, and the lookups for the class and its constructor go through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/constant/WBConstants", typeof (WBConstants));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='ACTION_TALNENEX_REGISTER']"
		[Register ("ACTION_TALNENEX_REGISTER")]
		public const string ActionTalnenexRegister = (string) "com.jalvabex.talnenex.sdk.Intent.ACTION_TALNENEX_REGISTER";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='ACTION_TALNENEX_SDK_PERMISSION']"
		[Register ("ACTION_TALNENEX_SDK_PERMISSION")]
		public const string ActionTalnenexSdkPermission = (string) "com.jalvabex.talnenex.permission.TALNENEX_SDK_PERMISSION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='ACTIVITY_REQ_SDK']"
		[Register ("ACTIVITY_REQ_SDK")]
		public const string ActivityReqSdk = (string) "com.jalvabex.talnenex.sdk.action.ACTION_SDK_REQ_ACTIVITY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='ACTIVITY_TALNENEX']"
		[Register ("ACTIVITY_TALNENEX")]
		public const string ActivityTalnenex = (string) "com.jalvabex.talnenex.sdk.action.ACTION_TALNENEX_ACTIVITY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AID']"
		[Register ("AID")]
		public const string Aid = (string) "aid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AUTH_PARAMS_AID']"
		[Register ("AUTH_PARAMS_AID")]
		public const string AuthParamsAid = (string) "aid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AUTH_PARAMS_CLIENT_ID']"
		[Register ("AUTH_PARAMS_CLIENT_ID")]
		public const string AuthParamsClientId = (string) "client_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AUTH_PARAMS_KEY_HASH']"
		[Register ("AUTH_PARAMS_KEY_HASH")]
		public const string AuthParamsKeyHash = (string) "key_hash";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AUTH_PARAMS_PACKAGE_NAME']"
		[Register ("AUTH_PARAMS_PACKAGE_NAME")]
		public const string AuthParamsPackageName = (string) "packagename";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AUTH_PARAMS_REDIRECT_URL']"
		[Register ("AUTH_PARAMS_REDIRECT_URL")]
		public const string AuthParamsRedirectUrl = (string) "redirect_uri";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AUTH_PARAMS_RESPONSE_TYPE']"
		[Register ("AUTH_PARAMS_RESPONSE_TYPE")]
		public const string AuthParamsResponseType = (string) "response_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AUTH_PARAMS_SCOPE']"
		[Register ("AUTH_PARAMS_SCOPE")]
		public const string AuthParamsScope = (string) "scope";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='AUTH_PARAMS_VERSION']"
		[Register ("AUTH_PARAMS_VERSION")]
		public const string AuthParamsVersion = (string) "version";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='COMMAND_SSO']"
		[Register ("COMMAND_SSO")]
		public const int CommandSso = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='COMMAND_TO_TALNENEX']"
		[Register ("COMMAND_TO_TALNENEX")]
		public const int CommandToTalnenex = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='COMMAND_TYPE_KEY']"
		[Register ("COMMAND_TYPE_KEY")]
		public const string CommandTypeKey = (string) "_talnenex_command_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SDK_ACTIVITY_FOR_RESULT_CODE']"
		[Register ("SDK_ACTIVITY_FOR_RESULT_CODE")]
		public const int SdkActivityForResultCode = (int) 765;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SDK_NEW_PAY_VERSION']"
		[Register ("SDK_NEW_PAY_VERSION")]
		public const int SdkNewPayVersion = (int) 1920;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SHARE_CALLBACK_ID']"
		[Register ("SHARE_CALLBACK_ID")]
		public const string ShareCallbackId = (string) "callbackId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SHARE_START_ACTION']"
		[Register ("SHARE_START_ACTION")]
		public const string ShareStartAction = (string) "startAction";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SHARE_START_ACTIVITY']"
		[Register ("SHARE_START_ACTIVITY")]
		public const string ShareStartActivity = (string) "startActivity";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SHARE_START_FLAG']"
		[Register ("SHARE_START_FLAG")]
		public const string ShareStartFlag = (string) "startFlag";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SHARE_START_GOTO_ACTIVITY']"
		[Register ("SHARE_START_GOTO_ACTIVITY")]
		public const string ShareStartGotoActivity = (string) "gotoActivity";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SHARE_START_PACKAGE']"
		[Register ("SHARE_START_PACKAGE")]
		public const string ShareStartPackage = (string) "startPackage";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SHARE_START_RESULT_FLAG']"
		[Register ("SHARE_START_RESULT_FLAG")]
		public const string ShareStartResultFlag = (string) "resultDataFlag";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SIGN']"
		[Register ("SIGN")]
		public const string Sign = (string) "_talnenex_sign";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SSO_APP_KEY']"
		[Register ("SSO_APP_KEY")]
		public const string SsoAppKey = (string) "appKey";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SSO_KEY_HASH']"
		[Register ("SSO_KEY_HASH")]
		public const string SsoKeyHash = (string) "key_hash";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SSO_PACKAGE_NAME']"
		[Register ("SSO_PACKAGE_NAME")]
		public const string SsoPackageName = (string) "packagename";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SSO_REDIRECT_URL']"
		[Register ("SSO_REDIRECT_URL")]
		public const string SsoRedirectUrl = (string) "redirectUri";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='SSO_USER_SCOPE']"
		[Register ("SSO_USER_SCOPE")]
		public const string SsoUserScope = (string) "scope";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='THIRD_APP_IS_FIRST']"
		[Register ("THIRD_APP_IS_FIRST")]
		public const string ThirdAppIsFirst = (string) "third_app_is_first_tag";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='THIRD_APP_IS_FIRST_KEY']"
		[Register ("THIRD_APP_IS_FIRST_KEY")]
		public const string ThirdAppIsFirstKey = (string) "third_app_is_first_key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='TRAN']"
		[Register ("TRAN")]
		public const string Tran = (string) "_talnenex_transaction";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='TRANS_PROGRESS_COLOR']"
		[Register ("TRANS_PROGRESS_COLOR")]
		public const string TransProgressColor = (string) "progressColor";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='TRANS_PROGRESS_ID']"
		[Register ("TRANS_PROGRESS_ID")]
		public const string TransProgressId = (string) "progressId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='TALNENEX_FLAG_SDK']"
		[Register ("TALNENEX_FLAG_SDK")]
		public const int TalnenexFlagSdk = (int) 538116905;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/field[@name='TALNENEX_SIGN']"
		[Register ("TALNENEX_SIGN")]
		public const string TalnenexSign = (string) "18da2bf10352443a00a5e046d9fca6bd";


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.constant']/class[@name='WBConstants']/constructor[@name='WBConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WBConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, so one managed instance never makes a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the actual runtime type, so a managed subclass gets
				// its own Java counterpart; the signature "()V" names the Java no-argument
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference returned by the create call; from here on Handle
				// is nonzero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation under the same signature, and it needs the handle that
				// SetHandle has just set, so the two calls keep this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
