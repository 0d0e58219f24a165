/*
 * Checks reading through the app: Home's channel pages and reload, audio playback, an article's
 * detail page with its font size, like, favourite and comment count, the image viewer, and the
 * login gate. OpenArticle makes the page's detail call and waits for the article's title to load.
 * Icon and Comments read the toolbar's state, and Portal asks the portal store directly, so that a
 * tap can be checked against what the portal recorded. LastScript is the newest script that the
 * app ran in the current web view and shows what the app handed back to the page.
 */
using System;
using Android.Host;
using Android.Widget;
using com.GarriLio.DravoRia;
using com.GarriLio.DravoRia.Controllers;
using com.GarriLio.DravoRia.Localizations;
using Lanmevan.GarriLio.Foundation;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Plugin.MediaManager;
using Plugin.MediaManager.Abstractions.Enums;
using Xunit;
using US = Com.GarriLio.Backstage.UserService.GarriLioUserService;

namespace DravoRia.Tests
{
    /// <summary>
    /// J5-J10: browsing Home's channels, audio, an article, its images, likes and favourites.
    /// </summary>
    public class ReadingTests
    {
        const string Base = "http://portal.example:8080/portal/";
        /// <summary>
        /// Name of the bridge call that opens an article's detail screen, shared by OpenArticle and
        /// the audio test.
        /// </summary>
        const string Detail = "DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime";

        static string Html => AndroidHost.CurrentWebView.Html;

        /// <summary>
        /// Index ^1 is the last script evaluated; it throws if none has run.
        /// </summary>
        static string LastScript => AndroidHost.CurrentWebView.EvaluatedScripts[^1];

        // On Home, the page's tap on an article of the list (J7).
        static MessageViewController OpenArticle(string id, string title)
        {
            AndroidHost.Js(Detail, LocalizingLanguage.MENU_ID_NEWS, "0", LocalizingLanguage.LANGUAGE_ID, id, title, Base + "news/" + id + ".shtml", "0", "", "Desk", "2026-12-10 07:15");
            var message = Assert.IsType<MessageViewController>(AndroidHost.Current);
            // The article page loads after the screen appears, so the title is waited for rather
            // than checked at once.
            Assert.True(AndroidHost.WaitFor(() => AndroidHost.CurrentWebView.Html?.Contains(title) == true));
            return message;
        }

        /// <summary>
        /// Reads the resource id set on a toolbar image, which tells which icon is shown.
        /// </summary>
        static int Icon(string id) => ((ImageView)AndroidHost.FindView(id)).ImageResourceId;

        // The comment count, hidden while it is 0; empty until the portal's answer has come.
        static string Comments => ((MessageViewController)AndroidHost.Current).FindViewById<TextView>(Resource.Id.commentNumberLabel).Text;

        /// <summary>
        /// Asks the portal store for an interface's records, filtered by user and article with a
        /// size of 100, without going through the app.
        /// </summary>
        static JToken Portal(string interfaceId, string user, string article) =>
            JToken.Parse(global::Portal.PortalStore.Answer(new System.Text.Json.Nodes.JsonObject { ["interfaceId"] = interfaceId, ["c_user_id"] = user, ["c_article_id"] = article, ["size"] = "100" }).ToJsonString())[interfaceId]["content"]["voList"];

        [Fact]
        public void ChannelsShowTheirPagesReloadHandsOverPortalNewsAndOfflineShowsNetworkFail()
        {
            var home = App.Home();
            // The channel page calls loadTN with the language and the menu, which identifies the
            // channel shown.
            string Page(string menu) => "loadTN('" + LocalizingLanguage.LANGUAGE_ID + "', '" + menu + "'";
            Assert.Contains(Page(LocalizingLanguage.MENU_ID_NEWS), Html);
            // A swipe moves from News to the next channel, Video.
            AndroidHost.Swipe("mViewPager");
            Assert.Contains(Page(LocalizingLanguage.MENU_ID_VIDEO), Html);
            // Tabs are tapped by their titles; News comes last, so Home ends on it.
            foreach (var (tab, menu) in new[] { ("Audio", LocalizingLanguage.MENU_ID_AUDIO), ("Photo", LocalizingLanguage.MENU_ID_PHOTO), ("Learn", LocalizingLanguage.MENU_ID_LEARN), (LocalizingLanguage.CHANNEL_TITLE_NEWS, LocalizingLanguage.MENU_ID_NEWS) })
            {
                AndroidHost.Tap(tab);
                Assert.Contains(Page(menu), Html);
            }

            // Reload must hand the portal's news list back through DidLoadNewsCallback, with the
            // records as JSON.
            AndroidHost.Js("Reload", LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.MENU_ID_NEWS, "0");
            Assert.StartsWith("DidLoadNewsCallback(", LastScript);
            Assert.Contains("\"newsId\":\"n3\"", LastScript);
            Assert.Contains("Railway line to the coast reopens", LastScript);
            AndroidHost.Js("DidReload");
            // After DidReload, the current web view must have evaluated no scripts.
            Assert.Empty(AndroidHost.CurrentWebView.EvaluatedScripts);

            OpenArticle("n3", "Market prices steady before the holidays");
            AndroidHost.Back();
            Assert.Same(home, AndroidHost.Current);
            // Of the ids the page asks about, only n3 was opened, so only n3 is rendered as read;
            // x9 was never browsed.
            AndroidHost.Js("GetBrowseStatusWith", "n3;x9;");
            Assert.Equal("OnRender('n3')", LastScript);

            try
            {
                // With no network, reload shows the network-fail view; finally restores WiFi, so
                // later tests have a connection even if the wait fails.
                CrossConnectivity.Network = null;
                AndroidHost.Js("DidReload");
                Assert.True(AndroidHost.WaitFor(() => AndroidHost.CurrentWebView.Html == new com.GarriLio.DravoRia.Views.NetworkFailView().GenerateString()));
            }
            finally
            {
                CrossConnectivity.Network = Plugin.Connectivity.Abstractions.ConnectionType.WiFi;
            }
            // With the network back, reload brings the channel page back.
            AndroidHost.Js("DidReload");
            Assert.Contains("loadTN(", Html);
        }

        [Fact]
        public void AudioPlaysAndStopsAndLeavingStopsIt()
        {
            App.Home();
            AndroidHost.Tap("Learn");
            string url = Base + "media/l1.mp3";
            AndroidHost.Js("DidPlayAudioWithAudioUrl", "l1", url);
            // The first call with an id starts playback and tells the page which URL is playing.
            Assert.Equal(MediaPlayerStatus.Playing, CrossMediaManager.Current.Status);
            Assert.Contains("FRadioUrl === '" + url + "'", Html);

            // A second call with the same id stops playback and clears the URL on the page.
            AndroidHost.Js("DidPlayAudioWithAudioUrl", "l1", url);
            Assert.Equal(MediaPlayerStatus.Stopped, CrossMediaManager.Current.Status);
            Assert.Contains("FRadioUrl === ''", Html);

            AndroidHost.Js("DidPlayAudioWithAudioUrl", "l2", Base + "media/l2.mp3");
            var learn = AndroidHost.CurrentWebView;
            AndroidHost.Tap("Video");
            // Switching channel tells the old page that its media stopped, yet the audio keeps
            // playing until an article is opened.
            Assert.Contains("DidStopMediaCallback()", learn.EvaluatedScripts);
            Assert.Equal(MediaPlayerStatus.Playing, CrossMediaManager.Current.Status);
            // Opening a detail screen stops the audio.
            AndroidHost.Js(Detail, LocalizingLanguage.MENU_ID_VIDEO, "1", LocalizingLanguage.LANGUAGE_ID, "v1", "Video: a walk across the harbour bridge", Base + "news/v1.shtml", "0", "", "Video Desk", "2026-12-10 10:00");
            Assert.Equal(MediaPlayerStatus.Stopped, CrossMediaManager.Current.Status);
        }

        [Fact]
        public void ArticleShowsThePortalsPageAtTheFontSizeWithItsLikeFavouriteAndCommentsAndIsRecorded()
        {
            string user = App.LogIn();
            // Seeds a like, a favourite and one comment for this user at the portal before the
            // article opens.
            US.ChangeLike("device", "os", "1.0", LocalizingLanguage.LANGUAGE_ID, "app_mo", "t2", "Winter festival", user);
            US.CollectingNews("device", "os", "1.0", LocalizingLanguage.LANGUAGE_ID, "app_mo", LocalizingLanguage.MENU_ID_NEWS, user, "t2", "Winter festival", Base + "news/t2.shtml", "", "0", "Culture Desk");
            US.AppendArticleComments("device", "os", "1.0", LocalizingLanguage.LANGUAGE_ID, "app_mo", LocalizingLanguage.MENU_ID_NEWS, user, "Reader", "t2", "Winter festival", "Great night", Base + "news/t2.shtml", "Culture Desk", "0", "");
            // Font size setting 3 is expected to give the 1.4rem and 20px styles below; it is
            // removed in finally, so other tests keep the default.
            PreferenceShelfManager.Instance.Add("font_size", "3");
            try
            {
                App.Home();
                OpenArticle("t2", "Winter festival draws record crowds");
                Assert.Contains("More visitors than ever", Html);
                Assert.Contains("style=\"font-size: 1.4rem;", Html);
                Assert.Contains("font-size:20px", Html);
                // The favourite and the comment count arrive from the portal after the page loads,
                // so they are waited for; the like icon is checked after them.
                Assert.True(AndroidHost.WaitFor(() => Icon("collectButton") == Resource.Drawable.sharat));
                Assert.True(AndroidHost.WaitFor(() => Comments == "1"));
                Assert.Equal(Resource.Drawable.rating_good, Icon("likeButton"));
                // Opening the article records it as browsed.
                Assert.True(BrowseRecordShelfManager.Instance.Exists("t2"));
            }
            finally
            {
                PreferenceShelfManager.Instance.Remove("font_size");
            }
        }

        [Fact]
        public void ImageScreenOpensOnTheChosenImageAndStepsThroughThem()
        {
            App.Home();
            OpenArticle("p1", "Photos: the festival in pictures");
            // Two image URLs joined by semicolons, with index 1 chosen, so the viewer starts on
            // the blue image.
            AndroidHost.Js("DidAppearImageWithIndex", Base + "images/amber.png;" + Base + "images/blue.png;", "1");
            Assert.IsType<ImageViewController>(AndroidHost.Current);
            // Reads one pixel as an ARGB int: the low byte is blue and bits 16 to 23 are red.
            int Pixel() => ((ImageView)AndroidHost.FindView("viv_ImageView")).ImageBitmap.GetPixel(80, 45);
            int blue = Pixel();
            Assert.True((blue & 0xff) > ((blue >> 16) & 0xff));
            // Left steps back to index 0, the amber image, and right then returns to blue.
            AndroidHost.Tap("vivf_button_left");
            int amber = Pixel();
            Assert.True(((amber >> 16) & 0xff) > (amber & 0xff));
            AndroidHost.Tap("vivf_button_right");
            Assert.Equal(blue, Pixel());
        }

        [Fact]
        public void LikeAndFavouriteChangeThePortalAndTheIcons()
        {
            string user = App.LogIn();
            App.Home();
            OpenArticle("n2", "Schools add a second foreign language");
            // Waits for the portal's comment count, so that the article's state has loaded before
            // the first tap.
            Assert.True(AndroidHost.WaitFor(() => Comments != ""));
            AndroidHost.Tap("likeButton");
            Assert.Equal(Resource.Drawable.rating_good, Icon("likeButton"));
            // Each tap toggles the like both on screen and in the portal's isPraise flag.
            Assert.Equal("1", (string)Portal("comment_03", user, "n2")[0]["isPraise"]);
            AndroidHost.Tap("likeButton");
            Assert.Equal(Resource.Drawable.rating_good_hollow, Icon("likeButton"));
            Assert.Equal("0", (string)Portal("comment_03", user, "n2")[0]["isPraise"]);

            AndroidHost.Tap("collectButton");
            Assert.Equal(Resource.Drawable.sharat, Icon("collectButton"));
            // The favourites are read by user only, with an empty article id.
            Assert.Equal("n2", (string)Assert.Single(Portal("collection_03", user, ""))["newsId"]);
            AndroidHost.Tap("collectButton");
            Assert.Equal(Resource.Drawable.collect, Icon("collectButton"));
            Assert.Empty(Portal("collection_03", user, ""));
        }

        [Fact]
        public void LoggedOutLikeAndFavouriteOpenLogin()
        {
            // While logged out, each button opens login, and the icon is unchanged after
            // returning.
            App.Start();
            App.LogOut();
            App.Home();
            foreach (var button in new[] { "likeButton", "collectButton" })
            {
                var message = OpenArticle("n1", "Railway line to the coast reopens");
                AndroidHost.Tap(button);
                Assert.IsType<LoginViewController>(AndroidHost.Current);
                AndroidHost.Back();
                Assert.Same(message, AndroidHost.Current);
                Assert.Equal(button == "likeButton" ? Resource.Drawable.rating_good_hollow : Resource.Drawable.collect, Icon(button));
                // A second Back returns to Home, so the next pass opens the article afresh.
                AndroidHost.Back();
            }
        }
    }
}
