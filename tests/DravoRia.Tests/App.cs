using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Android.Host;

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
    }
}
