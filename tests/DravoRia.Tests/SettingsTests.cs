using System.Globalization;
using System.IO;
using System.Linq;
using Android.Host;
using Android.Widget;
using com.GarriLio.DravoRia.Controllers;
using com.GarriLio.DravoRia.Localizations;
using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Foundation;
using Microsoft.AppCenter.Crashes;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Xunit;

namespace DravoRia.Tests
{
    /// <summary>
    /// J28-J37: the personal centre and its settings, from Home's settings button.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Base address for the article links and picture addresses the tests give to the app and
        /// the portal; the CriZone screen is expected to load its page under it too.
        /// </summary>
        const string PortalUrl = "http://portal.example:8080/portal/";

        /// <summary>
        /// A missing view comes back as null, so this throws on it; use FindView directly when
        /// absence is what is being checked.
        /// </summary>
        static string Text(string id) => ((TextView)AndroidHost.FindView(id)).Text;

        /// <summary>
        /// Falls back to an empty string when no web view is current, so Contains checks fail
        /// instead of throwing.
        /// </summary>
        static string Html => AndroidHost.CurrentWebView?.Html ?? "";

        /// <summary>
        /// Pages load asynchronously, so this polls until the text appears, and the failure message
        /// names the text that never came.
        /// </summary>
        static void WaitForPage(string text) => Assert.True(AndroidHost.WaitFor(() => Html.Contains(text)), "page without \"" + text + "\"");

        /// <summary>Home, then its settings button: the personal centre.</summary>
        static void OpenPersonCenter()
        {
            // Going through App.Home each time starts from Home with the permissions notice
            // accepted, whatever screen an earlier test left open.
            App.Home();
            AndroidHost.Tap("mLeftBarButtonItem");
            Assert.IsType<PersonCenterViewController>(AndroidHost.Current);
        }

        static void LogOut()
        {
            // The logout button exists only while logged in (it is null when logged out), so tap
            // it only then.
            if (ProfileShelfManager.Instance.My.IsLogin)
                AndroidHost.Tap("person_center_close_button_button");
        }

        /// <summary>From the personal centre, logs in with Facebook through the login screen that the nickname button opens.</summary>
        static void LogIn(string picture = null)
        {
            OpenPersonCenter();
            LogOut();
            // When logged out, the nickname button opens the login screen instead of the profile.
            AndroidHost.Tap("person_center_head_protrait_text_button");
            Assert.IsType<LoginViewController>(AndroidHost.Current);
            // The Facebook test identity is its id, name, a null third field and the picture URL;
            // the finally clears it so later logins do not reuse it, even if the tap throws.
            Xamarin.Facebook.Login.LoginManager.TestIdentity = ("fb-reader", "Reader", null, picture);
            try { AndroidHost.Tap("LoginViewController__FacebookTitleButton"); }
            finally { Xamarin.Facebook.Login.LoginManager.TestIdentity = null; }
            // The login finishes asynchronously and then returns to the personal centre.
            Assert.True(AndroidHost.WaitFor(() => AndroidHost.Current is PersonCenterViewController));
            Assert.True(ProfileShelfManager.Instance.My.IsLogin);
        }

        static string Me => ProfileShelfManager.Instance.My.AccountName;

        /// <summary>
        /// Asks the portal for page 1 of the current account's favourites and looks for the news id
        /// in collection_03.content.voList, so only the first page counts.
        /// </summary>
        static bool IsFavourite(string id) => GarriLioUserService.GetCollectedNews("test", "", "", Me, 1)["collection_03"]["content"]["voList"].Any(f => (string)f["newsId"] == id);

        [Fact]
        public void PersonCenterShowsLoginStateAvatarAndCacheSize()
        {
            OpenPersonCenter();
            LogOut();
            // The logged-out label shows both in the native button and in the script the page
            // runs.
            Assert.Equal(LocalizingLanguage.NONLOGIN_STATUS, Text("person_center_head_protrait_text_button"));
            Assert.Contains(".text( \"" + LocalizingLanguage.NONLOGIN_STATUS + "\" );", Html);
            Assert.Null(AndroidHost.FindView("person_center_close_button_button"));
            // The cache size is shown in MB with two decimals, for example "3.00 MB".
            Assert.Matches(@"^\d+\.\d\d MB$", Text("person_center_clear_cache_number_button"));

            LogIn(PortalUrl + "images/blue.png");
            Assert.Equal("Reader", Text("person_center_head_protrait_text_button"));
            Assert.NotNull(AndroidHost.FindView("person_center_close_button_button"));
            var avatar = AndroidHost.FindView("person_center_head_protrait_image_button");
            // The avatar downloads in the background; cropping the 160x90 picture to its shorter
            // side gives width 90.
            Assert.True(AndroidHost.WaitFor(() => ((Android.Graphics.Drawables.BitmapDrawable)avatar.Background).Bitmap.Width == 90), "the 160x90 picture, cropped square");

            // After a restart (the profile read and initialized again) an account with no avatar shows the page's default one.
            ProfileShelfManager.Instance.My.HeadPortraitFileName = "";
            ProfileShelfManager.Instance.My.InitializeUserAccount();
            OpenPersonCenter();
            // With no stored file name, the page falls back to its default avatar image.
            WaitForPage("images/avatar_icon@3x.png");
        }

        [Fact]
        public void MyFavouritesListOpenAndDelete()
        {
            LogIn();
            // Stores two favourites for this account directly at the portal, with the titles the
            // shelf page should list.
            foreach (var id in new[] { "t1", "n1" })
                GarriLioUserService.CollectingNews("test", "", "", LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.CHANNEL_ID, "Top", Me, id,
                    "Title " + id, PortalUrl + "news/" + id + ".shtml", "", "1", "Desk");
            AndroidHost.Tap("person_center_my_collect_button");
            Assert.IsType<CollectShelfViewController>(AndroidHost.Current);
            WaitForPage("Title t1");
            Assert.Contains("Title n1", Html);

            // Acts as the shelf page's tap on t1: this action opens the article screen.
            AndroidHost.Js("DidAppearContentWithUrlMenuLanguageFromPublishTime", "t1", "Title t1", PortalUrl + "news/t1.shtml", "Top", LocalizingLanguage.LANGUAGE_ID, "Desk", "2026-12-10 08:30");
            Assert.IsType<MessageViewController>(AndroidHost.Current);
            // This text is in t1's page at the portal, so finding it shows the article itself
            // loaded, not just its frame.
            WaitForPage("The bridge over the old harbour");

            AndroidHost.Back();
            // Deletes n1 through the shelf's bridge action; the portal check below shows only n1
            // was removed and t1 kept.
            AndroidHost.Js("DidDeleteCollectedWith", "n1", LocalizingLanguage.LANGUAGE_ID);
            Assert.False(IsFavourite("n1"));
            Assert.True(IsFavourite("t1"));
        }

        [Fact]
        public void LoggedOutShelvesOpenLoginInstead()
        {
            foreach (var shelf in new[] { "person_center_my_collect_button", "person_center_my_comment_button" })
            {
                // Reopened on each pass, because the previous tap left the login screen current.
                OpenPersonCenter();
                LogOut();
                AndroidHost.Tap(shelf);
                Assert.IsType<LoginViewController>(AndroidHost.Current);
            }
        }

        [Fact]
        public void MyCommentsListAndOpenTheArticle()
        {
            LogIn();
            // Under another menu than the one the shelf asks for: My comments lists all of the user's comments.
            GarriLioUserService.AppendArticleComments("test", "", "", LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.CHANNEL_ID, LocalizingLanguage.MENU_ID_NEWS, Me, "Reader",
                "n1", "Railway line to the coast reopens", "Heard it on the way to work", PortalUrl + "news/n1.shtml", "Transport Desk", "1", "");
            AndroidHost.Tap("person_center_my_comment_button");
            Assert.IsType<CommentShelfViewController>(AndroidHost.Current);
            WaitForPage("Heard it on the way to work");

            // Uses the same bridge action as the favourites shelf, here with an empty publish
            // time.
            AndroidHost.Js("DidAppearContentWithUrlMenuLanguageFromPublishTime", "n1", "Railway line to the coast reopens", PortalUrl + "news/n1.shtml", LocalizingLanguage.MENU_ID_NEWS, LocalizingLanguage.LANGUAGE_ID, "Transport Desk", "");
            Assert.IsType<MessageViewController>(AndroidHost.Current);
            WaitForPage("Trains run again on the coast line");
        }

        [Fact]
        public void FontSizeIsStoredAndTheNextArticleUsesIt()
        {
            OpenPersonCenter();
            AndroidHost.Tap("person_center_font_size_image_label");
            Assert.IsType<FontSizeViewController>(AndroidHost.Current);
            WaitForPage(LocalizingLanguage.CAPTION_BIG);
            // Size "3" is stored under font_size, and the action returns to the personal centre.
            AndroidHost.Js("DidChangeFontSize", "3");
            Assert.Equal("3", PreferenceShelfManager.Instance.Get("font_size"));
            Assert.IsType<PersonCenterViewController>(AndroidHost.Current);

            // Back to Home, then an article opened by Home's bridge action must render with the
            // stored size: the test expects 20px and 1.4rem.
            AndroidHost.Tap("left_button");
            AndroidHost.Js("DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime",
                "Top", "News", LocalizingLanguage.LANGUAGE_ID, "t2", "Winter festival", PortalUrl + "news/t2.shtml", "0", "", "Culture Desk", "2026-12-09 19:00");
            Assert.IsType<MessageViewController>(AndroidHost.Current);
            WaitForPage("font-size:20px");
            Assert.Contains("style=\"font-size: 1.4rem;", Html);
        }

        [Fact]
        public void ClearCacheEmptiesTheCacheFoldersAndShowsTheNewSize()
        {
            App.Start();
            // 3 MB of zeros in a webcache folder under the app cache, written before the centre
            // opens so the size it shows includes them.
            string file = Path.Combine(Android.App.Application.Context.CacheDir.AbsolutePath, "webcache", "page.bin");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, new byte[3 * 1024 * 1024]);
            OpenPersonCenter();
            Assert.NotEqual("0.00 MB", Text("person_center_clear_cache_number_button"));

            AndroidHost.Tap("person_center_clear_cache_number_button");
            // Clearing deletes the file and recomputes the label from the emptied folders.
            Assert.False(File.Exists(file));
            Assert.Equal("0.00 MB", Text("person_center_clear_cache_number_button"));
        }

        [Fact]
        public void AboutPrivacyAndVersionCheck()
        {
            OpenPersonCenter();
            AndroidHost.Tap("person_center_about_image_label");
            Assert.IsType<AboutViewController>(AndroidHost.Current);
            // Waiting for the bridge call in the HTML ensures the page is loaded before the action
            // is called.
            WaitForPage("DidCheckLatestVersion");

            AndroidHost.Js("DidCheckLatestVersion");
            // The toast list is also written from the app's side, so it is locked while reading
            // the last entry.
            lock (Toast.Shown) Assert.Equal(LocalizingLanguage.CAPTION_LATEST_VERSION, Toast.Shown.Last());

            AndroidHost.Js("DidPrivacy");
            Assert.IsType<PrivacyViewController>(AndroidHost.Current);
            WaitForPage("<html");
        }

        [Fact]
        public void LanguageChoiceChangesCultureAndWhatTheAppSends()
        {
            App.Open("SelectLanguageViewController");
            WaitForPage("DidSelectLanguageWith('ZH')");
            try
            {
                // The choice is stored, the app's culture and the UI culture both switch, and the
                // guide screen follows.
                AndroidHost.Js("DidSelectLanguageWith", "ZH");
                Assert.Equal("ZH", PreferenceShelfManager.Instance.Get("language"));
                Assert.Equal("zh", LocalizingLanguage.Culture.TwoLetterISOLanguageName);
                Assert.Equal("zh", CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
                Assert.IsType<GuideViewController>(AndroidHost.Current);

                // Passing the guide and reloading the news menu makes the app send a newslist_02
                // request, which the portal records with the language it carried.
                AndroidHost.Js("DidLanuch");
                AndroidHost.Js("Reload", LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_NEWS, "0");
                Assert.Equal("zh", (string)Portal.PortalStore.LastRequest("newslist_02")["system_language_id"]);
            }
            finally
            {
                // Switches back to MN even on failure, so later tests in the same process don't
                // run under ZH.
                com.GarriLio.DravoRia.Businesses.BusinessClient.DidChangeLanguage("MN");
            }
        }

        [Fact]
        public void CriZoneScreenLoadsItsPage()
        {
            OpenPersonCenter();
            // A bridge action on the personal centre opens this screen, which loads indexch.html
            // from the portal.
            AndroidHost.Js("DidAppearRenveRioView");
            Assert.IsType<RenveRioViewController>(AndroidHost.Current);
            Assert.Equal(PortalUrl + "indexch.html", AndroidHost.CurrentWebView.Url);
        }

        [Fact]
        public void OnlyWifiIsStoredAndHidesImagesWithoutWifi()
        {
            OpenPersonCenter();
            try
            {
                // The flag is stored as the text of a bool, "True".
                AndroidHost.Js("DidWIFI", "true");
                Assert.Equal(true.ToString(), PreferenceShelfManager.Instance.Get("only_wifi"));
                CrossConnectivity.Network = ConnectionType.Cellular;
                App.Open("LaunchScreenController");
                // On a cellular network, Home's page embeds the stored flag as the left literal of
                // this comparison.
                Assert.Contains("\"True\" !== \"True\"", Html);

                // Back from Home to the personal centre to turn the setting off.
                AndroidHost.Tap("mLeftBarButtonItem");
                AndroidHost.Js("DidWIFI", "false");
                App.Open("LaunchScreenController");
                Assert.Contains("\"False\" !== \"True\"", Html);
            }
            finally
            {
                CrossConnectivity.Network = ConnectionType.WiFi;
                PreferenceShelfManager.Instance.Remove("only_wifi");
            }
        }

        [Fact]
        public void ErrorOnAJobsPathIsLoggedAndTheAppGoesOn()
        {
            int before;
            // Counts errors tracked so far, so that only errors from this login are examined.
            lock (Crashes.TrackedErrors) before = Crashes.TrackedErrors.Count;
            // The portal has no such picture, so the avatar download fails.
            LogIn(PortalUrl + "images/no-such-picture.png");
            // The failed download must be tracked as an HttpRequestException carrying a Tag
            // property.
            Assert.True(AndroidHost.WaitFor(() => { lock (Crashes.TrackedErrors) return Crashes.TrackedErrors.Skip(before).Any(e => e.Error is System.Net.Http.HttpRequestException && e.Properties["Tag"] != null); }));
            // Despite the error, the app stays on the personal centre and shows the nickname.
            Assert.IsType<PersonCenterViewController>(AndroidHost.Current);
            Assert.Equal("Reader", Text("person_center_head_protrait_text_button"));
        }
    }
}
