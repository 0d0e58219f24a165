// Stand-in for Xamarin.Auth (Account, OAuth1Authenticator): GetUI gives the intent of the
// sign-in screen (WebAuthenticatorActivity); that screen signs in as Authenticator.TestIdentity (at start the user
// that DRAVORIA_SIGNIN names, see AndroidHost.SignIn) and raises
// Completed with the account, or, while that is null, the user is taken to have cancelled (Completed with no
// account). No web page is opened.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Auth
{
    public class Account
    {
        public Account() : this(null, null) { }

        public Account(string username, IDictionary<string, string> properties)
        {
            Username = username;
            Properties = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
        }

        public string Username { get; set; }
        public Dictionary<string, string> Properties { get; }
    }

    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public AuthenticatorCompletedEventArgs(Account account) { Account = account; }
        public Account Account { get; }
        public bool IsAuthenticated => Account != null;
    }

    public abstract class Authenticator
    {
        /// <summary>
        /// The user that sign-in signs in as (the service's user id and user name); null: the user cancels.
        /// </summary>
        public static (string UserId, string UserName)? TestIdentity { get; set; } = Android.Host.AndroidHost.SignIn;

        internal static readonly Dictionary<string, Authenticator> Pending = new Dictionary<string, Authenticator>();

        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

        public Intent GetUI(Context context)
        {
            var key = Guid.NewGuid().ToString("N");
            lock (Pending)
                Pending[key] = this;
            var intent = new Intent(context, typeof(WebAuthenticatorActivity));
            intent.PutExtra(WebAuthenticatorActivity.ExtraKey, key);
            return intent;
        }

        /// <summary>
        /// The account that the service's token answer gives for the identity.
        /// </summary>
        protected abstract Account SignIn(string userId, string userName);

        internal void Complete()
        {
            var account = TestIdentity is { } identity ? SignIn(identity.UserId, identity.UserName) : null;
            Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(account));
        }
    }

    public class OAuth1Authenticator : Authenticator
    {
        public OAuth1Authenticator(string consumerKey, string consumerSecret, Uri requestTokenUrl, Uri authorizeUrl, Uri accessTokenUrl, Uri callbackUrl)
        {
        }

        protected override Account SignIn(string userId, string userName) => new Account(userName, new Dictionary<string, string>
        {
            ["oauth_token"] = userId + "-" + Guid.NewGuid().ToString("N"),
            ["oauth_token_secret"] = Guid.NewGuid().ToString("N"),
            ["user_id"] = userId,
            ["screen_name"] = userName,
        });
    }

    /// <summary>
    /// The sign-in screen: it completes its authenticator and finishes at once.
    /// </summary>
    [Activity(Label = "Web Authenticator")]
    public class WebAuthenticatorActivity : Activity
    {
        internal const string ExtraKey = "Xamarin.Auth.StateKey";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Authenticator authenticator = null;
            var key = Intent?.GetStringExtra(ExtraKey);
            lock (Authenticator.Pending)
                if (key != null)
                    Authenticator.Pending.Remove(key, out authenticator);
            authenticator?.Complete();
            Finish();
        }
    }
}
