namespace Lanmevan.GarriLio.Foundation
{
    /// <summary>
    /// Parameters shared by every page's actions.
    /// </summary>
    public class GlobalActionParameter
    {
    }

    /// <summary>
    /// The screen's size and density, as a page lays itself out for it.
    /// </summary>
    public class DisplayParameter
    {
        public float Density { get; set; }
        public int DisplayWidthPixels { get; set; }
        public int DisplayHeightPixels { get; set; }
    }

    /// <summary>
    /// Base of every page model.
    /// </summary>
    public class BaseDisplayModel
    {
        public GlobalActionParameter GlobalActionParameter { get; set; }
        public DisplayParameter DisplayParameter { get; set; }
        public bool IsDisableShowImage { get; set; }
    }

    /// <summary>
    /// A page model that knows the signed-in user.
    /// </summary>
    public class BaseUserModel : BaseDisplayModel
    {
        public Profile My { get; set; }
        public string AccountName { get; set; }
        public string Token { get; set; }
        public string TwoLetterISOLanguageName { get; set; }
        public bool IsLogin => My != null && My.IsLogin;
    }

    /// <summary>
    /// The model of the pages that show the profile (login, register, password, head portrait).
    /// </summary>
    public class ProfileModel : BaseDisplayModel
    {
        public Profile Data { get; set; }
        public string GenericProfileUrl { get; set; }
        public string HeadPortraitFileNameUrl { get; set; }
    }

    /// <summary>
    /// The model of the account pages (verify, captcha, password); AccountType 1 is e-mail, 0 is phone.
    /// </summary>
    public class AccountModel : BaseUserModel
    {
        public int AccountType { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>
    /// The model of the account recovery pages.
    /// </summary>
    public class RecoveryAccountModel : BaseUserModel
    {
    }
}
