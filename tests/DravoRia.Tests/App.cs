using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Android.Host;
using com.GarriLio.DravoRia.Controllers;
using Lanmevan.GarriLio.Foundation;
using Xunit;
using US = Com.GarriLio.Backstage.UserService.GarriLioUserService;

namespace DravoRia.Tests
{
    /// <summary>
    /// The app as the host program starts it (MainApplication, then the MainLauncher activity), once per test
    /// run, pointed at the in-process portal through the standard proxy setting, with the portal's CA trusted
    /// besides the system's, as a test CA installed on a device would be.
    /// </summary>
    static class App
    {
        static readonly object s_Lock = new object();
        static bool s_Started;

        public static void Start()
        {
            lock (s_Lock)
            {
                if (s_Started)
                    return;
                var proxy = new WebProxy("http://127.0.0.1:" + Portal.PortalServer.Start());
                HttpClient.DefaultProxy = proxy;
                WebRequest.DefaultWebProxy = proxy;
                ServicePointManager.ServerCertificateValidationCallback = TrustPortalAuthority;
                AndroidHost.StartApp(typeof(com.GarriLio.DravoRia.MainApplication));
                s_Started = true;
            }
        }

        static bool TrustPortalAuthority(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            if (errors != SslPolicyErrors.RemoteCertificateChainErrors)
                return errors == SslPolicyErrors.None;
            using var own = new X509Chain();
            own.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
            own.ChainPolicy.CustomTrustStore.Add(Portal.TlsTunnel.Authority);
            own.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            return own.Build(new X509Certificate2(certificate));
        }

        /// <summary>
        /// Starts the app if needed, then opens a screen from outside, as a launcher or a link would.
        /// </summary>
        public static void Open(string activity, IDictionary<string, string> extras = null)
        {
            Start();
            AndroidHost.Start(activity, extras);
        }

        /// <summary>
        /// A later start: the launcher, with the permissions notice already accepted, opens Home.
        /// </summary>
        public static HomeViewController Home()
        {
            Start();
            PreferenceShelfManager.Instance.Add("permission", "1");
            Open("LaunchScreenController");
            return Assert.IsType<HomeViewController>(AndroidHost.Current);
        }

        /// <summary>
        /// A new portal account, logged in through the app's hybrid DoLoginAction link; returns its account name.
        /// </summary>
        public static string LogIn()
        {
            Start();
            string mail = Guid.NewGuid().ToString("N").Substring(0, 8) + "@mail.example";
            US.RegisterEmail(mail, "secret1", "device", US.GetAppSourceAsString(), "os", "1.0");
            Open("RegisterViewController");
            AndroidHost.Link("hybrid:DoLoginAction?account_name=" + Uri.EscapeDataString(mail) + "&password=secret1");
            Assert.True(ProfileShelfManager.Instance.My.IsLogin);
            AndroidHost.Back();
            return ProfileShelfManager.Instance.My.AccountName;
        }

        /// <summary>
        /// Logs out through the app's hybrid DoLogoutAction link.
        /// </summary>
        public static void LogOut()
        {
            Open("RegisterViewController");
            AndroidHost.Link("hybrid:DoLogoutAction?");
        }
    }
}
