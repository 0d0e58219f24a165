/*
 * Walks through a first start: without the permission preference, the launch screen shows the
 * permissions notice; accepting it stores the preference and opens the guide. The guide's
 * DidLanuch call leads to Home, where Back finishes the activity.
 */
using Android.Host;
using com.GarriLio.DravoRia.Controllers;
using Lanmevan.GarriLio.Foundation;
using Xunit;

namespace DravoRia.Tests
{
    /// <summary>
    /// J1-J4: the start, the permissions notice, the first-run guide, and leaving the app.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void FirstStartGoesThroughPermissionAndGuideToHomeAndBackLeaves()
        {
            App.Start();
            // Removing the preference makes this launch behave as a first run.
            PreferenceShelfManager.Instance.Remove("permission");
            App.Open("LaunchScreenController");
            Assert.IsType<PermissionViewController>(AndroidHost.Current);
            Assert.NotEqual(((Android.Widget.TextView)AndroidHost.FindView("mPermissionTitleLabel")).Text,
                ((Android.Widget.TextView)AndroidHost.FindView("mDescriptionLabel")).Text);

            AndroidHost.Tap("mPermissionSubmitButton");
            Assert.False(string.IsNullOrEmpty(PreferenceShelfManager.Instance.Get("permission")));
            Assert.IsType<GuideViewController>(AndroidHost.Current);
            Assert.Contains("DidLanuch", AndroidHost.CurrentWebView.Html);

            AndroidHost.Js("DidLanuch");
            var home = Assert.IsType<HomeViewController>(AndroidHost.Current);
            Assert.Contains("DidLoadNewsCallback", AndroidHost.CurrentWebView.Html);

            // Back on Home finishes the activity rather than returning to the guide.
            AndroidHost.Back();
            Assert.True(home.IsFinishing);
        }
    }
}
