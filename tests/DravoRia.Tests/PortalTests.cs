/*
 * Calls the user service's methods directly and checks the portal's JSON answers for account
 * registration and password login, the phone captcha, comments, favourites and search. The static
 * constructor starts the portal server once and makes it the default proxy for every HttpClient,
 * so the service's requests reach it without knowing its port. Each answer is keyed by interface
 * id, with status.ret holding the result code and content.voList holding the records; Ret and List
 * read those two places. Random names, addresses and phone numbers keep tests apart from data that
 * earlier tests left in the same store.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Com.GarriLio.Backstage.UserService;
using Newtonsoft.Json.Linq;
using Xunit;
using US = Com.GarriLio.Backstage.UserService.GarriLioUserService;

namespace DravoRia.Tests
{
    /// <summary>
    /// 003's calls to the portal, answered by the portal stand-in started in this process and reached
    /// through the standard proxy setting, as the app's run reaches it with HTTP_PROXY.
    /// </summary>
    public class PortalTests
    {
        /// <summary>
        /// Runs before this class's first test; Start returns the port that the server listens on
        /// at the loopback address.
        /// </summary>
        static PortalTests()
        {
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + Portal.PortalServer.Start());
        }

        /// <summary>
        /// The null-conditional reads turn a missing answer or field into an empty string instead
        /// of an exception, so a failed call shows up as a mismatch in the assertion.
        /// </summary>
        static string Ret(JObject answer, string id) => Convert.ToString(answer?[id]?["status"]?["ret"]);

        /// <summary>
        /// Unlike Ret, this throws if any part of the path is missing.
        /// </summary>
        static JArray List(JObject answer, string id) => (JArray)answer[id]["content"]["voList"];

        /// <summary>
        /// Takes the first eight hex characters of a new GUID, enough to keep names apart within a
        /// run.
        /// </summary>
        static string NewName() => Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void RegisteredAccountLogsInOnlyWithItsPassword()
        {
            string mail = NewName() + "@mail.example";
            // VerifyEmail answers 1 while the address is free and 0 once it is registered, as the
            // calls before and after registration show.
            Assert.Equal("1", Ret(US.VerifyEmail(mail), "UserInfo_003"));
            Assert.Equal("1", Ret(US.RegisterEmail(mail, "secret1", "device", US.GetAppSourceAsString(), "os", "1.0"), "UserInfo_008"));
            Assert.Equal("0", Ret(US.VerifyEmail(mail), "UserInfo_003"));

            var ok = US.Login("device", mail, "secret1", null, US.OpenIdSource.NONE, US.AppSource.MONGO, "os", "1.0");
            Assert.Equal("1", Ret(ok, "UserInfo_011"));
            Assert.Equal(mail, (string)List(ok, "UserInfo_011")[0]["cEmail"]);
            Assert.False(string.IsNullOrEmpty((string)List(ok, "UserInfo_011")[0]["id"]));

            var wrong = US.Login("device", mail, "secret2", null, US.OpenIdSource.NONE, US.AppSource.MONGO, "os", "1.0");
            // A wrong password must get its own result code, not just any failure.
            Assert.Equal(US.UserInformationResponseObject.RESULT_PASSWORD_WRONG, Ret(wrong, "UserInfo_011"));
        }

        [Fact]
        public void CaptchaIsAcceptedOnlyWhenItMatches()
        {
            // Prefixing 5 to an eight-digit random number gives a new phone number on each run.
            string phone = "5" + new Random().Next(10000000, 99999999);
            Assert.Equal("1", Ret(US.RequestCaptchaOfPhone(phone), "UserInfo_010"));
            string code = Portal.PortalStore.Captcha(phone);
            // Picks a code that surely differs from the issued one: 111111 if the issued code
            // happens to be 000000, otherwise 000000.
            Assert.Equal("0", Ret(US.VerifyCaptchaOfPhone(phone, code == "000000" ? "111111" : "000000"), "UserInfo_007"));
            Assert.Equal("1", Ret(US.VerifyCaptchaOfPhone(phone, code), "UserInfo_007"));
        }

        [Fact]
        public void AppendedCommentIsReadBack()
        {
            // A new article id means that the read returns exactly this one comment.
            string article = "art" + NewName(), user = NewName();
            var added = US.AppendArticleComments("device", "os", "1.0", "en", "app_mo", "News", user, "Reader", article, "Title", "Nice report",
                "http://portal.example:8080/portal/news/t1.shtml", "City Desk", "0", "undefined");
            Assert.Equal("1", Ret(added, "comment_02"));

            var read = US.GetArticleComments("device", "os", "1.0", "en", "app_mo", "News", user, "Reader", article, "Title");
            Assert.Equal("1", Ret(read, "comment_01"));
            var comment = Assert.Single(List(read, "comment_01"));
            Assert.Equal("Nice report", (string)comment["cComments"]);
            Assert.Equal(user, (string)comment["cUserId"]);
        }

        [Fact]
        public void FavouriteIsListedUntilRemoved()
        {
            string user = NewName();
            Assert.Equal("1", Ret(US.CollectingNews("device", "os", "1.0", "en", "app_mo", "News", user, "t1", "New harbour bridge",
                "http://portal.example:8080/portal/news/t1.shtml", "http://portal.example:8080/portal/images/blue.png", "0", "City Desk"), "collection_01"));
            var listed = US.GetCollectedNews("device", "en", "app_mo", user, 1);
            // Page 1 of the favourites holds only t1, because the user is new.
            Assert.Equal("t1", (string)Assert.Single(List(listed, "collection_03"))["newsId"]);

            Assert.Equal("1", Ret(US.UncollectingNews("device", "en", "app_mo", user, "t1"), "collection_02"));
            Assert.Empty(List(US.GetCollectedNews("device", "en", "app_mo", user, 1), "collection_03"));
        }

        [Fact]
        public void SearchFindsMatchingArticlesOnly()
        {
            var found = US.Search("device", "os", "1.0", "en", "app_mo", "harbour");
            Assert.Equal("1", Ret(found, "search_01"));
            Assert.Contains(List(found, "search_01"), item => (string)item["articleId"] == "t1");

            // A query with no match still succeeds, with an empty list.
            var none = US.Search("device", "os", "1.0", "en", "app_mo", "zebra crossing");
            Assert.Equal("1", Ret(none, "search_01"));
            Assert.Empty(List(none, "search_01"));
        }
    }
}
