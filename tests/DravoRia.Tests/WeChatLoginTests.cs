/*
 * Signs in with the WeChat button using a test identity set on WXAPIFactory, then checks the
 * portal's account record as well as the app's profile and labels. A null id in the identity
 * stands for a code that WeChat refuses.
 */
using System;
using Android.Host;
using Android.Widget;
using com.GarriLio.DravoRia.Controllers;
using com.GarriLio.DravoRia.Types;
using Com.Tencent.MM.Opensdk.Openapi;
using Portal;
using Xunit;

namespace DravoRia.Tests
{
    /// <summary>
    /// J19: the WeChat button signs in through WXEntryActivity, WeChat's sign-in web API (over https) and the
    /// portal login.
    /// </summary>
    public partial class AccountTests
    {
        [Fact]
        public void WeChatLoginReadsTheUserFromWeChatAndLogsInAtThePortal()
        {
            OpenLogin();
            string id = "wx" + Guid.NewGuid().ToString("N");
            // The identity is its id, nickname and picture URL; it is cleared right after the tap.
            WXAPIFactory.TestIdentity = (id, "微信 " + id.Substring(0, 6), "http://portal.example:8080/portal/images/green.png");
            AndroidHost.Tap("LoginViewController__WechatTitleButton");
            WXAPIFactory.TestIdentity = null;
            // The portal account is created asynchronously, with source "1".
            Assert.True(AndroidHost.WaitFor(() => PortalStore.Account(id) != null));
            Assert.Equal("1", (string)PortalStore.Account(id)["source"]);
            Assert.True(AndroidHost.WaitFor(() => AndroidHost.Current is PersonCenterViewController));
            Assert.True(My.IsLogin);
            // The stored account name may be either the WeChat id or the portal's own id for the
            // account.
            Assert.Contains(My.AccountName, new[] { id, (string)PortalStore.Account(id)["id"] });
            Assert.Equal("微信 " + id.Substring(0, 6), My.NickName);
            Assert.Equal(My.NickName, ((TextView)AndroidHost.FindView("person_center_head_protrait_text_button")).Text);
        }

        [Fact]
        public void WeChatLoginWithACodeWeChatRefusesLogsNobodyIn()
        {
            OpenLogin();
            // A null id makes the sign-in fail.
            WXAPIFactory.TestIdentity = (null, "微信", null);
            AndroidHost.Tap("LoginViewController__WechatTitleButton");
            WXAPIFactory.TestIdentity = null;
            // The failure shows only a toast asking to retry; no WeChat person is kept and nobody
            // is logged in.
            Assert.True(AndroidHost.WaitFor(() => LastToast()?.EndsWith(", retry again.") == true));
            Assert.Null(WeChatSocialService.Instance.Person);
            Assert.False(My.IsLogin);
        }
    }
}
