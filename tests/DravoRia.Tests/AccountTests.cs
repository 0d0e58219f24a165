using System;
using System.IO;
using System.Linq;
using Android.Host;
using Android.Widget;
using com.GarriLio.DravoRia.Controllers;
using com.GarriLio.DravoRia.Localizations;
using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Foundation;
using Portal;
using Xunit;

namespace DravoRia.Tests
{
    /// <summary>
    /// J18-J27: the social logins, registering, recovering the password, logging out, and changing the
    /// nickname and the avatar.
    /// </summary>
    public partial class AccountTests
    {
        /// <summary>
        /// Read again on every access, so after a login, logout or reload it gives the profile that
        /// the shelf holds at that moment.
        /// </summary>
        static Profile My => ProfileShelfManager.Instance.My;

        /// <summary>
        /// Reads under the same lock object as Toast.Shown, so a toast added from another thread is
        /// not read mid-change; gives null when no toast has been shown yet.
        /// </summary>
        static string LastToast()
        {
            lock (Toast.Shown)
                return Toast.Shown.LastOrDefault();
        }

        /// <summary>Logged out, Home, its settings button to the personal centre, whose name button opens Login.</summary>
        static void OpenLogin()
        {
            App.Start();
            // The logout is saved before Home opens, so each test starts logged out whatever an
            // earlier test left stored.
            ProfileShelfManager.Instance.SetLogout();
            ProfileShelfManager.Instance.Save();
            App.Open("HomeViewController");
            AndroidHost.Tap("mLeftBarButtonItem");
            AndroidHost.Tap("person_center_head_protrait_text_button");
            Assert.IsType<LoginViewController>(AndroidHost.Current);
        }

        /// <summary>
        /// Sets the identity of the one provider that button names and clears the other two, so a
        /// tap can't sign in through an identity left over from an earlier step. Example:
        /// ("Twitter", "tw1") gives Authenticator.TestIdentity ("tw1", "Name tw1") and null for
        /// Facebook and Talnenex. A null id clears all three.
        /// </summary>
        static void SetIdentity(string button, string id)
        {
            Xamarin.Facebook.Login.LoginManager.TestIdentity = button == "Facebook" && id != null ? (id, "Name " + id, id + "@example.org", null) : null;
            Java.Interop.JavaSide.TalnenexIdentity = button == "Talnenex" && id != null ? (id, "token-" + id) : null;
            Xamarin.Auth.Authenticator.TestIdentity = button == "Twitter" && id != null ? (id, "Name " + id) : null;
        }

        /// <summary>Logs in through the personal centre with Twitter and stays there.</summary>
        static string LogInAtPersonCenter()
        {
            OpenLogin();
            string id = "tw" + Guid.NewGuid().ToString("N");
            SetIdentity("Twitter", id);
            AndroidHost.Tap("LoginViewController__TwitterTitleButton");
            // Cleared right after the tap, so any later sign-in in the same test is a cancel
            // unless an identity is set again.
            SetIdentity("Twitter", null);
            Assert.IsType<PersonCenterViewController>(AndroidHost.Current);
            Assert.True(My.IsLogin);
            Assert.Equal("Name " + id, My.NickName);
            // The account name must not simply be the Twitter user id.
            Assert.NotEqual(id, My.AccountName);
            return id;
        }

        /// <summary>
        /// Each row gives the button, the value expected both in the portal account's "source" and
        /// in My.Kind, and the toast the app shows for a cancelled sign-in. The first tap has no
        /// identity set, so it must leave Login and the logged-out profile as they were.
        /// </summary>
        [Theory]
        [InlineData("Facebook", "3", "CANCEL")]
        [InlineData("Talnenex", "2", "取消授权")]
        public void SocialLoginLogsInAtThePortalFillsTheProfileAndClosesLogin(string button, string source, string cancelled)
        {
            OpenLogin();
            SetIdentity(button, null);
            AndroidHost.Tap("LoginViewController__" + button + "TitleButton");
            Assert.IsType<LoginViewController>(AndroidHost.Current);
            Assert.False(My.IsLogin);
            Assert.Equal(cancelled, LastToast());

            string id = button.ToLowerInvariant() + Guid.NewGuid().ToString("N");
            SetIdentity(button, id);
            AndroidHost.Tap("LoginViewController__" + button + "TitleButton");
            SetIdentity(button, null);
            // The portal login finishes after the tap returns, so the test polls for the account
            // before checking the profile.
            Assert.True(AndroidHost.WaitFor(() => PortalStore.Account(id) != null));
            Assert.Equal(source, (string)PortalStore.Account(id)["source"]);
            Assert.IsType<PersonCenterViewController>(AndroidHost.Current);
            Assert.True(My.IsLogin);
            Assert.Equal(source, My.Kind.ToString());
            // Either the provider's user id or the portal's own id for the account is accepted as
            // the account name.
            Assert.Contains(My.AccountName, new[] { id, (string)PortalStore.Account(id)["id"] });
            Assert.Equal(My.NickName, ((TextView)AndroidHost.FindView("person_center_head_protrait_text_button")).Text);
        }

        [Fact]
        public void CancelledTwitterSignInStaysOnTheLoginScreenLoggedOut()
        {
            App.Start();
            ProfileShelfManager.Instance.SetLogout();
            // With no identity, the stub's WebAuthenticatorActivity completes the authenticator
            // with a null account (IsAuthenticated false). This covers the image button, not the
            // title button that the other tests tap.
            Xamarin.Auth.Authenticator.TestIdentity = null;
            App.Open("LoginViewController");
            AndroidHost.Tap("LoginViewController__TwitterImageButton");
            Assert.IsType<LoginViewController>(AndroidHost.Current);
            Assert.False(My.IsLogin);
        }

        [Fact]
        public void QQButtonLogsTheAccountInAtThePortal()
        {
            App.Start();
            ProfileShelfManager.Instance.SetLogout();
            string name = "qq" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Com.Tencent.Tauth.TencentClass.TestIdentity = ("open" + name, name, "http://portal.example:8080/portal/images/blue.png");
            // The finally restores the Tencent identity even when the wait fails, so a later test
            // is not signed in as this user.
            try
            {
                App.Open("LoginViewController");
                AndroidHost.Tap("LoginViewController__QQTitleButton");
                Assert.True(AndroidHost.WaitFor(() => My.IsLogin));
            }
            finally
            {
                Com.Tencent.Tauth.TencentClass.TestIdentity = null;
            }
            Assert.Equal(name, My.NickName);
            Assert.Equal(15, My.Kind);
        }

        [Fact]
        public void WeChatLoginAsksWeChatAndCancelledSaysSo()
        {
            OpenLogin();
            Com.Tencent.MM.Opensdk.Openapi.WXAPIFactory.TestIdentity = null;
            AndroidHost.Tap("LoginViewController__WechatTitleButton");
            // The tap must have sent a SendAuth request asking for the snsapi_userinfo scope; the
            // exact failure toast is then checked.
            var request = Assert.IsType<Com.Tencent.MM.Opensdk.Modelmsg.SendAuth.Req>(Com.Tencent.MM.Opensdk.Openapi.WXAPIFactory.Sent.Last());
            Assert.Equal("snsapi_userinfo", request.Scope);
            Assert.Equal("Failed to sign in WeChat with -2!", LastToast());
            Assert.IsType<LoginViewController>(AndroidHost.Current);
            Assert.False(My.IsLogin);
        }

        [Fact]
        public void RegisterWithEmailVerifiesTheCaptchaAndLogsIn()
        {
            App.Start();
            ProfileShelfManager.Instance.SetLogout();
            string mail = "r" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";
            App.Open("RegisterViewController");
            Assert.Contains("hybrid:DidVerifyEmailForRegister?account_name=", AndroidHost.CurrentWebView.Html);
            // A '+'-tagged address must come back in the page percent-encoded, so the '+' survives
            // instead of being read as a space.
            string tagged = "r+" + mail;
            AndroidHost.Link("hybrid:DidVerifyEmailForRegister?account_name=" + Uri.EscapeDataString(tagged));
            Assert.Contains("account_name=" + Uri.EscapeDataString(tagged) + "&account_type=1", AndroidHost.CurrentWebView.Html);

            AndroidHost.Link("hybrid:DidVerifyEmailForRegister?account_name=" + mail);
            Assert.Contains("hybrid:DidRequestCaptchaCodeAction?account_name=" + Uri.EscapeDataString(mail) + "&account_type=1", AndroidHost.CurrentWebView.Html);
            AndroidHost.Link("hybrid:DidRequestCaptchaCodeAction?account_name=" + mail + "&account_type=1");
            // The captcha is read from the portal's store, so the test can enter the issued code
            // without any mail.
            string code = PortalStore.Captcha(mail);
            Assert.NotNull(code);

            // A wrong code comes first: it gives the invalid-code toast and must not move the page
            // on to the password step.
            AndroidHost.Link("hybrid:DidVerifyCaptchaCodeAction?code=000000" + "&account_name=" + mail + "&account_type=1");
            Assert.Equal("The entered verification code is invalid, please try again.", LastToast());
            Assert.DoesNotContain("DidRegisterAccountAction", AndroidHost.CurrentWebView.Html);

            AndroidHost.Link("hybrid:DidVerifyCaptchaCodeAction?code=" + code + "&account_name=" + mail + "&account_type=1");
            Assert.Contains("hybrid:DidRegisterAccountAction?password=", AndroidHost.CurrentWebView.Html);
            AndroidHost.Link("hybrid:DidRegisterAccountAction?password=secret1&account_name=" + mail + "&account_type=1");
            Assert.True(My.IsLogin);
            Assert.Equal(mail, My.Email);
            Assert.Equal(mail, (string)PortalStore.Account(My.AccountName)["cEmail"]);
        }

        [Fact]
        public void RegisterRefusesATakenNameAndTakesThePhonePathForANumber()
        {
            App.Start();
            string mail = "t" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";
            // The address is registered straight at the user service, so the app finds it taken
            // and shows the "is exists." dialog.
            GarriLioUserService.RegisterEmail(mail, "secret1", "device", "10", "os", "1.0");
            App.Open("RegisterViewController");
            AndroidHost.Link("hybrid:DidVerifyEmailForRegister?account_name=" + mail);
            lock (Android.App.Dialog.Showing)
                Assert.Contains(Android.App.Dialog.Showing, d => d is Android.App.AlertDialog a && a.Message == mail + " is exists.");
            AndroidHost.Tap("Confirm");
            Assert.Contains("hybrid:DidVerifyEmailForRegister?account_name=", AndroidHost.CurrentWebView.Html);

            // Random.Next excludes its upper bound, so the middle is always 8 digits and the
            // number always has 11, e.g. 1 + 12345678 + 00 = 11234567800. A number takes
            // account_type=0, where the address took 1.
            string phone = "1" + new Random().Next(10000000, 99999999) + "00";
            AndroidHost.Link("hybrid:DidVerifyEmailForRegister?account_name=" + phone);
            Assert.Contains("account_name=" + phone + "&account_type=0", AndroidHost.CurrentWebView.Html);
            AndroidHost.Link("hybrid:DidRequestCaptchaCodeAction?account_name=" + phone + "&account_type=0");
            Assert.NotNull(PortalStore.Captcha(phone));
        }

        [Fact]
        public void RecoverThePasswordThenLogInWithTheNewOne()
        {
            App.Start();
            ProfileShelfManager.Instance.SetLogout();
            string mail = "f" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";
            GarriLioUserService.RegisterEmail(mail, "old-secret", "device", "10", "os", "1.0");
            App.Open("ForgetPasswordViewController");
            Assert.Contains("placeholder=\"" + LocalizingLanguage.INPUT_EMAIL + "\"", AndroidHost.CurrentWebView.Html);
            Assert.Contains("hybrid:DidRecoveryAccountAction?account_name=", AndroidHost.CurrentWebView.Html);

            // An address that is not registered brings up a dialog; after Confirm the recovery
            // form must still be showing.
            AndroidHost.Link("hybrid:DidRecoveryAccountAction?account_name=unknown" + mail);
            AndroidHost.Tap("Confirm");
            Assert.Contains("hybrid:DidRecoveryAccountAction?account_name=", AndroidHost.CurrentWebView.Html);
            AndroidHost.Link("hybrid:DidRecoveryAccountAction?account_name=" + mail);
            Assert.Contains("hybrid:DidRecoveryCaptchaCodeAction?code=", AndroidHost.CurrentWebView.Html);
            // The recovery captcha is asked for through the same link the registering page uses.
            AndroidHost.Link("hybrid:DidRequestCaptchaCodeAction?account_name=" + mail + "&account_type=1");
            AndroidHost.Link("hybrid:DidRecoveryCaptchaCodeAction?code=" + PortalStore.Captcha(mail) + "&account_name=" + mail + "&account_type=1");
            Assert.Contains("hybrid:DidResetPasswordAction?password=", AndroidHost.CurrentWebView.Html);
            AndroidHost.Link("hybrid:DidResetPasswordAction?password=new-secret&account_name=" + mail + "&account_type=1");
            Assert.True(My.IsLogin);
            Assert.Equal(mail, My.Email);
        }

        [Fact]
        public void LogoutFromThePersonCentreStaysAfterARestart()
        {
            LogInAtPersonCenter();
            AndroidHost.Tap("person_center_close_button_button");
            Assert.Equal(LocalizingLanguage.CAPTION_LOGOUT_SUCCEED, LastToast());
            Assert.Equal(LocalizingLanguage.NONLOGIN_STATUS, ((TextView)AndroidHost.FindView("person_center_head_protrait_text_button")).Text);
            // Reload reads back the saved profile, so the logout has to have been stored and not
            // only held in memory.
            Assert.True(ProfileShelfManager.Instance.Reload());
            Assert.False(My.IsLogin);
        }

        [Fact]
        public void NicknameDialogRefusesOneCharacterAndChangesItAtThePortal()
        {
            LogInAtPersonCenter();
            string old = My.NickName;
            AndroidHost.Tap("person_center_head_protrait_text_button");
            // A one-character name is refused with a toast, and the portal keeps the old nickname.
            AndroidHost.Type("dialog", "x");
            AndroidHost.Tap(LocalizingLanguage.OK);
            Assert.Equal(LocalizingLanguage.CAPTION_NICKNAME_LENGTH, LastToast());
            Assert.Equal(old, (string)PortalStore.Account(My.AccountName)["cNickname"]);

            AndroidHost.Tap("person_center_head_protrait_text_button");
            AndroidHost.Type("dialog", "Jo");
            AndroidHost.Tap(LocalizingLanguage.OK);
            Assert.Equal("Jo", My.NickName);
            Assert.Equal("Jo", (string)PortalStore.Account(My.AccountName)["cNickname"]);
            Assert.Equal("Jo", ((TextView)AndroidHost.FindView("person_center_head_protrait_text_button")).Text);

            // A name over two lines stays one string in the page's script.
            AndroidHost.Tap("person_center_head_protrait_text_button");
            AndroidHost.Type("dialog", "Jo\nAnn");
            AndroidHost.Tap(LocalizingLanguage.OK);
            // The C# "\\n" is a backslash and an n, so the script must hold the escape, not a raw
            // line break. The page is rebuilt later, hence the wait.
            Assert.True(AndroidHost.WaitFor(() => AndroidHost.CurrentWebView.Html.Contains("var m_NickName = 'Jo\\nAnn';")));
        }

        [Fact]
        public void AvatarFromTheGalleryIsCroppedUploadedAndShownRound()
        {
            // A solid 900x600 PNG in the temp folder stands for the gallery picture.
            string picture = Path.Combine(Path.GetTempPath(), "avatar-" + Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new SkiaSharp.SKBitmap(900, 600))
            {
                bitmap.Erase(SkiaSharp.SKColors.OrangeRed);
                using var stream = File.Create(picture);
                bitmap.Encode(stream, SkiaSharp.SKEncodedImageFormat.Png, 100);
            }
            // The gallery stub reads this variable when the picture is picked, so it only has to
            // be set before the tap.
            Environment.SetEnvironmentVariable("DRAVORIA_GALLERY_FILE", picture);
            try
            {
                LogInAtPersonCenter();
                AndroidHost.Tap("person_center_head_protrait_image_button");
                AndroidHost.Tap("pick_photo");
                // cAvatar is empty until the upload lands, so the test polls for it to change.
                Assert.True(AndroidHost.WaitFor(() => (string)PortalStore.Account(My.AccountName)["cAvatar"] != ""));
                string url = (string)PortalStore.Account(My.AccountName)["cAvatar"];
                Assert.Equal(url, My.HeadPortraitFileName);
                // The uploaded file is looked up by the last path segment of the avatar URL.
                using (var uploaded = SkiaSharp.SKBitmap.Decode(PortalStore.UploadedFile(url.Substring(url.LastIndexOf('/') + 1)).Data))
                    Assert.Equal((200, 200), (uploaded.Width, uploaded.Height)); // 900x600 picked at most 300 wide, then cropped

                Android.Graphics.Bitmap shown = null;
                Assert.True(AndroidHost.WaitFor(() => (shown = (AndroidHost.FindView("person_center_head_protrait_image_button").Background as Android.Graphics.Drawables.BitmapDrawable)?.Bitmap)?.Width == 200));
                using var png = new MemoryStream();
                shown.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, png);
                using var round = SkiaSharp.SKBitmap.Decode(png.ToArray());
                // The corner pixel (2,2) must be fully transparent and the centre fully opaque, as
                // a round mask leaves them.
                Assert.Equal((0, 255), (round.GetPixel(2, 2).Alpha, round.GetPixel(100, 100).Alpha));
            }
            finally
            {
                // Clearing the variable makes later gallery picks in other tests act as cancelled,
                // since the stub returns null when it is unset.
                Environment.SetEnvironmentVariable("DRAVORIA_GALLERY_FILE", null);
                File.Delete(picture);
            }
        }
    }
}
