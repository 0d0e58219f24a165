/*
 * A search screen that renders HTML into a WebView. OnCreate copies the intent parameters, styles
 * the search bar and hooks its events, registers the JavaScript bridge, and draws the first page.
 * Focus and submit events set flags and call DidViewUpdate. That method builds a model on a
 * background task from hot words, search history and remote results, then renders a results or
 * not-found page. History is kept in the "search_history" preference as semicolon-separated
 * entries, newest first, without duplicates and capped at five.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Com.GarriLio.Backstage.UserService;
using com.GarriLio.DravoRia.Controllers;
using com.GarriLio.DravoRia.Localizations;
using Java.Util.Concurrent.Atomic;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using Newtonsoft.Json.Linq;
using Android.Net;
using System.Reflection;
using Plugin.DeviceInfo;
using Android.Graphics;
using com.GarriLio.DravoRia.Types;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(Label = "SearchViewController", Theme = "@style/MainTheme")]
    public class SearchViewController : Activity, IDidViewUpdateDelegate
    {
        private ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        /// <summary>
        /// Filled in OnCreate from the nested "BUNDLE_PARAMETERS_KEY" bundle of the intent. It
        /// stays empty when that bundle is absent.
        /// </summary>
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        internal WebView mWebView;
        AutoCompleteTextView m_SearchTextView;
        SearchView mSearchBar;
        Button mRightBarButtonItem;        

        /// <summary>
        /// Mirrors the search bar's focus and is passed to the model to decide whether history is
        /// shown.
        /// </summary>
        private bool m_IsShowHistoryRecords;
        /// <summary>
        /// Set true after a submit and cleared on every focus change.
        /// </summary>
        internal bool m_IsDidFinding;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // From Lollipop on, content is laid out under a transparent status bar.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Android.Graphics.Color.Transparent);
            }
            SetContentView(Resource.Layout.Search);
            Bundle bundle = this.Intent.Extras;
            NameValueCollection pms = new NameValueCollection();
            if (bundle != null && bundle.KeySet() != null)
            {
                Bundle bf = bundle.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (bf != null && bf.KeySet() != null)
                    foreach (String key in bf.KeySet())
                        pms.Add(key, bf.GetString(key));
            }
            this.Parameters = pms;

            mSearchBar = this.FindViewById<SearchView>(Resource.Id.searchbar);
            mSearchBar.SubmitButtonEnabled = false;
            mSearchBar.QueryTextChange += OnSearchBarQueryTextChange;
            mSearchBar.QueryTextSubmit += OnSearchBarQueryTextSubmit;
            mSearchBar.FocusChange += OnSearchBarFocusChange;
            // The platform's internal search plate and text field are looked up by resource name
            // so they can be restyled.
            View v = mSearchBar.FindViewById(mSearchBar.Context.Resources.GetIdentifier("android:id/search_plate", null, null));
            v.SetBackgroundColor(new Color(255, 255, 255));
            m_SearchTextView = (AutoCompleteTextView)mSearchBar.FindViewById(mSearchBar.Context.Resources.GetIdentifier("android:id/search_src_text", null, null));
            m_SearchTextView.SetTextSize(ComplexUnitType.Sp, 14);
            m_SearchTextView.SetTextColor(new Color(51, 51, 51));
            m_SearchTextView.SetCursorVisible(true);
            mSearchBar.SetBackgroundResource(Resource.Drawable.SearchEditor);

            mRightBarButtonItem = this.FindViewById<Button>(Resource.Id.toolbar_button);
            mRightBarButtonItem.Text = LocalizingLanguage.CAPTION_BACK;
            mRightBarButtonItem.Click += (sender, e) =>
            {
                this.Finish();
            };

            mWebView = this.FindViewById<WebView>(Resource.Id.webcontent);
            RuntimeEnvironmentExtension.InitializeWebView(mWebView);
            // The page's JavaScript reaches this activity as "CSharpObjectBridge". The activity
            // acts as both the host and the update delegate.
            mWebView.AddJavascriptInterface(new SearchCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");

            // The first render has an empty query, so it shows hot words and history rather than
            // results.
            this.DidViewUpdate();
        }

        /// <summary>
        /// Non-empty input is written back as plain text with the cursor at the end. Setting Text
        /// raises QueryTextChange again, so all three handlers are detached during the write to
        /// avoid re-entering. Handled stays false so the default handling still runs.
        /// </summary>
        private void OnSearchBarQueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.NewText))
            {
                String s = e.NewText;
                s = RemoveSpan(new Android.Text.SpannableString(s));
                mSearchBar.QueryTextChange -= OnSearchBarQueryTextChange;
                mSearchBar.QueryTextSubmit -= OnSearchBarQueryTextSubmit;
                mSearchBar.FocusChange -= OnSearchBarFocusChange;
                m_SearchTextView.Text = s;
                m_SearchTextView.SetSelection(s.Length);
                mSearchBar.QueryTextChange += OnSearchBarQueryTextChange;
                mSearchBar.QueryTextSubmit += OnSearchBarQueryTextSubmit;
                mSearchBar.FocusChange += OnSearchBarFocusChange;
            }
            e.Handled = false;
        }

        /// <summary>
        /// ToString on a spannable returns only its characters. The result therefore carries no
        /// styling, whatever span was applied.
        /// </summary>
        string RemoveSpan(Android.Text.ISpannable s)
        {
            s.SetSpan(new StyleSpan(Android.Graphics.TypefaceStyle.Normal), 0, s.Length(),
                            Android.Text.SpanTypes.ExclusiveExclusive);
            return s.ToString();
        }

        /// <summary>
        /// Gaining focus re-renders with history visible. Losing focus only records the flag.
        /// </summary>
        void OnSearchBarFocusChange(object sender, View.FocusChangeEventArgs e)
        {
            this.m_IsShowHistoryRecords = e.HasFocus;
            this.m_IsDidFinding = false;
            if (e.HasFocus)
                this.DidViewUpdate();
        }

        void OnSearchBarQueryTextSubmit(object sender, SearchView.QueryTextSubmitEventArgs e)
        {
            // Marking the event handled stops the SearchView's default submit action.
            e.Handled = true;
            this.SearchText = e.Query;
            String FText = this.SearchText;

            String FHistoryText = PreferenceShelfManager.Instance.Get("search_history");
            // Merges the query into history. Stored "a;b;c;d;e" with query "f" becomes
            // "f;a;b;c;d". A query already present, such as "c", leaves the order unchanged. Blank
            // queries are not added.
            List<String> FHistoryTexts = new List<String>(FHistoryText.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            if (!String.IsNullOrWhiteSpace(FText) && FHistoryTexts.FindIndex(s => s.Equals(FText)) < 0)
                FHistoryTexts.Insert(0, FText);
            while (FHistoryTexts.Count > 5)
                FHistoryTexts.RemoveAt(FHistoryTexts.Count - 1);
            FHistoryText = String.Join(";", FHistoryTexts.ToArray());
            PreferenceShelfManager.Instance.Add("search_history", FHistoryText);
            PreferenceShelfManager.Instance.Save();

            // Re-rendering with the submitted query fetches and shows its results.
            this.m_IsDidFinding = true;
            this.DidViewUpdate();
        }

        /// <summary>
        /// Posts the query on the UI thread with submit set to true. This raises QueryTextSubmit
        /// and runs the full submit path. Null or empty text is ignored.
        /// </summary>
        public void DidSearch(String text)
        {
            if (String.IsNullOrEmpty(text))
                return;
            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                this.mSearchBar.SetQuery(text, true);
            });
        }

        /// <summary>
        /// The setter ignores null or empty values, so it cannot clear the query. It never submits.
        /// </summary>
        public String SearchText
        {
            get
            {
                String s = mSearchBar.Query;
                return s;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;
                mSearchBar.SetQuery(value, false);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Calls the user service synchronously. Words are returned only when
        /// hotWorld_01.status.ret is "1" and content.voList is an array. In any other case,
        /// including a null response, the result is an empty array. It is called from
        /// DidViewUpdate's background task.
        /// </summary>
        private String[] GetHotWords()
        {
            List<String> FList = new List<String>();
           
            JObject jo = GarriLioUserService.GetHotWords(LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.CHANNEL_ID);

            if (Convert.ToString(jo?["hotWorld_01"]?["status"]?["ret"]).Equals("1"))
            {
                if (jo?["hotWorld_01"]?["content"]?["voList"] is JArray)
                {
                    foreach (var item in (JArray)jo["hotWorld_01"]["content"]["voList"])
                    {
                        FList.Add(item["cHotWords"].ToString());
                    }
                }
            }

            return FList.ToArray();
        }

        public void DidViewUpdate()
        {
            NameValueCollection nvs = new NameValueCollection();
            string[] keys = this.Parameters.AllKeys;
            if (keys != null)
                foreach (string key in keys)
                {
                    nvs.Add(key, this.Parameters[key]);
                }

            // The query is read from the view on the calling thread, before the work moves off
            // that thread.
            String FText = this.mSearchBar.Query;
            String FPage = String.Empty;

            // All model building and network calls run on a worker thread. The finally block
            // always loads FPage, which stays empty if an exception occurs before a page is
            // generated.
            System.Threading.Tasks.Task.Run(() =>
            {
            try
            {
                // Datas and History start as empty arrays so the view always gets arrays.
                // AccountName is empty when the user is not logged in.
                SearchModel FModel = new SearchModel()
                {
                    GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                    DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                    My = ProfileShelfManager.Instance.My,
                    AccountName = ProfileShelfManager.Instance.My.IsLogin ? ProfileShelfManager.Instance.My.AccountName : String.Empty,
                    Token = ProfileShelfManager.Instance.My.Token,
                    Datas = new Lanmevan.GarriLio.Foundation.Mongo.SearchInfo[0],                                        
                    History = new String[0],
                    HotWords = GetHotWords(),
                    IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
                    IsShowHistoryRecords = this.m_IsShowHistoryRecords                    
                };

                // Applies the same history merge as the submit handler, so the current query
                // appears first, but stores it without calling Save.
                String FHistoryText = PreferenceShelfManager.Instance.Get("search_history");
                List<String> FHistoryTexts = new List<String>(FHistoryText.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                if (!String.IsNullOrWhiteSpace(FText) && FHistoryTexts.FindIndex(s => s.Equals(FText)) < 0)
                    FHistoryTexts.Insert(0, FText);
                while (FHistoryTexts.Count > 5)
                    FHistoryTexts.RemoveAt(FHistoryTexts.Count - 1);
                FHistoryText = String.Join(";", FHistoryTexts.ToArray());
                PreferenceShelfManager.Instance.Add("search_history", String.Join(";", FHistoryText));

                FModel.History = FHistoryText.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // Only a non-empty query reaches the search service. An empty query renders hot
                // words and history only.
                if (!String.IsNullOrEmpty(FText))
                {
                    JObject jo = GarriLioUserService.Search(GarriLioService.GetDeviceUniqueId(), CrossDeviceInfo.Current.Platform.ToString() + " " + CrossDeviceInfo.Current.Version,
                        CrossDeviceInfo.Current.Version, LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.CHANNEL_ID, FText);
                    if (Convert.ToString(jo?["search_01"]?["status"]?["ret"]).Equals("1"))
                    {
                        if (jo?["search_01"]?["content"]?["voList"] is JArray)
                        {
                            List<SearchInfo> FList = new List<SearchInfo>();
                            // publishTime is treated as milliseconds since the Unix epoch, in
                            // local time. Milliseconds times 10000 gives 100ns ticks, so 60000
                            // becomes 600,000,000 ticks, or 60 seconds past the epoch.
                            DateTime FDate = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                            foreach (var item in (JArray)jo?["search_01"]?["content"]?["voList"])
                            {
                                SearchInfo FInfo = new SearchInfo()
                                {
                                    PublishTime = Convert.ToString(FDate.Add(new System.TimeSpan(item["publishTime"].Value<long>() * 10000L))),
                                    ArticleId = Convert.ToString(item["articleId"]),
                                    ContentUrl = Convert.ToString(item["url"]),
                                    PictureUrl = Convert.ToString(item["picUrl"]),
                                    Title = Convert.ToString(item["title"]),
                                    From = Convert.ToString(item["newsFrom"])
                                };
                                // The highlight colour the service puts in titles is replaced with
                                // #0066CC before rendering.
                                FInfo.Title = FInfo.Title.Replace("color='red'", "color='#0066CC'");
                                FList.Add(FInfo);
                            }
                            FModel.Datas = FList.ToArray();
                        }
                    }
                }

                // A non-empty query with no results, including a failed service response, shows
                // the not-found page. Otherwise the search page is rendered from the model.
                if(!String.IsNullOrEmpty(FText) && FModel.Datas.Length == 0)
                {
                    com.GarriLio.DravoRia.Views.NotFoundView FView = new com.GarriLio.DravoRia.Views.NotFoundView();
                    FPage = FView.GenerateString();
                }
                else
                {
                    com.GarriLio.DravoRia.Views.SearchView FView = new com.GarriLio.DravoRia.Views.SearchView() { Model = FModel };
                    FPage = FView.GenerateString();
                }
            }
            catch (Exception e)
            {
                // Errors are only logged, and m_Log may be null. The page load in finally still
                // runs.
                this.m_Log?.Error(MethodBase.GetCurrentMethod().Name, e);
            }
            finally
            {
                // The base URL lets relative references in the generated HTML resolve against the
                // app's baseurls assets.
                BusinessHybridWebViewClient.LoadDataWithBaseURL(this, this.mWebView, "file:///android_asset/baseurls/", FPage,
                    "text/html", "UTF-8", null);
            }
            });
        }
        public IDidViewUpdateDelegate HostDelegate { get; set; }
    }

}
