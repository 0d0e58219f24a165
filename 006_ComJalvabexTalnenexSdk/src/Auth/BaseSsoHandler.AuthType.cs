/*
 * Exposes a Java enum nested in BaseSsoHandler to C#. Its three constants are read as Java static
 * fields, and valueOf and values are called as Java static methods through JNI. The shared
 * _members table finds every field and method by a string made of a name and a type signature.
 * Each Java result comes back as a local reference, which the wrapper takes over and releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Auth
{
	public partial class BaseSsoHandler
	{
		[Register("com/jalvabex/talnenex/sdk/auth/BaseSsoHandler$AuthType", DoNotGenerateAcw = true)]
		protected internal sealed class AuthType : Java.Lang.Enum
		{
			/// <summary>
			/// Finds the Java class by its binary name. Every member below resolves through this
			/// one table, so the string must match the Java class exactly.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/auth/BaseSsoHandler$AuthType", typeof(AuthType));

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
			/// The runtime uses this to wrap an existing Java reference; transfer says whether the
			/// new wrapper takes ownership of that reference.
			/// </summary>
			internal AuthType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("ALL")]
			public static AuthType All
			{
				get { return GetStaticValue("ALL.Lcom/jalvabex/talnenex/sdk/auth/BaseSsoHandler$AuthType;"); }
			}

			[Register("SsoOnly")]
			public static AuthType SsoOnly
			{
				get { return GetStaticValue("SsoOnly.Lcom/jalvabex/talnenex/sdk/auth/BaseSsoHandler$AuthType;"); }
			}

			[Register("WebOnly")]
			public static AuthType WebOnly
			{
				get { return GetStaticValue("WebOnly.Lcom/jalvabex/talnenex/sdk/auth/BaseSsoHandler$AuthType;"); }
			}

			/// <summary>
			/// The field id is the field name, a dot, then its type signature. TransferLocalRef
			/// hands the returned local reference to the wrapper to free.
			/// </summary>
			static AuthType GetStaticValue(string fieldId)
			{
				var reference = _members.StaticFields.GetObjectValue(fieldId);
				return Java.Lang.Object.GetObject<AuthType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
			public static unsafe Java.Lang.Enum ValueOf(string name)
			{
				// The name is copied into a Java string. The finally block frees that string's
				// local reference even if valueOf throws, for example on a name that matches no
				// constant.
				IntPtr nativeName = JNIEnv.NewString(name);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeName);
					// The Java signature returns AuthType, but this method is typed as Enum, so
					// callers must cast the result themselves.
					var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/jalvabex/talnenex/sdk/auth/BaseSsoHandler$AuthType;", args);
					return Java.Lang.Object.GetObject<Java.Lang.Enum>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			[Register("values", "()[Lcom/jalvabex/talnenex/sdk/auth/BaseSsoHandler$AuthType;", "")]
			public static unsafe AuthType[] Values()
			{
				// Passing null means no arguments. GetArray converts the returned Java array into
				// a managed AuthType array and releases the reference.
				var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/jalvabex/talnenex/sdk/auth/BaseSsoHandler$AuthType;", null);
				return (AuthType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(AuthType));
			}
		}
	}
}
