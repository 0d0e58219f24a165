/*
 * Exposes methods that script in a WebView page can call to open a content item, run a search, or
 * remove an entry from the search history. Each call first resolves the host activity and its
 * update delegate through TryGetTarget, and does nothing if either one is unavailable. Search
 * history is kept in the preference store under "search_history" as one ';'-separated string of at
 * most five entries, newest first. Work that touches the UI or starts an activity is posted with
 * RunOnUIThread, since script bridge calls arrive off the UI thread.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;

namespace com.GarriLio.DravoRia.Controllers
{
    class SearchCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        public SearchCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate)
        {

        }

        /// <summary>
        /// Export registers the method with Java, and JavascriptInterface marks it as callable from
        /// page script.
        /// </summary>
        [Java.Interop.Export, JavascriptInterface]
        public void DidContentDetailAppearWithLanguageIdTitleContentUrlIsLikeImageUrlFromTime(String menuCode, String contentSection, String languageCode, String id, String title, String contentUrl, String isLike, String imageUrl, String from, String time)
        {
            String FMenuCode = menuCode.ToString(),
                FContentSection = contentSection.ToString(),
                FLanguageCode = languageCode.ToString(),
                FId = id.ToString(),
                FTitle = title.ToString(),
                FContentUrl = contentUrl.ToString(),
                FIsLike = isLike.ToString(),
                FImageUrl = imageUrl.ToString(),
                FTime = time.ToString(),
                FFrom = from.ToString();

            Activity FOwner;
            IDidViewUpdateDelegate fhd;
            if (m_Host.TryGetTarget(out FOwner) && m_HostDelegate.TryGetTarget(out fhd))
            {
                // Strips opening and closing font tags from the title before it is passed on, so
                // "<font color=red>News</font>" becomes "News". The lazy .*? makes each match stop
                // at the first '>'.
                FTitle = new Regex(@"<\/?font.*?>", RegexOptions.None).Replace(FTitle, "");

                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    // The values go under fixed lower-case keys, bundled under
                    // BUNDLE_PARAMETERS_KEY, to a new MessageViewController that the host activity
                    // starts.
                    var extras = new NameValueCollection();
                    extras.Add("menu_code", FMenuCode);
                    extras.Add("content_section", FContentSection);
                    extras.Add("language_code", FLanguageCode);
                    extras.Add("id", FId);
                    extras.Add("title", FTitle);
                    extras.Add("content_url", FContentUrl);
                    extras.Add("like", FIsLike);
                    extras.Add("image_url", FImageUrl);
                    extras.Add("publish_time", FTime);
                    extras.Add("from", FFrom);
                    Intent intent = new Intent(FOwner, typeof(MessageViewController));
                    intent.PutExtra(BUNDLE_PARAMETERS_KEY, extras.ToBundle());
                    FOwner.StartActivity(intent);
                });
            }
        }

        [Java.Interop.Export, JavascriptInterface]
        public void DidSearch(String text)
        {
            Activity FOwner;
            IDidViewUpdateDelegate FHostDelegate;
            String FText = text.ToString();

            if (m_Host.TryGetTarget(out FOwner) && m_HostDelegate.TryGetTarget(out FHostDelegate))
            {
                var search_history_str = PreferenceShelfManager.Instance.Get("search_history");
                // Empty segments are dropped, so stray or doubled ';' separators never produce
                // blank entries.
                var search_history = new List<String>(search_history_str.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));

                // Blank text, and text that already matches an entry exactly (case-sensitive), is
                // not added. An existing entry is also not moved to the front.
                if (!(String.IsNullOrWhiteSpace(FText) || search_history.FindIndex(s => s.Equals(FText)) >= 0))
                {
                    search_history.Insert(0, FText);
                }
                // Trimming from the end keeps the five newest entries: with "a;b;c;d;e" stored and
                // new text "f", the result is "f;a;b;c;d".
                while (search_history.Count > 5)
                {
                    search_history.RemoveAt(search_history.Count - 1);
                }
                search_history_str = String.Join(";", search_history.ToArray());

                PreferenceShelfManager.Instance.Add("search_history", search_history_str);
                PreferenceShelfManager.Instance.Save();

                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    // The host is cast to SearchViewController. SearchText is written only when it
                    // differs, and the finding flag is set before the delegate re-renders the
                    // page.
                    var oView = (SearchViewController)FOwner;
                    if (!oView.SearchText.Equals(FText))
                    {
                        oView.SearchText = FText;
                    }
                    ((SearchViewController)FOwner).m_IsDidFinding = true;
                    FHostDelegate.DidViewUpdate();
                });
            }
        }

        [Java.Interop.Export, JavascriptInterface]
        public void DidRemoveHistory(String text)
        {
            String search_text = text.ToString();

            Activity FOwner;
            IDidViewUpdateDelegate FHostDelegate;
            if (m_Host.TryGetTarget(out FOwner) && m_HostDelegate.TryGetTarget(out FHostDelegate))
            {
                var search_history = new List<String>();
                var tempString = PreferenceShelfManager.Instance.Get("search_history");
                if (!String.IsNullOrEmpty(tempString))
                {
                    var previousHistories = tempString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    if (previousHistories != null)
                    {
                        foreach (var item in previousHistories)
                        {
                            // The comparison ignores case, so removing "abc" from "ABC;x;abc"
                            // leaves only "x".
                            if (String.Compare(item, search_text, true) != 0)
                            {
                                search_history.Add(item);
                            }
                        }
                    }
                }
                // The filtered list is written back even when nothing matched, and the page is
                // then refreshed through the delegate on the UI thread.
                PreferenceShelfManager.Instance.Add("search_history", String.Join(";", search_history.ToArray()));

                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    FHostDelegate.DidViewUpdate();
                });
            }
        }
    }
}
