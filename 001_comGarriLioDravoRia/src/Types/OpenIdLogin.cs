using System;
using com.GarriLio.DravoRia.Localizations;
using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Newtonsoft.Json.Linq;
using Plugin.DeviceInfo;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// The portal login [UserInfo_011] after a sign-in with an open-id account, as the QQ and
    /// Talnenex paths do it: the portal's record fills the profile, which is then saved as logged in.
    /// </summary>
    internal static class OpenIdLogin
    {
        /// <summary>
        /// False when the portal refuses the account or answers no record; the profile is then
        /// left not logged in.
        /// </summary>
        internal static bool Login(string openId, GarriLioUserService.OpenIdSource openIdSource, int kind, string headUrl, string nickName)
        {
            Profile my = ProfileShelfManager.Instance.My;
            my.AccountName = openId;
            my.NickName = nickName;
            my.Kind = kind;
            my.HeadPortraitFileName = headUrl;
            JObject result = GarriLioUserService.Login(GarriLioService.GetDeviceUniqueId(),
                CrossDeviceInfo.Current.Platform.ToString() + " " + CrossDeviceInfo.Current.Version, CrossDeviceInfo.Current.Version,
                LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.CHANNEL_ID, openId, openIdSource, headUrl, nickName);
            if (Convert.ToString(result?["UserInfo_011"]?["status"]?["ret"]) != "1"
                || !(result["UserInfo_011"]?["content"]?["voList"] is JArray list) || list.Count <= 0)
                return false;
            JObject item = (JObject)list[0];
            my.AccountName = item["id"].ToString();
            my.Email = item["cEmail"].ToString();
            my.NickName = item["cNickname"].ToString();
            my.PhoneNumber = item["cMobileNum"].ToString();
            my.HeadPortraitFileName = item["cAvatar"].ToString();
            ProfileShelfManager.Instance.SetLogin();
            return ProfileShelfManager.Instance.Save();
        }
    }
}
