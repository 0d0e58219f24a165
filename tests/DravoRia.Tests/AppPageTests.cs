using System;
using System.Collections.Generic;
using Android.Host;
using com.GarriLio.DravoRia.Controllers;
using Lanmevan.GarriLio.Foundation;
using Xunit;
using US = Com.GarriLio.Backstage.UserService.GarriLioUserService;

namespace DravoRia.Tests
{
    /// <summary>
    /// Pages rendered through their controllers with their models' data, and the open-id logins of the
    /// login screen's buttons.
    /// </summary>
    public class AppPageTests
    {
        static string NewName() => Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void CommentViewShowsTheArticlesCommentsThroughItsController()
        {
            App.Start();
            string article = "art" + NewName(), comment = "Comment " + NewName();
            Assert.Equal("1", Convert.ToString(US.AppendArticleComments("device", "os", "1.0", "en", "app_mo", "News", NewName(), "Reader", article, "Harbour",
                comment, "http://portal.example:8080/portal/news/t1.shtml", "City Desk", "0", "undefined")?["comment_02"]?["status"]?["ret"]));

            App.Open("CommentViewController", new Dictionary<string, string> { ["id"] = article, ["title"] = "Harbour", ["language_code"] = "en", ["menu_code"] = "News" });

            Assert.IsType<CommentViewController>(AndroidHost.Current);
            string page = AndroidHost.PageText(AndroidHost.CurrentWebView.Html);
            Assert.Contains(comment, page);
            Assert.Contains("Reader", page);
        }

        [Fact]
        public void TwitterButtonLogsTheAccountInAtThePortal()
        {
            App.Start();
            ProfileShelfManager.Instance.SetLogout();
            string name = "tw" + NewName();
            Xamarin.Auth.Authenticator.TestIdentity = ("id" + name, name);
            try
            {
                App.Open("LoginViewController");
                AndroidHost.Tap("LoginViewController__TwitterTitleButton");
                Assert.True(AndroidHost.WaitFor(() => !(AndroidHost.Current is LoginViewController)));
            }
            finally
            {
                Xamarin.Auth.Authenticator.TestIdentity = null;
            }
            Assert.True(ProfileShelfManager.Instance.My.IsLogin);
            Assert.Equal(name, ProfileShelfManager.Instance.My.NickName);
            Assert.NotEqual("id" + name, ProfileShelfManager.Instance.My.AccountName);
        }

        [Fact]
        public void CancelledTwitterSignInStaysOnTheLoginScreenLoggedOut()
        {
            App.Start();
            ProfileShelfManager.Instance.SetLogout();
            Xamarin.Auth.Authenticator.TestIdentity = null;
            App.Open("LoginViewController");
            AndroidHost.Tap("LoginViewController__TwitterImageButton");
            Assert.IsType<LoginViewController>(AndroidHost.Current);
            Assert.False(ProfileShelfManager.Instance.My.IsLogin);
        }

        [Fact]
        public void TalnenexButtonLogsTheAccountInAtThePortal()
        {
            App.Start();
            ProfileShelfManager.Instance.SetLogout();
            string uid = "tn" + NewName();
            Java.Interop.JavaSide.TalnenexIdentity = (uid, "token-" + uid);
            try
            {
                App.Open("LoginViewController");
                AndroidHost.Tap("LoginViewController__TalnenexTitleButton");
                Assert.True(AndroidHost.WaitFor(() => !(AndroidHost.Current is LoginViewController)));
            }
            finally
            {
                Java.Interop.JavaSide.TalnenexIdentity = null;
            }
            Assert.True(ProfileShelfManager.Instance.My.IsLogin);
            Assert.Equal(2, ProfileShelfManager.Instance.My.Kind);
            Assert.NotEqual(uid, ProfileShelfManager.Instance.My.AccountName);
        }

        [Fact]
        public void QQButtonLogsTheAccountInAtThePortal()
        {
            App.Start();
            ProfileShelfManager.Instance.SetLogout();
            string name = "qq" + NewName();
            Com.Tencent.Tauth.TencentClass.TestIdentity = ("open" + name, name, "http://portal.example:8080/portal/images/blue.png");
            try
            {
                App.Open("LoginViewController");
                AndroidHost.Tap("LoginViewController__QQTitleButton");
                Assert.True(AndroidHost.WaitFor(() => ProfileShelfManager.Instance.My.IsLogin));
            }
            finally
            {
                Com.Tencent.Tauth.TencentClass.TestIdentity = null;
            }
            Assert.Equal(name, ProfileShelfManager.Instance.My.NickName);
            Assert.Equal(15, ProfileShelfManager.Instance.My.Kind);
        }
    }
}
