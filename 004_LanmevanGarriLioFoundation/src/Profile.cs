namespace Lanmevan.GarriLio.Foundation
{
    /// <summary>
    /// The signed-in user; ProfileShelfManager saves it as JSON.
    /// </summary>
    public class Profile
    {
        public string AccountName { get; set; }
        public string Token { get; set; }
        public bool IsLogin { get; set; }
        public string NickName { get; set; }
        public string HeadPortraitFileName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// How the account signed in (see OpenIdAccountKind).
        /// </summary>
        public int Kind { get; set; }
        public string OAuthToken { get; set; }
        public string OAuthTokenSecret { get; set; }

        /// <summary>
        /// Gives the fields that a blank or older profile lacks their starting values.
        /// </summary>
        public void InitializeUserAccount()
        {
            AccountName = AccountName ?? string.Empty;
            NickName = NickName ?? string.Empty;
            Token = Token ?? string.Empty;
            HeadPortraitFileName = HeadPortraitFileName ?? string.Empty;
        }
    }

    /// <summary>
    /// The kinds of open-id account that a profile can be signed in with.
    /// </summary>
    public static class OpenIdAccountKind
    {
        public const int Facebook = 3;
    }
}
