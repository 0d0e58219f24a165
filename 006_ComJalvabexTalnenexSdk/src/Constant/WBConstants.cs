/*
 * Declares nested groups of string and int constants, used as extra keys and result codes, each as
 * an abstract class mirroring a nested Java class. Each group has an internal constructor, so code
 * outside this assembly can neither create nor subclass it, and being abstract stops direct
 * creation inside it too. Each paired *Consts class is marked obsolete, is registered to the same
 * Java type and derives from its group, so its constants stay reachable through the old name. Its
 * private constructor means nothing can derive from it.
 */
using Android.Runtime;

namespace Com.Jalvabex.Talnenex.Sdk.Constant
{
	public partial class WBConstants
	{
		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$Base Java type.</summary>
		[global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$Base", DoNotGenerateAcw=true)]
		public abstract class Base : global::Java.Lang.Object
		{
			/// <summary>
			/// AppKey here is "_talnenex_appKey", unlike SsoAppKey ("appKey") in the outer class,
			/// so the two keys are not interchangeable.
			/// </summary>
			[Register ("APP_KEY")]
			public const string AppKey = "_talnenex_appKey";
			[Register ("APP_PKG")]
			public const string AppPkg = "_talnenex_appPackage";
			[Register ("SDK_VER")]
			public const string SdkVer = "_talnenex_sdkVersion";

			/// <summary>
			/// Parameterless and internal; only the obsolete subclass below calls it.
			/// </summary>
			internal Base ()
			{
			}
		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$Base Java type.</summary>
		[global::System.Obsolete("Use the 'Base' type. This type will be removed in a future release."), global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$Base", DoNotGenerateAcw=true)]
		public abstract class BaseConsts : global::Com.Jalvabex.Talnenex.Sdk.Constant.WBConstants.Base
		{
			private BaseConsts ()
				: base ()
			{
			}

		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$ErrorCode Java type.</summary>
		[global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$ErrorCode", DoNotGenerateAcw=true)]
		public abstract class ErrorCode : global::Java.Lang.Object
		{
			/// <summary>
			/// Result codes: ErrOk is 0, ErrCancel is 1 and ErrFail is 2, so each outcome has its
			/// own number.
			/// </summary>
			[Register ("ERR_CANCEL")]
			public const int ErrCancel = (int)1;
			[Register ("ERR_FAIL")]
			public const int ErrFail = (int)2;
			[Register ("ERR_OK")]
			public const int ErrOk = (int)0;

			internal ErrorCode ()
			{
			}
		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$ErrorCode Java type.</summary>
		[global::System.Obsolete("Use the 'ErrorCode' type. This type will be removed in a future release."), global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$ErrorCode", DoNotGenerateAcw=true)]
		public abstract class ErrorCodeConsts : global::Com.Jalvabex.Talnenex.Sdk.Constant.WBConstants.ErrorCode
		{
			private ErrorCodeConsts ()
				: base ()
			{
			}

		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$Msg Java type.</summary>
		[global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$Msg", DoNotGenerateAcw=true)]
		public abstract class Msg : global::Java.Lang.Object
		{
			/// <summary>
			/// Extra keys for message parts; each value is "_talnenex_message_" followed by its own
			/// suffix, and no two suffixes are the same.
			/// </summary>
			[Register ("IDENTIFY")]
			public const string Identify = "_talnenex_message_identify";
			[Register ("IMAGE")]
			public const string Image = "_talnenex_message_image";
			[Register ("IMAGE_EXTRA")]
			public const string ImageExtra = "_talnenex_message_image_extra";
			[Register ("MEDIA")]
			public const string Media = "_talnenex_message_media";
			[Register ("MEDIA_EXTRA")]
			public const string MediaExtra = "_talnenex_message_media_extra";
			[Register ("MULTI_IMAGE")]
			public const string MultiImage = "_talnenex_message_multi_image";
			/// <summary>
			/// ShearType maps to the suffix "type", which is not the field name.
			/// </summary>
			[Register ("SHEAR_TYPE")]
			public const string ShearType = "_talnenex_message_type";
			[Register ("STORY")]
			public const string Story = "_talnenex_message_stroy";
			[Register ("TEXT")]
			public const string Text = "_talnenex_message_text";
			[Register ("TEXT_EXTRA")]
			public const string TextExtra = "_talnenex_message_text_extra";
			[Register ("VIDEO_SOURCE")]
			public const string VideoSource = "_talnenex_message_video_source";

			internal Msg ()
			{
			}
		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$Msg Java type.</summary>
		[global::System.Obsolete("Use the 'Msg' type. This type will be removed in a future release."), global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$Msg", DoNotGenerateAcw=true)]
		public abstract class MsgConsts : global::Com.Jalvabex.Talnenex.Sdk.Constant.WBConstants.Msg
		{
			private MsgConsts ()
				: base ()
			{
			}

		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$Response Java type.</summary>
		[global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$Response", DoNotGenerateAcw=true)]
		public abstract class Response : global::Java.Lang.Object
		{
			/// <summary>
			/// Errmsg maps to the key "_talnenex_resp_errstr", not "errmsg"; reading the error message
			/// depends on this exact value.
			/// </summary>
			[Register ("ERRCODE")]
			public const string Errcode = "_talnenex_resp_errcode";
			[Register ("ERRMSG")]
			public const string Errmsg = "_talnenex_resp_errstr";

			internal Response ()
			{
			}
		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$Response Java type.</summary>
		[global::System.Obsolete("Use the 'Response' type. This type will be removed in a future release."), global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$Response", DoNotGenerateAcw=true)]
		public abstract class ResponseConsts : global::Com.Jalvabex.Talnenex.Sdk.Constant.WBConstants.Response
		{
			/// <summary>
			/// Private, so the obsolete alias cannot be created or derived from; it exists only to
			/// keep the old name reachable.
			/// </summary>
			private ResponseConsts ()
				: base ()
			{
			}

		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$SDK Java type.</summary>
		[global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$SDK", DoNotGenerateAcw=true)]
		public abstract class SDK : global::Java.Lang.Object
		{
			/// <summary>
			/// Single string key, separate from TalnenexFlagSdk in the outer class, which is an int
			/// constant rather than a key.
			/// </summary>
			[Register ("FLAG")]
			public const string Flag = "_talnenex_flag";

			internal SDK ()
			{
			}
		}

		/// <summary>Registers the com/jalvabex/talnenex/sdk/constant/WBConstants$SDK Java type.</summary>
		[global::System.Obsolete("Use the 'SDK' type. This type will be removed in a future release."), global::Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/constant/WBConstants$SDK", DoNotGenerateAcw=true)]
		public abstract class SDKConsts : global::Com.Jalvabex.Talnenex.Sdk.Constant.WBConstants.SDK
		{
			private SDKConsts ()
				: base ()
			{
			}

		}
	}
}
