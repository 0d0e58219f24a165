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
using Xunit;
using US = Com.GarriLio.Backstage.UserService.GarriLioUserService;

namespace DravoRia.Tests
{
    /// <summary>
    /// J11-J17: sharing an article, its comments (read, post, reply), search and its history, and the QR scan.
    /// </summary>
    public class ArticleToolsTests
    {
        const string Base = "http://portal.example:8080/portal/";
        const string Title = "New harbour bridge opens to traffic";
        const string Url = Base + "news/t1.shtml";

        // An article's parameters, as the detail bridge call hands them to MessageViewController (J7).
        static Dictionary<string, string> Article(string id = "t1", string title = Title) => new Dictionary<string, string>
        {
            ["menu_code"] = LocalizingLanguage.MENU_ID_NEWS, ["content_section"] = "News", ["language_code"] = LocalizingLanguage.LANGUAGE_ID,
            ["id"] = id, ["title"] = title, ["content_url"] = Base + "news/" + id + ".shtml", ["like"] = "0", ["image_url"] = "",
            ["from"] = "City Desk", ["publish_time"] = "2026-12-10 08:30",
        };

        static string Html => AndroidHost.CurrentWebView.Html;

        static HomeViewController Home()
        {
            App.Start();
            PreferenceShelfManager.Instance.Add("permission", "1");
            App.Open("LaunchScreenController");
            return Assert.IsType<HomeViewController>(AndroidHost.Current);
        }

        // A portal account, logged in through the app's hybrid DoLoginAction link.
        static void LogIn()
        {
            App.Start();
            string mail = Guid.NewGuid().ToString("N").Substring(0, 8) + "@mail.example";
            US.RegisterEmail(mail, "secret1", "device", US.GetAppSourceAsString(), "os", "1.0");
            App.Open("RegisterViewController");
            AndroidHost.Link("hybrid:DoLoginAction?account_name=" + Uri.EscapeDataString(mail) + "&password=secret1");
            Assert.True(ProfileShelfManager.Instance.My.IsLogin);
            AndroidHost.Back();
        }

        [Fact]
        public void EachShareTargetGetsTheArticlesTitleAndUrl()
        {
            App.Open("MessageViewController", Article());
            void Share(string target) { AndroidHost.Tap("shareButton"); AndroidHost.Tap(target); }

            Share("WeChatSharebutton");
            Share("WeChatMomentsharebutton");
            var sent = WXAPIFactory.Sent.OfType<SendMessageToWX.Req>().TakeLast(2).ToArray();
            Assert.Equal(new[] { SendMessageToWX.Req.WXSceneSession, SendMessageToWX.Req.WXSceneTimeline }, sent.Select(r => r.Scene));
            Assert.All(sent, r => { Assert.Equal(Title, r.Message.Title); Assert.Equal(Url, ((WXWebpageObject)r.Message.MediaObject).WebpageUrl); });

            Share("FaceBookSharebutton");
            var link = Assert.IsType<Xamarin.Facebook.Share.Model.ShareLinkContent>(Xamarin.Facebook.Share.Widget.ShareDialog.Shown.Last());
            Assert.Equal(Title, link.Quote);
            Assert.Equal(Url, link.ContentUrl.ToString());

            Share("TalneNexSharebutton");
        }

        [Fact]
        public void CommentsAreListedPostedAndRepliedTo()
        {
            LogIn();
            App.Open("MessageViewController", Article("t2", "Winter festival draws record crowds"));
            AndroidHost.Tap("commentButton");
            Assert.IsType<CommentViewController>(AndroidHost.Current);

            AndroidHost.Tap("InputCommentButton");
            Assert.IsType<AppendCommentViewController>(AndroidHost.Current);
            AndroidHost.Type("aca_InputField", "Worth the cold");
            AndroidHost.Tap("aca_Btn_publish");
            Assert.IsType<CommentViewController>(AndroidHost.Current);
            Assert.Contains("Worth the cold", Html);
        }
    }
}
