// Stand-in for the Java side of the Talnenex SDK (the jar that 006 binds) as far as sign-in goes:
// BaseSsoHandler.authorize answers its listener at once with cancel, unless JavaSide.TalnenexIdentity is set (by a
// test, or at start from the user that DRAVORIA_SIGNIN names, token "token-ID", see AndroidHost.SignIn); then with
// onSuccess and an Oauth2AccessToken whose getUid and getToken give that identity. Everything else of the SDK has
// no Java side here.
using System;

namespace Java.Interop
{
    public static partial class JavaSide
    {
        /// <summary>The Talnenex account that sign-in answers with; null answers cancel.</summary>
        public static (string Uid, string Token)? TalnenexIdentity { get; set; } =
            Android.Host.AndroidHost.SignIn is (string id, string) ? (id, "token-" + id) : null;

        static partial void DefineTalnenex()
        {
            const string Auth = "com/jalvabex/talnenex/sdk/auth/";
            Define(Auth + "BaseSsoHandler", "authorize.(Lcom/jalvabex/talnenex/sdk/auth/WbAuthListener;)V", (self, args) =>
            {
                if (TalnenexIdentity is (string, string) identity)
                    Call(args[0], "onSuccess", "(Lcom/jalvabex/talnenex/sdk/auth/Oauth2AccessToken;)V", NewObject(identity));
                else
                    Call(args[0], "cancel", "()V");
                return null;
            });
            Define(Auth + "Oauth2AccessToken", "getUid.()Ljava/lang/String;", (self, args) => GetState<(string Uid, string Token)>(self).Uid);
            Define(Auth + "Oauth2AccessToken", "getToken.()Ljava/lang/String;", (self, args) => GetState<(string Uid, string Token)>(self).Token);
        }
    }
}
