/*
 * Names the hybrid actions as string constants and carries one requested action as a method name
 * plus its parameters. Each constant's value is spelled exactly like its field name, so any string
 * compared against these fields must match that spelling and case. An instance is either built
 * empty and filled through its two settable properties, or built in one step with both values.
 */
using Android.OS;

namespace com.GarriLio.DravoRia.Controllers
{
    #region DidAction
    /// <summary>
    /// Holds one action: the Method string, meant to hold one of the names below, and its
    /// Parameters collection.
    /// </summary>
    public class BusinessHybridAction
    {
        #region DidAction
        /// <summary>
        /// The region groupings below are labels only; every name is a plain public string and
        /// nothing here links one name to another or checks a Method against this list.
        /// </summary>
        public const string DoHomeAction = "DoHomeAction";
        public const string DoBackAction = "DoBackAction";
        public const string DoAdvertisementAction = "DoAdvertisementAction";
        public const string DidChangeLanguageAction = "DidChangeLanguageAction";

        #region 收藏夹
        public const string DidAddCollectAction = "DidAddCollectAction";
        public const string DoRemoveCollectAction = "DoRemoveCollectAction";
        #endregion

        #region 登入/账户管理
        public const string DoLogoutAction = "DoLogoutAction";
        public const string GoLoginView = "GoLoginView";
        public const string DoLoginAction = "DoLoginAction";
        public const string GoRegisterView = "GoRegisterView";
        public const string DidVerifyAccountNameAction = "DidVerifyAccountNameAction";
        public const string DoSetHeadPortraitAction = "DoSetHeadPortraitAction";
        public const string DoModifyNickNameAction = "DoModifyNickNameAction";
        /// <summary>
        /// Unlike its neighbours this is a static field, not a const, so it is read at run time,
        /// can be reassigned, and cannot serve as a case label in a switch statement.
        /// </summary>
        public static string DoLoginGoogleAction = "DoLoginGoogleAction";
        public const string GoForgetPasswordView = "GoForgetPasswordView";
        public const string DidRecoveryAccountAction = "DidRecoveryAccountAction";
        public const string DidResetPasswordAction = "DidResetPasswordAction";
        public const string DidRequestCaptchaCodeAction = "DidRequestCaptchaCodeAction";
        public const string DidVerifyCaptchaCodeAction = "DidVerifyCaptchaCodeAction";
        public const string DidRegisterAccountAction = "DidRegisterAccountAction";
        #endregion

        #region 视图导航
        public const string DidShareAction = "DidShareAction";
        public const string GoIndexView = "GoIndexView";
        public const string GoCollectShelfView = "GoCollectShelfView";
        public const string GoHeadPortraitView = "GoHeadPortraitView";
        public const string GoAboutView = "GoAboutView";
        #endregion

        #region 收藏架
        public const string DoAddCollectAction = "DoAddCollectAction";
        #endregion

        #region 忘记密码
        public const string DoResetPasswordEmailAction = "DoResetPasswordEmailAction";
        public const string DoResetPasswordAction = "DoResetPasswordAction";
        public const string DoGetCaptchaEmailAction = "DoGetCaptchaEmailAction";
        public const string DoVerifyCaptchaEmailAction = "DoVerifyCaptchaEmailAction";
        public const string DoRegisterEmailAction = "DoRegisterEmailAction";
        #endregion

        #region 后台中心
        public const string DidBackstageRequestAction = "DidBackstageRequestAction";
        #endregion

        #region 城市指南栏目
        public const string GoCityGuideView = "GoCityGuideView";
        public const string DidLoadCityGuideView = "DidLoadCityGuideView";
        public const string DidLoadRestaurantDetailView = "DidLoadRestaurantDetailView";
        public const string GoCityGuideDetailView = "GoCityGuideDetailView";
        #endregion

        public const string DidLoadNewsDetailView = "DidLoadNewsDetailView";
        public const string DidLoadIndexView = "DidLoadIndexView";

        #region 登录框
        public const string DidLoadLoginView = "DidLoadLoginView";
        #endregion

        public const string DidLoadHeadPortraitView = "DidLoadHeadPortraitView";
        public const string GoNewsDetailView = "GoNewsDetailView";
        public const string DidCloseAction = "DidCloseAction";
        public const string DidLoadCulturalEventDetailView = "DidLoadCulturalEventDetailView";
        public const string GoCulturalEventDetailView = "GoCulturalEventDetailView";
        public const string GoPragmaticLinguaView = "GoPragmaticLinguaView";
        public const string DidLoadKnownView = "DidLoadKnownView";
        public const string GoKnownView = "GoKnownView";
        public const string GoCollectView = "GoCollectView";
        public const string DidLoadCollectView = "DidLoadCollectView";
        public const string DidLoadForgetPasswordView = "DidLoadForgetPasswordView";
        public const string DidRecoveryCaptchaCodeAction = "DidRecoveryCaptchaCodeAction";
        public const string DidLoadSearchView = "DidLoadSearchView";
        public const string GoSearchView = "GoSearchView";
        public const string DidLoadSettingView = "DidLoadSettingView";
        public const string GoShareView = "GoShareView";
        public const string DidBackstageSearchCityGuideAction = "DidBackstageSearchCityGuideAction";
        public const string DidChangeCityAction = "DidChangeCityAction";
        public const string DidLoadExternalUrlAction = "DidLoadExternalUrlAction";
        #endregion




        /// <summary>
        /// Leaves Method and Parameters null, so code reading a default-built instance must set
        /// both or check for null first.
        /// </summary>
        public BusinessHybridAction()
        {

        }

        /// <summary>
        /// Stores the given collection reference itself, not a copy, so later changes the caller
        /// makes to it show through Parameters.
        /// </summary>
        public BusinessHybridAction(string method, System.Collections.Specialized.NameValueCollection parameters)
        {
            this.Method = method;
            this.Parameters = parameters;
        }

        public string Method { get; set; }
        /// <summary>
        /// A NameValueCollection allows several values per key; its string indexer joins them with
        /// commas and returns null for an absent key.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection Parameters { get; set; }
    }
    #endregion
}
