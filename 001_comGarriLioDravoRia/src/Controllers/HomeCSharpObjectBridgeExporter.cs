/*
 * Serves as the JavaScript bridge for the home web view: the page's script calls these exported
 * methods, and the results go back to the page through EvaluateJavascript or through new
 * activities being opened. Most methods first resolve the weakly held host activity and delegate,
 * and do nothing if either has been collected. Work that touches the WebView, activities or the
 * media player is moved to the main thread. Two pieces of static state are shared across
 * instances: the last slider rectangle reported by the page with its update flag, and the weakly
 * held activity that the single media StatusChanged handler refreshes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Interop;
using com.GarriLio.DravoRia.Types;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo.Datas;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.DeviceInfo;
using Plugin.MediaManager;
using Plugin.MediaManager.Abstractions;
using Plugin.MediaManager.Abstractions.Enums;
using Plugin.MediaManager.Abstractions.EventArguments;
using Xamarin.Essentials;
using DeviceInfo = Plugin.DeviceInfo.CrossDeviceInfo;
using CUService = Com.GarriLio.Backstage.UserService.GarriLioUserService;
using SFService = Lanmevan.GarriLio.Backstage.ServiceFactory.GarriLioService;

namespace com.GarriLio.DravoRia.Controllers
{
    internal class HomeCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        /// <summary>
        /// Set to true in the finally block of DidUpdateSliderBoundWithYRightBottom after every
        /// report, even a failed one; nothing in this class resets it.
        /// </summary>
        internal static bool CurrentSliderBoundUpdateSpin = false;
        protected static object m_ReloadNewsHandler = new object();
        /// <summary>
        /// Last slider rectangle reported by the page; stays null until the first report arrives.
        /// </summary>
        internal static Rect m_CurrentSliderBound = null;
        /// <summary>
        /// Activity that the shared StatusChanged handler refreshes; while this is null, that
        /// handler has not been attached yet.
        /// </summary>
        private static WeakReference<Activity> m_StatusChangedHost = null;
        public HomeCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate)
        {
        }

        /// <summary>
        /// Takes a semicolon-separated list of ids and replies through OnRender with only the ids
        /// BrowseRecordShelfManager reports as existing, e.g. "a;;b;c" with only b known gives
        /// OnRender('b').
        /// </summary>
        [Export]
        [JavascriptInterface]
        public void GetBrowseStatusWith(string bundle)
        {
            // Both weak references must still resolve; otherwise the call is dropped without any
            // reply.
            if (m_Host.TryGetTarget(out Activity FOwner) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate IDidViewUpdateDelegate))
            {
                // RemoveEmptyEntries drops empty segments, so "a;;b" yields two ids and an empty
                // string yields none.
                var x = bundle.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                var result = new List<string>();
                // If a lookup throws part-way, the ids already matched are kept and the reply
                // still goes out with that partial list.
                try
                {
                    foreach (var item in x)
                    {
                        if (BrowseRecordShelfManager.Instance.Exists(item))
                        {
                            result.Add(item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_Log?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                }
                // No reply is sent when the input held no ids; when ids exist but none match,
                // OnRender('') is still sent.
                if (x.Length > 0)
                {
                    // JsonConvert.ToString with a single-quote delimiter builds a quoted
                    // JavaScript string literal with non-ASCII escaped, so it can be spliced into
                    // the script text.
                    MainThread.BeginInvokeOnMainThread(() => ((HomeViewController)FOwner).CurrentWebView.EvaluateJavascript("OnRender(" + JsonConvert.ToString(string.Join(";", result.ToArray()), '\'', StringEscapeHandling.EscapeNonAscii) + ")", null));
                }
            }
        }

        [Export]
        [JavascriptInterface]
        public void DidReload()
        {
            // Asks the host to re-render the fragment held in m_HomeFragmentIndicator, called
            // directly on the calling thread with no main-thread dispatch.
            if (m_Host.TryGetTarget(out Activity FOwner) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate IDidViewUpdateDelegate))
            {
                ((HomeViewController)FOwner).DidWebViewContentUpdate(((HomeViewController)FOwner).m_HomeFragmentIndicator);
            }
        }

        internal static Rect CurrentSliderBound { get => m_CurrentSliderBound; set => m_CurrentSliderBound = value; }

        /// <summary>
        /// Receives the slider rectangle as four numeric strings parsed with the invariant culture,
        /// so "12.5" parses the same in any locale. The int casts truncate toward zero, e.g. "12.9"
        /// gives 12 and "-3.7" gives -3. Unparsable text leaves 0 for that edge.
        /// </summary>
        [Export]
        [JavascriptInterface]
        public void DidUpdateSliderBoundWithYRightBottom(string x, string y, string right, string bottom)
        {
            try
            {
                float.TryParse(x, NumberStyles.Float, CultureInfo.InvariantCulture, out float vx);
                float.TryParse(y, NumberStyles.Float, CultureInfo.InvariantCulture, out float vy);
                float.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out float vright);
                float.TryParse(bottom, NumberStyles.Float, CultureInfo.InvariantCulture, out float vbottom);
                CurrentSliderBound = new Rect() { Left = (int)vx, Top = (int)vy, Right = (int)vright, Bottom = (int)vbottom };
            }
            catch (Exception ex)
            {
                m_Log?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }
            finally
            {
                // Runs whether or not building the rectangle succeeded, so the flag goes true
                // after every report.
                CurrentSliderBoundUpdateSpin = true;
            }
        }

        [Export]
        [JavascriptInterface]
        public void DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(
            string menuCode,
            string contentSection,
            string languageCode,
            string id,
            string title,
            string contentUrl,
            string isLike,
            string imageUrl,
            string from,
            string time
            )
        {
            // Copies are taken before the lambda is queued; a null argument throws here, before
            // the host check.
            var FMenuCode = menuCode.ToString();
            var FContentSection = contentSection.ToString();
            var FLanguageCode = languageCode.ToString();
            var FId = id.ToString();
            var FTitle = title.ToString();
            var FContentUrl = contentUrl.ToString();
            var FIsLike = isLike.ToString();
            var FImageUrl = imageUrl.ToString();
            var FTime = time.ToString();
            var FFrom = from.ToString();

            if (m_Host.TryGetTarget(out Activity FOwner) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate IDidViewUpdateDelegate))
            {
                #region MessageViewController
                MainThread.BeginInvokeOnMainThread(() =>
                   {
                       // The detail fields are packed under fixed keys, turned into a Bundle by
                       // ToBundle and passed under BUNDLE_PARAMETERS_KEY.
                       var bundle = new NameValueCollection();
                       bundle.Add("menu_code", FMenuCode);
                       bundle.Add("content_section", FContentSection);
                       bundle.Add("language_code", FLanguageCode);
                       bundle.Add("id", FId);
                       bundle.Add("title", FTitle);
                       bundle.Add("content_url", FContentUrl);
                       bundle.Add("like", FIsLike);
                       bundle.Add("image_url", FImageUrl);
                       bundle.Add("publish_time", FTime);
                       bundle.Add("from", FFrom);
                       var nativeIntent = new Intent(FOwner, typeof(MessageViewController));
                       nativeIntent.PutExtra(BUNDLE_PARAMETERS_KEY, bundle.ToBundle());
                       FOwner.StartActivity(nativeIntent);

                       ((HomeViewController)FOwner).DidStopMediaCallback();
                       // After the host's own stop callback, the shared player is stopped only
                       // while it is buffering, loading or playing. The id is then echoed back to
                       // the page through OnRender.
                       var d = CrossMediaManager.Current.Status;
                       if (d == MediaPlayerStatus.Buffering || d == MediaPlayerStatus.Loading || d == MediaPlayerStatus.Playing)
                       {
                           CrossMediaManager.Current.Stop();
                       }
                       #endregion
                       ((HomeViewController)FOwner).CurrentWebView.EvaluateJavascript("OnRender(" + JsonConvert.ToString(id, '\'', StringEscapeHandling.EscapeNonAscii) + ")", null);
                   });
            }
        }

        /// <summary>
        /// Opens SearchViewController with an empty Bundle under the same parameters key.
        /// </summary>
        [Export]
        [JavascriptInterface]
        public void DidSearch()
        {
            if (m_Host.TryGetTarget(out Activity FOwner) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate IDidViewUpdateDelegate))
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    var nativeIntent = new Intent(FOwner, typeof(SearchViewController));
                    nativeIntent.PutExtra(BUNDLE_PARAMETERS_KEY, new Bundle());
                    FOwner.StartActivity(nativeIntent);
                });
            }
        }

        /// <summary>
        /// Toggles playback: if the player's current queue item has the same URL it is stopped,
        /// otherwise the URL is played.
        /// </summary>
        [Export]
        [JavascriptInterface]
        public void DidPlayAudioWithAudioUrl(string id, string audioUrl)
        {
            // A null or empty URL returns before any host lookup or player call.
            if (string.IsNullOrEmpty(audioUrl))
            {
                return;
            }
            // The URL is used as sent; the comparison below ignores case, so the same URL toggles
            // regardless of the case the page sent.
            var FAudioUrl = audioUrl.ToString();
            if (m_Host.TryGetTarget(out Activity FOwner) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate IDidViewUpdateDelegate))
            {
                RuntimeEnvironmentExtension.RunOnUIThread(
                    () =>
                    {
                        var current = CrossMediaManager.Current;
                        // Null-conditional access leaves url null when there is no queue or no
                        // current item, which leads to Play.
                        var url = current.MediaQueue?.Current?.Url;
                        if (!string.IsNullOrEmpty(url) && string.Compare(url, FAudioUrl, true) == 0)
                        {
                            current.Stop();
                        }
                        else
                        {
                            current.Play(FAudioUrl);
                        }
                        // One handler is attached once; it refreshes the latest owner, held weakly.
                        if (m_StatusChangedHost == null)
                        {
                            // Subscribed only while m_StatusChangedHost is null. Because the
                            // reference is set right afterwards, later calls only repoint it, and
                            // the player keeps a single subscription from this class.
                            current.StatusChanged += delegate (object sender, StatusChangedEventArgs e)
                            {
                                // Once the last owner has been collected, status changes are
                                // ignored.
                                if (m_StatusChangedHost.TryGetTarget(out Activity owner))
                                {
                                    RuntimeEnvironmentExtension.RunOnUIThread(
                                        () =>
                                        {
                                            ((HomeViewController)owner).DidWebViewContentUpdate(((HomeViewController)owner).m_HomeFragmentIndicator);
                                        }
                                        );
                                }
                            };
                        }
                        // Replaced on every call, so status changes refresh the activity that most
                        // recently requested playback.
                        m_StatusChangedHost = new WeakReference<Activity>(FOwner);
                        ((HomeViewController)FOwner).DidWebViewContentUpdate(((HomeViewController)FOwner).m_HomeFragmentIndicator);
                    }
                    );
            }
        }

        [Export]
        [JavascriptInterface]
        public void Reload(string languageCode, string menuCode, int index)
        {
            // The news fetch runs synchronously on the calling thread; only the script evaluation
            // is moved to the UI thread.
            if (m_Host.TryGetTarget(out Activity FOwner) && m_HostDelegate.TryGetTarget(out IDidViewUpdateDelegate IDidViewUpdateDelegate))
            {
                var userUniqueId = SFService.GetDeviceUniqueId();
                // Joins the platform name and the OS version with a space, e.g. "Android 9".
                string buildModel = DeviceInfo.Current.Platform.ToString() + " " + DeviceInfo.Current.Version;
                string sysVer = DeviceInfo.Current.Version;
                var accountName = ProfileShelfManager.Instance.My.AccountName;

                var data = CUService.GetNews(userUniqueId, buildModel, sysVer, languageCode, "app_mo", menuCode, accountName, index);
                string jsdata = JsonConvert.SerializeObject(data);
                // The JSON is inserted unquoted as the argument, so DidLoadNewsCallback receives
                // it as an object literal rather than a string.
                string javascript = $"DidLoadNewsCallback({jsdata})";

                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    ((HomeViewController)FOwner).CurrentWebView.EvaluateJavascript(javascript, null);
                });
            }
        }
    }
}
