/*
 * Drives the app through its host layer to check the article tools: the message each share button
 * sends, comments gated by login then posted and replied to, search results and history, and
 * opening a scanned code. Tests open screens with App.Open or App.Home and act with
 * AndroidHost.Tap, Type and Js, which makes the named bridge call as the page would. They then
 * inspect AndroidHost.Current, the current web view's Html, or the portal store's own answers.
 * PortalComments reads the portal store directly, so a test can confirm that a post reached the
 * portal and not only the screen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Host;
using com.GarriLio.DravoRia.Controllers;
using com.GarriLio.DravoRia.Localizations;
using Com.Tencent.MM.Opensdk.Modelmsg;
using Com.Tencent.MM.Opensdk.Openapi;
using Lanmevan.GarriLio.Foundation;
using Newtonsoft.Json.Linq;
using Xunit;
using US = Com.GarriLio.Backstage.UserService.GarriLioUserService;

namespace DravoRia.Tests
{
    /// <summary>
    /// J11-J17: sharing an article, its comments (read, post, reply), search and its history, and the QR scan.
    /// </summary>
    public class ArticleToolsTests
    {
        /// <summary>
        /// Every article, image and media URL in these tests is built on this portal root, so share
        /// and scan URLs can be compared as whole strings.
        /// </summary>
        const string Base = "http://portal.example:8080/portal/";
        const string Title = "New harbour bridge opens to traffic";
        /// <summary>
        /// Equals the content_url that Article() builds for its default id t1, which is what the
        /// share assertions expect.
        /// </summary>
        const string Url = Base + "news/t1.shtml";

        // An article's parameters, as the detail bridge call hands them to MessageViewController (J7).
        static Dictionary<string, string> Article(string id = "t1", string title = Title) => new Dictionary<string, string>
        {
            ["menu_code"] = LocalizingLanguage.MENU_ID_NEWS, ["content_section"] = "News", ["language_code"] = LocalizingLanguage.LANGUAGE_ID,
            ["id"] = id, ["title"] = title, ["content_url"] = Base + "news/" + id + ".shtml", ["like"] = "0", ["image_url"] = "",
            ["from"] = "City Desk", ["publish_time"] = "2026-12-10 08:30",
        };

        /// <summary>
        /// Read again on each use, so it reflects whichever web view is current after the last tap.
        /// </summary>
        static string Html => AndroidHost.CurrentWebView.Html;

        [Fact]
        public void EachShareTargetGetsTheArticlesTitleAndUrl()
        {
            App.Open("MessageViewController", Article());
            // The share panel is tapped open before every target, so each target is reached from a
            // fresh panel.
            void Share(string target) { AndroidHost.Tap("shareButton"); AndroidHost.Tap(target); }

            Share("WeChatSharebutton");
            Share("WeChatMomentsharebutton");
            // TakeLast(2) keeps only the two requests just sent, so requests left by earlier tests
            // in the same process don't count; the first must be the chat scene and the second the
            // timeline scene.
            var sent = WXAPIFactory.Sent.OfType<SendMessageToWX.Req>().TakeLast(2).ToArray();
            Assert.Equal(new[] { SendMessageToWX.Req.WXSceneSession, SendMessageToWX.Req.WXSceneTimeline }, sent.Select(r => r.Scene));
            // The media object is cast to a web page object, so a share of any other kind fails
            // here with a cast exception.
            Assert.All(sent, r => { Assert.Equal(Title, r.Message.Title); Assert.Equal(Url, ((WXWebpageObject)r.Message.MediaObject).WebpageUrl); });

            Share("FaceBookSharebutton");
            var link = Assert.IsType<Xamarin.Facebook.Share.Model.ShareLinkContent>(Xamarin.Facebook.Share.Widget.ShareDialog.Shown.Last());
            Assert.Equal(Title, link.Quote);
            Assert.Equal(Url, link.ContentUrl.ToString());

            Share("TalneNexSharebutton");
            // This target opens the in-app URL screen instead of a dialog; its url parameter
            // carries the share page, with the title and URL in the query.
            var page = new Uri(Assert.IsType<URLViewController>(AndroidHost.Current).Parameters["url"]);
            Assert.StartsWith(com.GarriLio.DravoRia.Types.TalnenexSocialService.SHARE_URL, page.ToString());
            var query = System.Web.HttpUtility.ParseQueryString(page.Query);
            // ParseQueryString decodes the escaped values, so they are compared against the plain
            // title and URL.
            Assert.Equal((Title, Url), (query["title"], query["url"]));
        }

        // The portal's comments on an article, newest first, each with its replies in "list".
        static JArray PortalComments(string article) => (JArray)JToken.Parse(global::Portal.PortalStore.Answer(new System.Text.Json.Nodes.JsonObject
            { ["interfaceId"] = "comment_01", ["c_article_id"] = article }).ToJsonString())["comment_01"]["content"]["voList"];

        /// <summary>
        /// The same input and publish button serve both a new comment and a reply; which one is
        /// sent depends on the screen that is current.
        /// </summary>
        static void Publish(string text)
        {
            AndroidHost.Type("aca_InputField", text);
            AndroidHost.Tap("aca_Btn_publish");
        }

        [Fact]
        public void CommentsAreListedPostedAndRepliedToAndAnEmptyOneIsRefused()
        {
            // While logged out, the comment input must send the reader to login rather than to the
            // comment editor.
            App.LogOut();
            App.Open("CommentViewController", Article("a2", "Interview with the railway engineers"));
            AndroidHost.Tap("InputCommentButton");
            Assert.IsType<LoginViewController>(AndroidHost.Current);

            App.LogIn();
            // After login the comments are reached from the article's comment button, which is the
            // path a reader takes.
            App.Open("MessageViewController", Article("a2", "Interview with the railway engineers"));
            AndroidHost.Tap("commentButton");
            Assert.IsType<CommentViewController>(AndroidHost.Current);
            AndroidHost.Tap("InputCommentButton");
            // An empty text must leave the editor open, which shows that the post was refused.
            Publish("");
            Assert.IsType<AppendCommentViewController>(AndroidHost.Current);
            Publish("Worth the cold");
            Assert.IsType<CommentViewController>(AndroidHost.Current);
            Assert.Contains("Worth the cold", Html);
            // The portal's own record of the new comment supplies the id that the reply must point
            // at.
            var parent = (JObject)PortalComments("a2").First(c => (string)c["cComments"] == "Worth the cold");

            // Makes the page's tap on that comment; the fourth argument is the parent comment's
            // id, which makes the next publish a reply.
            AndroidHost.Js("DidCommentAppearWithTitleCommentCommentIdTypePictureUrlContentUrlFromMenuCode", "a2", "Interview with the railway engineers",
                "Worth the cold", (string)parent["id"], "News", "", Base + "news/a2.shtml", "Radio Desk", LocalizingLanguage.MENU_ID_NEWS);
            Assert.IsType<AppendCommentViewController>(AndroidHost.Current);
            Publish("Agreed");
            Assert.IsType<CommentViewController>(AndroidHost.Current);
            Assert.Contains("Agreed", Html);
            // Replies are nested in the parent's list, so the reply is found through the parent's
            // id; the test expects it at index 0.
            Assert.Equal("Agreed", (string)PortalComments("a2").First(c => (string)c["id"] == (string)parent["id"])["list"][0]["cComments"]);
        }

        /// <summary>
        /// Always starts from Home, so the search screen is opened afresh through its button; the
        /// screen is returned for callers that need it.
        /// </summary>
        static SearchViewController Search()
        {
            App.Home();
            AndroidHost.Tap("mSearchButton");
            return Assert.IsType<SearchViewController>(AndroidHost.Current);
        }

        [Fact]
        public void SearchShowsHotWordsResultsOrNotFoundAndOpensAResult()
        {
            Search();
            // Before any query the page should already carry hot words, checked here through one
            // expected word.
            Assert.Contains("railway", Html);
            // The trailing newline submits the query, as Enter on the search bar would.
            AndroidHost.Type("searchbar", "festival\n");
            // The match comes back with the query word wrapped in a colour font tag inside the
            // result title.
            Assert.Contains("Winter <font color='#0066CC'>festival</font> draws record crowds", AndroidHost.PageText(Html));
            AndroidHost.Type("searchbar", "volcano\n");
            // With no match, the whole page is exactly the markup that the not-found view
            // generates.
            Assert.Equal(new com.GarriLio.DravoRia.Views.NotFoundView().GenerateString(), Html);

            // Makes the page's tap on the result and passes the highlighted title as the page
            // would; the detail screen then loads the article body, which the wait checks.
            AndroidHost.Js("DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime", LocalizingLanguage.MENU_ID_NEWS, "News",
                LocalizingLanguage.LANGUAGE_ID, "t2", "Winter <font color='#0066CC'>festival</font> draws record crowds", Base + "news/t2.shtml", "0", "", "Culture Desk", "2026-12-09 19:00");
            Assert.IsType<MessageViewController>(AndroidHost.Current);
            Assert.True(AndroidHost.WaitFor(() => AndroidHost.CurrentWebView.Html?.Contains("More visitors than ever") == true));
        }

        [Fact]
        public void SearchHistoryKeepsFiveAndRemovesOne()
        {
            // Clears the history so the count starts from nothing, whatever earlier tests
            // searched.
            PreferenceShelfManager.Instance.Add("search_history", "");
            Search();
            foreach (var word in new[] { "harbour", "festival", "railway", "language", "market", "bridge" })
                AndroidHost.Type("searchbar", word + "\n");
            // Six searches leave five entries, newest first: harbour, the oldest, has been
            // dropped.
            Assert.Equal("bridge;market;language;railway;festival", PreferenceShelfManager.Instance.Get("search_history"));
            // Removing by word takes out only that entry and keeps the rest in their order.
            AndroidHost.Js("DidRemoveHistory", "language");
            Assert.Equal("bridge;market;railway;festival", PreferenceShelfManager.Instance.Get("search_history"));
        }

        // The QR scanner reads the picture that DRAVORIA_SCAN_FILE names; here a QR code of the text.
        static void ScanOnHome(string text)
        {
            // Encodes the text as a 240 by 240 QR code in raw pixel data.
            var pixels = new ZXing.BarcodeWriterPixelData { Format = ZXing.BarcodeFormat.QR_CODE, Options = new ZXing.Common.EncodingOptions { Width = 240, Height = 240 } }.Write(text);
            // A unique file name keeps each scan from reading another scan's picture.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new SkiaSharp.SKBitmap(new SkiaSharp.SKImageInfo(pixels.Width, pixels.Height, SkiaSharp.SKColorType.Bgra8888)))
            {
                // Copies the raw pixels straight into the bitmap's buffer; this relies on the
                // writer's pixel layout matching Bgra8888 at the same size.
                System.Runtime.InteropServices.Marshal.Copy(pixels.Pixels, 0, bitmap.GetPixels(), pixels.Pixels.Length);
                File.WriteAllBytes(file, bitmap.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).ToArray());
            }
            // The variable's previous value is kept and restored in finally, so later tests see
            // the environment unchanged even if the scan throws.
            string saved = Environment.GetEnvironmentVariable("DRAVORIA_SCAN_FILE");
            Environment.SetEnvironmentVariable("DRAVORIA_SCAN_FILE", file);
            try
            {
                App.Home();
                AndroidHost.Tap("mQRCodeButton");
                // The wait's outcome is ignored, so a code that opens nothing returns here once
                // the limit of 3000 is reached, with Home still current.
                AndroidHost.WaitFor(() => AndroidHost.Current is URLViewController, 3000);
            }
            finally
            {
                // The file is deleted only after the app has had its chance to read it.
                Environment.SetEnvironmentVariable("DRAVORIA_SCAN_FILE", saved);
                File.Delete(file);
            }
        }

        [Fact]
        public void ScanningAnHttpCodeOpensItsPageAndOtherCodesNothing()
        {
            // A mailto code is not a web address, so Home must stay current.
            ScanOnHome("mailto:desk@portal.example");
            Assert.IsType<HomeViewController>(AndroidHost.Current);
            ScanOnHome(Url);
            // An http code opens its page in the URL screen, and that page must show the article's
            // text.
            Assert.True(AndroidHost.WaitFor(() => AndroidHost.Current is URLViewController));
            Assert.Contains("The bridge over the old harbour opened", Html);
        }
    }
}
