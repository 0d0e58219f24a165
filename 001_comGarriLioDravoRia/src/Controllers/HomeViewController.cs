/*
 * Hosts the home screen: a swipeable ViewPager of five WebViews (news, video, audio, photo,
 * learn), a row of channel tab buttons built in code, a search bar, and buttons for settings,
 * search and QR scanning. Each page's HTML is rendered in C# from an IndexViewModel by a view
 * class and then loaded into its WebView with an asset base URL, and a JavaScript interface named
 * CSharpObjectBridge lets page script call back into C#. The selected section is held in
 * m_HomeFragmentIndicator, and its integer value is used as the ViewPager position, the m_WebViews
 * index and the mWebViewLoadeds index, so tab clicks, page swipes and DidViewUpdate all steer
 * through that one field. A page is rendered the first time its section is shown, and media in
 * every loaded page is told to stop through a JavaScript call whenever the user switches or swipes
 * pages or the activity pauses.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Reflection;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;
using Android.Webkit;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Net;

using Plugin.MediaManager;
using Plugin.MediaManager.Abstractions.Enums;
using Plugin.Connectivity;

using ZXing.Mobile;

using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;

using com.GarriLio.DravoRia.Businesses;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using com.GarriLio.DravoRia.Localizations;

using GarriLio.Localization;
using Plugin.Connectivity.Abstractions;
using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// SingleTop makes an intent aimed at this activity while it is already on top of the stack
    /// reuse the running instance instead of creating another, so OnCreate and its parameter
    /// parsing do not run again for that intent.
    /// </summary>
    [Activity(Label = "HomeViewController",
        Theme = "@style/MainTheme",
        Name = "com.GarriLio.DravoRia.Controllers.HomeViewController",
        HardwareAccelerated = true,
        LaunchMode = LaunchMode.SingleTop
     )]
    public class HomeViewController : BaseActivity, IDidViewUpdateDelegate, ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// Culture the screen is localized to; DidViewUpdate sets it from the runtime culture and
        /// then overrides it with the stored "language" preference when that names a different
        /// culture.
        /// </summary>
        public CultureInfo CurrentActiveCultureInfo { get; set; }
        /// <summary>
        /// Currently selected section. Its integer value is used directly as an index into
        /// m_WebViews and mWebViewLoadeds and as the ViewPager position, so it only lines up if the
        /// section values run from zero in the same News, Video, Audio, Photo, Learn order in which
        /// the WebViews are added in OnCreate.
        /// </summary>
        internal GarriLioContentSection m_HomeFragmentIndicator = 0;
        /// <summary>
        /// Launch parameters copied out of the nested bundle stored under "BUNDLE_PARAMETERS_KEY";
        /// empty when the intent carries none.
        /// </summary>
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        /// <summary>
        /// Root layout of the screen; the language popup is shown centred over it.
        /// </summary>
        private LinearLayout mHomeDesktopLayout = null;
        private ImageButton mLeftBarButtonItem = null;
        private TextView mTitle = null;

        /// <summary>
        /// Channel tab buttons are created in code, not inflated, and their Tag holds the section's
        /// integer value; DidNavigationButtonUpdate removes and re-adds all of them to
        /// mHeaderLayout on every refresh.
        /// </summary>
        Button mNewsChannelButton = null;
        Button mVideoChannelButton = null;
        Button mAudioChannelButton = null;
        Button mPhotoChannelButton = null;
        Button mLearnChannelButton = null;

        private ViewPager mViewPager = null;

        /// <summary>
        /// One WebView per section; the same five instances live for the whole activity and the
        /// pager only attaches and detaches them.
        /// </summary>
        WebView mNewsChannelWebView = null;   //新闻页
        WebView mVideoChannelWebView = null; //视频页
        WebView mAudioChannelWebView = null;    //音频页
        WebView mPhotoChannelWebView = null; //图片页
        WebView mLearnChannelWebView = null; //学习

        /// <summary>
        /// Row that holds the channel buttons, placed inside the horizontally scrolling
        /// mHeaderPanel so tabs wider than the screen can be scrolled into view.
        /// </summary>
        LinearLayout mHeaderLayout = null;
        HorizontalScrollView mHeaderPanel = null;
        /// <summary>
        /// Search bar container; shown with a 60dp height only for the News section and collapsed
        /// to zero height for the others (see DidLayout).
        /// </summary>
        FrameLayout mSearchPanel = null;
        ImageButton mSearchButton = null;
        Button mInputButton = null;
        ImageButton mQRCodeButton = null;

        /// <summary>
        /// One "already rendered" flag per WebView, indexed like m_WebViews. It starts as an empty
        /// array so DidStopMediaCallback does nothing until OnCreate resizes it.
        /// </summary>
        private bool[] mWebViewLoadeds = new bool[0];

        /// <summary>
        /// Pages in pager order; the add order in OnCreate fixes the index each section maps to.
        /// </summary>
        private readonly List<WebView> m_WebViews = new List<WebView>();
        /// <summary>
        /// Looked up once per instance; every use goes through ?. so logging is skipped if no
        /// logging service is registered.
        /// </summary>
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        private Color m_ThemeColor = RuntimeEnvironmentExtension.THEME_COLOR;

        /// <summary>
        /// 创建活动
        /// </summary>
        /// <param name="savedInstanceState"></param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // RequestFeature has to run before SetContentView; Android rejects feature requests
            // once content has been added.
            this.Window.RequestFeature(Android.Views.WindowFeatures.NoTitle);//无标题，全屏
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                // On Lollipop and later the layout is allowed to extend under the status bar and
                // the bar is drawn transparent, so the header's background shows behind it.
                this.Window.DecorView.SystemUiVisibility = (Android.Views.StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                this.Window.AddFlags(Android.Views.WindowManagerFlags.DrawsSystemBarBackgrounds);

                this.Window.SetStatusBarColor(Android.Graphics.Color.Transparent);
            }

            // Inflates the home layout; every FindViewById below depends on the ids in this
            // layout.
            this.SetContentView(Resource.Layout.HomeLayout);
            if (this.ActionBar != null)
                this.ActionBar.Hide();

            // Callers pass parameters as a bundle nested under "BUNDLE_PARAMETERS_KEY" (the same
            // key used when this screen starts other activities); each entry is read as a string.
            // A missing outer or inner bundle leaves the collection empty rather than failing.
            Bundle bundle = this.Intent.Extras;
            NameValueCollection vretval = new NameValueCollection();
            if (bundle?.KeySet() != null)
            {
                var bundleExtras = bundle.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (bundleExtras?.KeySet() != null)
                {
                    foreach (var name in bundleExtras.KeySet())
                    {
                        vretval.Add(name, bundleExtras.GetString(name));
                    }
                }
            }
            // Replaces the default empty collection even when nothing was found, so Parameters is
            // never null after OnCreate.
            this.Parameters = vretval;

            mHomeDesktopLayout = this.FindViewById<LinearLayout>(Resource.Id.mHomeDesktopLayout);

            mLeftBarButtonItem = this.FindViewById<ImageButton>(Resource.Id.mLeftBarButtonItem);
            // Settings icon in the top-left slot; clicking it opens the person centre screen.
            mLeftBarButtonItem.SetScaleType(ImageView.ScaleType.FitCenter);
            mLeftBarButtonItem.SetImageResource(Resource.Drawable.ic_settings_light);
            mLeftBarButtonItem.Click += OnSettingButtonClick;

            mTitle = this.FindViewById<TextView>(Resource.Id.mTitle);
            // Title comes from the localization table and is set again on every
            // DidNavigationButtonUpdate so a language change refreshes it.
            mTitle.Text = LocalizingLanguage.APPLICATION_TITLE;

            // When the top-news title is empty the start section is forced to News; otherwise the
            // indicator keeps its zero default.
            if (string.IsNullOrEmpty(LocalizingLanguage.CHANNEL_TITLE_TOPNEWS))
            {
                m_HomeFragmentIndicator = GarriLioContentSection.News;
            }

            mHeaderLayout = this.FindViewById<LinearLayout>(Resource.Id.mHeaderLayout);
            mHeaderPanel = this.FindViewById<HorizontalScrollView>(Resource.Id.mHeaderPanel);

            // Buttons are only created and wired here; text, colours, sizes and placement are
            // applied later in DidNavigationButtonUpdate.
            mNewsChannelButton = new Button(this) { Tag = (int)GarriLioContentSection.News };
            mNewsChannelButton.Click += OnNewsButtonFired;
            mVideoChannelButton = new Button(this) { Tag = (int)GarriLioContentSection.Video };
            mVideoChannelButton.Click += OnVideoButtonFired;
            mAudioChannelButton = new Button(this) { Tag = (int)GarriLioContentSection.Audio };
            mAudioChannelButton.Click += OnAudioButtonFired;
            mPhotoChannelButton = new Button(this) { Tag = (int)GarriLioContentSection.Photo };
            mPhotoChannelButton.Click += OnPhotoChannelButtonFired;
            mLearnChannelButton = new Button(this) { Tag = (int)GarriLioContentSection.Learn };
            mLearnChannelButton.Click += OnLearnChannelButtonFired;

            // The search icon and the hint-styled input button both open the search screen; the QR
            // button starts the barcode scanner.
            mSearchPanel = this.FindViewById<FrameLayout>(Resource.Id.mSearchPanel);
            mSearchButton = this.FindViewById<ImageButton>(Resource.Id.mSearchButton);
            mSearchButton.Click += OnSearchButtonClick;
            mInputButton = this.FindViewById<Button>(Resource.Id.mInputButton);
            mInputButton.Click += OnInputButtonClick;
            mQRCodeButton = this.FindViewById<ImageButton>(Resource.Id.mQRCodeButton);
            mQRCodeButton.Click += OnQRCodeButtonClick;

            mViewPager = this.FindViewById<ViewPager>(Resource.Id.mViewPager);

            //新闻页
            mNewsChannelWebView = CreateWebView(GarriLioContentSection.News);
            // Each WebView gets its own settings, touch handler and bridge object from
            // CreateWebView.
            mVideoChannelWebView = CreateWebView(GarriLioContentSection.Video);
            mAudioChannelWebView = CreateWebView(GarriLioContentSection.Audio);
            mPhotoChannelWebView = CreateWebView(GarriLioContentSection.Photo);
            mLearnChannelWebView = CreateWebView(GarriLioContentSection.Learn);

            // Add order defines the index each section maps to: 0 News, 1 Video, 2 Audio, 3 Photo,
            // 4 Learn. DidWebViewContentUpdate uses these fixed indexes, so changing the order
            // here breaks that mapping.
            m_WebViews.Add(mNewsChannelWebView);
            m_WebViews.Add(mVideoChannelWebView);
            m_WebViews.Add(mAudioChannelWebView);
            m_WebViews.Add(mPhotoChannelWebView);
            m_WebViews.Add(mLearnChannelWebView);

            // Sized only after the list is filled so there is exactly one flag per page, all
            // starting false.
            mWebViewLoadeds = new bool[m_WebViews.Count];

            // The adapter gets the same list instance, so pager positions and m_WebViews indexes
            // always agree.
            mViewPager.Adapter = new WebViewPagerAdapter(this, m_WebViews);
            mViewPager.SetCurrentItem(0, true);

            // First render: builds the tab row and loads the start section's page, which also
            // marks it as rendered.
            this.DidViewUpdate();
        }

        protected override void OnDestroy()
        {
            // Only delegates to the base class; the WebViews are not released here.
            base.OnDestroy();
        }

        /// <summary>
        /// Re-renders the current section and tabs when connectivity is reported as restored;
        /// disconnect events are ignored.
        /// </summary>
        private void OnCurrentConnectivityChanged(object sender, Plugin.Connectivity.Abstractions.ConnectivityChangedEventArgs e)
        {
            if (e.IsConnected)
                this.DidViewUpdate();
        }

        /// <summary>
        /// Any broadcast action handled by the base activity triggers a full refresh of culture,
        /// tabs and the current page; the action name is not examined.
        /// </summary>
        protected override void OnBoardcast(string actionName)
        {
            this.DidViewUpdate();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Paired with the removal in OnPause, so page-change callbacks only arrive while the
            // activity is in the foreground.
            mViewPager.AddOnPageChangeListener(this);
        }

        internal WebView CurrentWebView
        {
            get
            {
                // Indexes by the integer value of the selected section; see the ordering rule on
                // m_WebViews.
                return m_WebViews[(int)m_HomeFragmentIndicator];
            }
        }

        /// <summary>
        /// Calls the page-side function DidStopMediaCallback() in every WebView that has been
        /// rendered, so any media playing inside a page can stop. Unrendered pages are skipped
        /// because they have no script yet.
        /// </summary>
        internal void DidStopMediaCallback()
        {
            // EvaluateJavascript must run on the UI thread, so the loop is posted there; the
            // method can be called from any thread.
            RuntimeEnvironmentExtension.RunOnUIThread(() => {
                for (int i = 0; i < mWebViewLoadeds.Length; ++i)
                {
                    if (mWebViewLoadeds[i])
                    {
                        if (m_WebViews.Count > i && m_WebViews[i] != null)
                        {
                            string code = "DidStopMediaCallback()";
                            // The result callback is null, so whatever the script returns is
                            // ignored and a page without that function does not affect the others.
                            m_WebViews[i].EvaluateJavascript(code, null);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Builds one page's WebView, filling its parent, tagged with the section's integer value,
        /// with scripting enabled and a bridge object attached.
        /// </summary>
        private WebView CreateWebView(GarriLioContentSection tag)
        {
            WebView _WebView = new WebView(this);
            _WebView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            _WebView.Tag = (int)tag;
            // Lets a horizontal slider inside the page receive swipes that the ViewPager would
            // otherwise take as page changes. On each finger-down the page is asked for the
            // slider's bounds, and if the touch falls inside them the parent is told not to
            // intercept this gesture.
            _WebView.Touch += (object sender, View.TouchEventArgs e) =>
            {
                // Handled stays false so the WebView still processes the touch normally; this
                // handler only adjusts interception.
                e.Handled = false;
                WebView view = (WebView)sender;
                var rawY = e.Event.RawY;
                switch (e.Event.Action)
                {
                    case MotionEventActions.Down:
                        // Clears the static "bounds updated" flag before asking the page for fresh
                        // bounds, so the wait below can tell a new answer from an old one.
                        HomeCSharpObjectBridgeExporter.CurrentSliderBoundUpdateSpin = false;
                        // Asks page script for the slider bounds; the answer is expected to come
                        // back through the static fields on HomeCSharpObjectBridgeExporter.
                        view.EvaluateJavascript("GetSliderBound()", null);
                        // Spins on a pool thread and waits on it, so the touch handler is held
                        // until the flag turns true or 5 seconds pass. On timeout
                        // CurrentSliderBound can still hold the value from an earlier touch, since
                        // it is static and not cleared here.
                        Task.Factory.StartNew(() =>
                        {
                            var latestStart = DateTime.Now;
                            while (true)
                            {
                                if (HomeCSharpObjectBridgeExporter.CurrentSliderBoundUpdateSpin)
                                    break;
                                if ((DateTime.Now - latestStart).TotalSeconds >= 5)
                                    break;
                            }
                        }).Wait();

                        // With no bounds ever reported the interception setting is left as it was.
                        if (HomeCSharpObjectBridgeExporter.CurrentSliderBound != null)
                        {
                            DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();
                            int[] location = new int[2];
                            ((WebView)sender).GetLocationOnScreen(location);
                            // Page bounds are in CSS pixels, so they are scaled by display density
                            // and shifted by the WebView's on-screen Y to compare with the raw
                            // touch Y. Example: Top 100, Bottom 300, density 3, WebView at screen
                            // Y 200 gives top 500 and bottom 1100, so a touch at rawY 800 is
                            // inside.
                            float top = (float)(HomeCSharpObjectBridgeExporter.CurrentSliderBound.Top * displayMetrics.Density + location[1]);
                            float bottom = (float)(HomeCSharpObjectBridgeExporter.CurrentSliderBound.Bottom * displayMetrics.Density + location[1]);
                            float height = (float)(HomeCSharpObjectBridgeExporter.CurrentSliderBound.Height() * displayMetrics.Density);
                            // Both bounds are exclusive; a touch exactly on an edge counts as
                            // outside and the pager may take the gesture.
                            if (rawY > top && rawY < bottom)
                            {
                                ((ViewGroup)sender).RequestDisallowInterceptTouchEvent(true);
                            }
                            else
                            {
                                ((ViewGroup)sender).RequestDisallowInterceptTouchEvent(false);
                            }
                        }
                        break;
                }
            };

            WebSettings settings = _WebView.Settings;
            // Scripting is required: every page is generated HTML that calls back through
            // CSharpObjectBridge and receives calls such as GetSliderBound() and
            // DidStopMediaCallback().
            settings.JavaScriptEnabled = true;
            settings.BuiltInZoomControls = false;
            settings.UseWideViewPort = true;
            settings.SetSupportMultipleWindows(true);
            settings.JavaScriptCanOpenWindowsAutomatically = true;
            settings.LightTouchEnabled = true;
            settings.LoadWithOverviewMode = true;
            settings.AllowContentAccess = true;
            settings.AllowFileAccess = true;
            settings.AllowFileAccessFromFileURLs = true;
            settings.AllowUniversalAccessFromFileURLs = true;

            settings.DatabaseEnabled = true;
            settings.DomStorageEnabled = true;

            settings.LoadsImagesAutomatically = true;
            settings.SetSupportZoom(true);
            settings.DomStorageEnabled = true;
            settings.BlockNetworkImage = false;
            settings.BlockNetworkLoads = false;
            // Mixed content is allowed so an https page can still load http resources; it is set
            // once here and again under the Lollipop check below.
            settings.MixedContentMode = MixedContentHandling.AlwaysAllow;
            settings.LoadWithOverviewMode = true;
            // NoCache makes each load fetch network resources again instead of reusing the HTTP
            // cache.
            settings.CacheMode = CacheModes.NoCache;

            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
                settings.MixedContentMode = MixedContentHandling.AlwaysAllow;

            settings.SetPluginState(WebSettings.PluginState.On);
            settings.DatabaseEnabled = true;
            settings.SetAppCacheEnabled(true);
            // The app cache limit is 1024 * 1024 * 8 = 8,388,608 bytes.
            settings.SetAppCacheMaxSize(1024 * 1024 * 8);

            // Exposes a bridge object to page script under the global name CSharpObjectBridge;
            // each WebView gets its own bridge instance bound to this controller.
            _WebView.AddJavascriptInterface(new HomeCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
            return _WebView;
        }

        /// <summary>
        /// Back from the home screen finishes the activity and then ends the whole process, so the
        /// app exits instead of returning to any earlier screen.
        /// </summary>
        public override void OnBackPressed()
        {
            this.Finish();
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

        /// <summary>
        /// Opens the person centre screen with an empty parameter bundle under the shared
        /// "BUNDLE_PARAMETERS_KEY" key.
        /// </summary>
        public void OnSettingButtonClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(PersonCenterViewController));
            intent.PutExtra("BUNDLE_PARAMETERS_KEY", new Bundle());
            this.StartActivity(intent);
        }

        /// <summary>
        /// Shows a full-screen popup offering to switch language. Its icon depends on the stored
        /// "language" preference; mCancelButton toggles between "ZH" and "MN" and refreshes the
        /// screen, while mCloseIButton only dismisses.
        /// </summary>
        private void OnChangingLanguageButtonClick(object sender, EventArgs e)
        {
            LayoutInflater inflater = (LayoutInflater)Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService);
            View customView = inflater.Inflate(Resource.Layout.ChangeLanguageModalDialogLayout, null);
            PopupWindow popupWindow = new PopupWindow(customView, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            // Focusable plus a transparent background drawable lets the popup take input and be
            // dismissed by touches outside it.
            popupWindow.Focusable = true;
            popupWindow.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            popupWindow.OutsideTouchable = true;

            Button cancelButton = customView.FindViewById<Button>(Resource.Id.mCancelButton);
            // Any stored value other than "ZH" (case-insensitive) switches to "ZH"; "ZH" switches
            // to "MN". For example "zh" becomes "MN".
            cancelButton.Click += (object o, EventArgs args) =>
            {
                string code = (string)PreferenceShelfManager.Instance.Get("language");
                if (code.Equals("ZH", StringComparison.InvariantCultureIgnoreCase))
                    BusinessClient.DidChangeLanguage("MN");
                else
                    BusinessClient.DidChangeLanguage("ZH");
                // Refresh runs before dismissing so the new language is applied to the title, tabs
                // and current page while the popup is still up.
                this.DidViewUpdate();
                popupWindow.Dismiss();
            };

            ImageButton closeIButton = customView.FindViewById<ImageButton>(Resource.Id.mCloseIButton);
            closeIButton.Click += (object o, EventArgs args) =>
            {
                popupWindow.Dismiss();
            };

            Bitmap bitmap = null;
            // Convert.ToString turns a missing preference into an empty string, which selects the
            // Mongolian icon branch.
            if (Convert.ToString(PreferenceShelfManager.Instance.Get("language")).Equals("ZH", StringComparison.InvariantCultureIgnoreCase))
            {
                bitmap = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.changelanguage_to_chinese);
            }
            else
            {
                bitmap = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.changelanguage_to_mongol);
            }

            ImageView icon = customView.FindViewById<ImageView>(Resource.Id.mIcon);
            icon.SetImageBitmap(bitmap);

            TextView titleTextView = customView.FindViewById<TextView>(Resource.Id.mTitle);
            titleTextView.Text = LocalizingLanguage.CAPTION_CHANGE_LANGUAGE_TITLE;

            TextView subjectTitleTextView = customView.FindViewById<TextView>(Resource.Id.mSubjectTitle);
            subjectTitleTextView.Text = LocalizingLanguage.CAPTION_CHANGE_LANGUAGE_SUBJECT;

            // Shown centred over the root layout with no offset.
            popupWindow.ShowAtLocation(mHomeDesktopLayout, GravityFlags.Center, 0, 0);
        }

        /// <summary>
        /// Renders the page for the given section into its WebView and marks it as rendered. With
        /// no internet access a network-failure page goes into the current section's WebView
        /// instead, and the rendered flag is left unchanged.
        /// </summary>
        public void DidWebViewContentUpdate(GarriLioContentSection section)
        {
            string menucode = string.Empty;
            switch (section)
            {
                case GarriLioContentSection.News:
                    menucode = LocalizingLanguage.MENU_ID_NEWS;
                    break;
                case GarriLioContentSection.Video:
                    menucode = LocalizingLanguage.MENU_ID_VIDEO;
                    break;
                case GarriLioContentSection.Audio:
                    menucode = LocalizingLanguage.MENU_ID_AUDIO;
                    break;
                case GarriLioContentSection.Photo:
                    menucode = LocalizingLanguage.MENU_ID_PHOTO;
                    break;
                case GarriLioContentSection.Learn:
                    menucode = LocalizingLanguage.MENU_ID_LEARN;
                    break;
            }

            // Uses the Xamarin.Essentials connectivity state; any state other than full Internet
            // access, including limited or local-only networks, counts as offline.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                // The failure page is placed into the WebView of the selected section rather than
                // the one passed in; callers in this class always pass the selected section, so
                // the two match.
                this.DidLoadNetworkFailView(this, m_WebViews[(int)m_HomeFragmentIndicator], new NameValueCollection());
                return;
            }

            //主页
            switch (section)
            {
                case GarriLioContentSection.News:
                    // Each section writes to its fixed slot in m_WebViews; these indexes must
                    // match the add order in OnCreate.
                    this.DidLoadNewsFragmentView(this, m_WebViews[0], new NameValueCollection());
                    break;
                case GarriLioContentSection.Video:
                    this.DidLoadVideoFragmentView(this, m_WebViews[1], new NameValueCollection());
                    break;
                case GarriLioContentSection.Audio:
                    this.DidLoadAudioFragmentView(this, m_WebViews[2], new NameValueCollection());
                    break;
                case GarriLioContentSection.Photo:
                    this.DidLoadPhotoFragmentView(this, m_WebViews[3], new NameValueCollection());
                    break;
                case GarriLioContentSection.Learn:
                    this.DidLoadLearnFragmentView(this, m_WebViews[4], new NameValueCollection());
                    break;
            }

            // Marked only after a load was started, so the next tab switch or swipe to this
            // section will not render it again; DidViewUpdate reloads the current section
            // regardless of this flag.
            mWebViewLoadeds[(int)section] = true;
        }

        /// <summary>
        /// 网络访问失败
        /// </summary>
        /// <param name="context"></param>
        /// <param name="webView"></param>
        private void DidLoadNetworkFailView(HomeViewController context, WebView webView, NameValueCollection parameters)
        {
            //任务线程
            Task.Run(() =>
            {
                // The failure page is generated on a pool thread and only the WebView load is sent
                // back to the UI thread. If generation throws, the error is logged and nothing is
                // loaded, so the WebView keeps whatever it showed before.
                string fPage = string.Empty;
                try
                {
                    NetworkFailView lastView = new NetworkFailView();
                    fPage = lastView.GenerateString();
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    return;
                }

                RuntimeEnvironmentExtension.RunOnUIThread(() =>
                {
                    BusinessHybridWebViewClient.LoadDataWithBaseURL(context, webView, "file:///android_asset/baseurls/", fPage, "text/html", "UTF-8", null);
                });
            });
        }

        /// <summary>
        /// Rebuilds the channel tab row for the current language and selection, scrolls the
        /// selected tab into view, shows the search bar only for News and re-attaches the bridge to
        /// the current WebView. All work is posted to the UI thread.
        /// </summary>
        public void DidNavigationButtonUpdate()
        {
            this.RunOnUiThread(() =>
            {
                DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();

                // Registers a fresh bridge object on the current WebView under the same name used
                // in CreateWebView; Android makes an added interface visible to script from the
                // next page load.
                this.CurrentWebView.AddJavascriptInterface(new HomeCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");

                mTitle.Text = LocalizingLanguage.APPLICATION_TITLE;

                // All buttons are removed and re-added in a fixed order, so the row order is
                // always News, Video, Audio, Photo, Learn whatever the selection.
                mHeaderLayout.RemoveAllViews();

                // Margins are raw pixels while the height is in dp: at density 3 each button is 44
                // * 3 = 132 pixels tall and side margins stay 15 pixels.
                int tempMargin = 15;
                int tempTopMargin = 0;
                int tempButtonHeight = (int)(44 * displayMetrics.Density);

                mNewsChannelButton.Text = LocalizingLanguage.CHANNEL_TITLE_NEWS;
                // The selected tab uses the theme colour and the rest a fixed grey of RGB 102,
                // 102, 102.
                mNewsChannelButton.SetTextColor(m_HomeFragmentIndicator == GarriLioContentSection.News ? RuntimeEnvironmentExtension.THEME_COLOR : Color.Rgb(102, 102, 102));
                mNewsChannelButton.SetBackgroundResource(Resource.Drawable.tab_item);
                // A blank title collapses the button to zero width, leaving only its 15-pixel
                // margins on each side; a non-blank title sizes the button to its text.
                if (string.IsNullOrWhiteSpace(LocalizingLanguage.CHANNEL_TITLE_NEWS))
                {
                    mNewsChannelButton.LayoutParameters = new LinearLayout.LayoutParams(0, tempButtonHeight) { TopMargin = tempTopMargin, LeftMargin = tempMargin, RightMargin = tempMargin };
                }
                else
                {
                    mNewsChannelButton.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, tempButtonHeight) { TopMargin = tempTopMargin };
                }
                mHeaderLayout.AddView(mNewsChannelButton);

                mVideoChannelButton.Text = LocalizingLanguage.CHANNEL_TITLE_VIDEO;
                mVideoChannelButton.SetTextColor(m_HomeFragmentIndicator == GarriLioContentSection.Video ? RuntimeEnvironmentExtension.THEME_COLOR : Color.Rgb(102, 102, 102));
                mVideoChannelButton.SetBackgroundResource(Resource.Drawable.tab_item);
                if (string.IsNullOrWhiteSpace(LocalizingLanguage.CHANNEL_TITLE_VIDEO))
                {
                    mVideoChannelButton.LayoutParameters = new LinearLayout.LayoutParams(0, tempButtonHeight) { TopMargin = tempTopMargin, LeftMargin = tempMargin, RightMargin = tempMargin };
                }
                else
                {
                    mVideoChannelButton.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, tempButtonHeight) { TopMargin = tempTopMargin };
                }
                mHeaderLayout.AddView(mVideoChannelButton);

                mAudioChannelButton.Text = LocalizingLanguage.CHANNEL_TITLE_AUDIO;
                mAudioChannelButton.SetTextColor(m_HomeFragmentIndicator == GarriLioContentSection.Audio ? RuntimeEnvironmentExtension.THEME_COLOR : Color.Rgb(102, 102, 102));
                mAudioChannelButton.SetBackgroundResource(Resource.Drawable.tab_item);
                if (string.IsNullOrWhiteSpace(LocalizingLanguage.CHANNEL_TITLE_AUDIO))
                {
                    mAudioChannelButton.LayoutParameters = new LinearLayout.LayoutParams(0, tempButtonHeight) { TopMargin = tempTopMargin, LeftMargin = tempMargin, RightMargin = tempMargin };
                }
                else
                {
                    mAudioChannelButton.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, tempButtonHeight) { TopMargin = tempTopMargin };
                }
                mHeaderLayout.AddView(mAudioChannelButton);

                mPhotoChannelButton.Text = LocalizingLanguage.CHANNEL_TITLE_PHOTO;
                mPhotoChannelButton.SetTextColor(m_HomeFragmentIndicator == GarriLioContentSection.Photo ? RuntimeEnvironmentExtension.THEME_COLOR : Color.Rgb(102, 102, 102));
                mPhotoChannelButton.SetBackgroundResource(Resource.Drawable.tab_item);
                if (string.IsNullOrWhiteSpace(LocalizingLanguage.CHANNEL_TITLE_PHOTO))
                {
                    mPhotoChannelButton.LayoutParameters = new LinearLayout.LayoutParams(0, tempButtonHeight) { TopMargin = tempTopMargin, LeftMargin = tempMargin, RightMargin = tempMargin };
                }
                else
                {
                    mPhotoChannelButton.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, tempButtonHeight) { TopMargin = tempTopMargin };
                }
                mHeaderLayout.AddView(mPhotoChannelButton);

                mLearnChannelButton.Text = LocalizingLanguage.CHANNEL_TITLE_LEARN;
                mLearnChannelButton.SetTextColor(m_HomeFragmentIndicator == GarriLioContentSection.Learn ? RuntimeEnvironmentExtension.THEME_COLOR : Color.Rgb(102, 102, 102));
                mLearnChannelButton.SetBackgroundResource(Resource.Drawable.tab_item);
                if (string.IsNullOrWhiteSpace(LocalizingLanguage.CHANNEL_TITLE_LEARN))
                {
                    mLearnChannelButton.LayoutParameters = new LinearLayout.LayoutParams(0, tempButtonHeight) { TopMargin = tempTopMargin, LeftMargin = tempMargin, RightMargin = tempMargin };
                }
                else
                {
                    mLearnChannelButton.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, tempButtonHeight) { TopMargin = tempTopMargin };
                }
                mHeaderLayout.AddView(mLearnChannelButton);

                // Only the selected tab gets the selected background; the others keep the plain
                // tab_item set above.
                switch (m_HomeFragmentIndicator)
                {
                    case GarriLioContentSection.News:
                        mNewsChannelButton.SetBackgroundResource(Resource.Drawable.tab_item_selected);
                        // Scrolls only when the selected button is partly outside the visible
                        // window. Example: ScrollX 0, panel width 1080, button spanning 1000 to
                        // 1200 is cut off on the right, so the panel scrolls to x = 1000, placing
                        // the button at the left edge.
                        if (mNewsChannelButton.Left < mHeaderPanel.ScrollX || mNewsChannelButton.Right > mHeaderPanel.ScrollX + mHeaderPanel.Width)
                        {
                            mHeaderPanel.ScrollTo(mNewsChannelButton.Left, mNewsChannelButton.Top);
                        }
                        // The search bar is shown only on News; the other sections hide it and
                        // DidLayout then collapses its height.
                        mSearchPanel.Visibility = ViewStates.Visible;
                        this.DidLayout();
                        break;
                    case GarriLioContentSection.Video:
                        mVideoChannelButton.SetBackgroundResource(Resource.Drawable.tab_item_selected);
                        if (mVideoChannelButton.Left < mHeaderPanel.ScrollX || mVideoChannelButton.Right > mHeaderPanel.ScrollX + mHeaderPanel.Width)
                        {
                            mHeaderPanel.ScrollTo(mVideoChannelButton.Left, mVideoChannelButton.Top);
                        }
                        mSearchPanel.Visibility = ViewStates.Invisible;
                        this.DidLayout();
                        break;
                    case GarriLioContentSection.Audio:
                        mAudioChannelButton.SetBackgroundResource(Resource.Drawable.tab_item_selected);
                        if (mAudioChannelButton.Left < mHeaderPanel.ScrollX || mAudioChannelButton.Right > mHeaderPanel.ScrollX + mHeaderPanel.Width)
                        {
                            mHeaderPanel.ScrollTo(mAudioChannelButton.Left, mAudioChannelButton.Top);
                        }
                        mSearchPanel.Visibility = ViewStates.Invisible;
                        this.DidLayout();
                        break;
                    case GarriLioContentSection.Photo:
                        mPhotoChannelButton.SetBackgroundResource(Resource.Drawable.tab_item_selected);
                        if (mPhotoChannelButton.Left < mHeaderPanel.ScrollX || mPhotoChannelButton.Right > mHeaderPanel.ScrollX + mHeaderPanel.Width)
                        {
                            mHeaderPanel.ScrollTo(mPhotoChannelButton.Left, mPhotoChannelButton.Top);
                        }
                        mSearchPanel.Visibility = ViewStates.Invisible;
                        this.DidLayout();
                        break;
                    case GarriLioContentSection.Learn:
                        mLearnChannelButton.SetBackgroundResource(Resource.Drawable.tab_item_selected);
                        if (mLearnChannelButton.Left < mHeaderPanel.ScrollX || mLearnChannelButton.Right > mHeaderPanel.ScrollX + mHeaderPanel.Width)
                        {
                            mHeaderPanel.ScrollTo(mLearnChannelButton.Left, mLearnChannelButton.Top);
                        }
                        mSearchPanel.Visibility = ViewStates.Invisible;
                        this.DidLayout();
                        break;
                }
            });
        }

        /// <summary>
        /// Full refresh: resolves the culture from the runtime and the stored "language"
        /// preference, pushes any change to the localize service, then rebuilds the tabs and
        /// reloads the current section's page.
        /// </summary>
        public void DidViewUpdate()
        {
            this.CurrentActiveCultureInfo = RuntimeEnvironment.GetCurrentCultureInfo();
            // A stored culture name overrides the runtime culture; an empty or missing value keeps
            // the runtime culture.
            string cultureName = (string)PreferenceShelfManager.Instance.Get("language");
            if (!string.IsNullOrEmpty(cultureName))
            {
                CultureInfo otherCulture = CultureInfo.GetCultureInfo(cultureName);
                if (otherCulture != null)
                {
                    // The localize service is only told when the culture name actually differs, so
                    // repeated refreshes with the same language skip SetLocale.
                    if (!otherCulture.Name.Equals(this.CurrentActiveCultureInfo.Name))
                    {
                        this.CurrentActiveCultureInfo = otherCulture;

                        ILocalizeService localizeService = BackstageServiceFactory.GetBackstageService<ILocalizeService>();
                        if (localizeService != null)
                        {
                            localizeService.SetLocale(this.CurrentActiveCultureInfo);
                        }
                    }
                }
            }

            // Tabs first, then content: the tab update is posted to the UI thread, and content
            // then renders for the section already in m_HomeFragmentIndicator.
            this.DidNavigationButtonUpdate();
            this.DidWebViewContentUpdate(m_HomeFragmentIndicator);
        }

        /// <summary>
        /// Makes the search bar's space follow its visibility: Invisible still reserves layout
        /// space, so the height is forced to 0 when hidden and to 60dp when shown.
        /// </summary>
        public void DidLayout()
        {
            if (mSearchPanel.Visibility != ViewStates.Visible)
            {
                var searchViewLayoutParameters = mSearchPanel.LayoutParameters;
                searchViewLayoutParameters.Height = 0;
                mSearchPanel.LayoutParameters = searchViewLayoutParameters;
            }
            else
            {
                var searchViewLayoutParameters = mSearchPanel.LayoutParameters;
                // 60dp converted to pixels, for example 120 pixels at density 2 or 180 at density
                // 3.
                searchViewLayoutParameters.Height = (int)(60f * this.Resources.DisplayMetrics.Density);
                mSearchPanel.LayoutParameters = searchViewLayoutParameters;
            }

            // Caption of the search input button, refreshed on every layout pass so a language
            // change reaches it.
            mInputButton.Text = LocalizingLanguage.CAPTION_HOT_CONTENT;
        }

        /// <summary>
        /// Maps the selected section to its localized menu id.
        /// </summary>
        public string GetGarriLioMenuCode()
        {
            switch (m_HomeFragmentIndicator)
            {
                case GarriLioContentSection.News:
                    return LocalizingLanguage.MENU_ID_NEWS;
                case GarriLioContentSection.Video:
                    return LocalizingLanguage.MENU_ID_VIDEO;
                case GarriLioContentSection.Audio:
                    return LocalizingLanguage.MENU_ID_AUDIO;
                case GarriLioContentSection.Photo:
                    return LocalizingLanguage.MENU_ID_PHOTO;
                case GarriLioContentSection.Learn:
                    return LocalizingLanguage.MENU_ID_LEARN;
            }

            // Any section value not listed above falls back to the News menu id.
            return LocalizingLanguage.MENU_ID_NEWS;
        }

        /// <summary>
        /// Renders the top-news page and loads it straight into the given WebView. Unlike the News,
        /// Video, Audio and Photo loaders, the final load is not posted to the UI thread, so this
        /// must be called on the UI thread.
        /// </summary>
        public bool DidLoadTopNewsFragmentView(Activity context, WebView webView, NameValueCollection parameters)
        {
            // Display metrics are captured on the calling thread and passed into the model built
            // on the pool thread.
            DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();

            string fPage = string.Empty;
            //任务线程
            var asyncTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    // Each loader builds the same model and differs only in its menu id and view
                    // class. A missing profile account name becomes an empty string, and a missing
                    // token is replaced by a fixed default token string. ContentSection is taken
                    // from the selected section, not from the page being rendered.
                    IndexViewModel model = new IndexViewModel
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = displayMetrics,
                        My = ProfileShelfManager.Instance.My,
                        GarriLioLanguageCode = LocalizingLanguage.LANGUAGE_ID,
                        GarriLioMenuCode = LocalizingLanguage.MENU_ID_TOPNEWS,
                        AccountName = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName) ? string.Empty : ProfileShelfManager.Instance.My.AccountName,
                        BaseUrlsPath = "file:///android_asset/baseurls/",
                        Token = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.Token) ? "DEFAULT_ACCESS_TOKEN_PLACEHOLDER" : ProfileShelfManager.Instance.My.Token,
                        ContentSection = ((int)m_HomeFragmentIndicator).ToString(),
                        IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
                        TwoLetterISOLanguageName = PreferenceShelfManager.Instance.Get("language"),
                    };

                    TopNewsFragmentView lastView = new TopNewsFragmentView { Model = model };
                    fPage = lastView.GenerateString();
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    return;
                }
            }, TaskCreationOptions.LongRunning);
            // Blocks the caller until rendering finishes, so the method returns only after fPage
            // is final; if rendering threw, the error was logged and fPage is still empty when it
            // is loaded.
            asyncTask.Wait();

            // Loaded with the shared asset base URL so relative asset references in the generated
            // page resolve.
            BusinessHybridWebViewClient.LoadDataWithBaseURL(context, webView, "file:///android_asset/baseurls/", fPage, "text/html", "UTF-8", null);
            return true;
        }

        /// <summary>
        /// Renders the News page on a long-running task, waits for it, then posts the WebView load
        /// to the UI thread, so the caller may be on any thread but is still held until rendering
        /// ends.
        /// </summary>
        public bool DidLoadNewsFragmentView(Activity context, WebView webView, NameValueCollection parameters)
        {
            DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();

            string fPage = string.Empty;
            //任务线程
            var asyncTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    IndexViewModel model = new IndexViewModel
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = displayMetrics,
                        My = ProfileShelfManager.Instance.My,
                        GarriLioLanguageCode = LocalizingLanguage.LANGUAGE_ID,
                        GarriLioMenuCode = LocalizingLanguage.MENU_ID_NEWS,
                        AccountName = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName) ? string.Empty : ProfileShelfManager.Instance.My.AccountName,
                        BaseUrlsPath = "file:///android_asset/baseurls/",
                        Token = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.Token) ? "DEFAULT_ACCESS_TOKEN_PLACEHOLDER" : ProfileShelfManager.Instance.My.Token,
                        ContentSection = ((int)m_HomeFragmentIndicator).ToString(),
                        IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
                        TwoLetterISOLanguageName = PreferenceShelfManager.Instance.Get("language"),
                    };

                    NewsFragmentView lastView = new NewsFragmentView { Model = model };
                    fPage = lastView.GenerateString();
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    return;
                }
            }, TaskCreationOptions.LongRunning);
            // The wait ensures fPage holds the finished HTML, or stays empty after a logged
            // failure, before the load closure captures it.
            asyncTask.Wait();

            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                BusinessHybridWebViewClient.LoadDataWithBaseURL(context, webView, "file:///android_asset/baseurls/", fPage, "text/html", "UTF-8", null);
            });
            return true;
        }

        /// <summary>
        /// 视频渠道
        /// </summary>
        /// <param name="context"></param>
        /// <param name="webView"></param>
        public bool DidLoadVideoFragmentView(Activity context, WebView webView, NameValueCollection parameters)
        {
            // Same flow as the News loader with the video menu id and VideoFragmentView: render on
            // a long-running task, wait, then post the load to the UI thread.
            DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();

            string fPage = string.Empty;
            //任务线程
            var asyncTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    IndexViewModel model = new IndexViewModel
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = displayMetrics,
                        My = ProfileShelfManager.Instance.My,
                        GarriLioLanguageCode = LocalizingLanguage.LANGUAGE_ID,
                        GarriLioMenuCode = LocalizingLanguage.MENU_ID_VIDEO,
                        AccountName = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName) ? string.Empty : ProfileShelfManager.Instance.My.AccountName,
                        BaseUrlsPath = "file:///android_asset/baseurls/",
                        Token = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.Token) ? "DEFAULT_ACCESS_TOKEN_PLACEHOLDER" : ProfileShelfManager.Instance.My.Token,
                        ContentSection = ((int)m_HomeFragmentIndicator).ToString(),
                        IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
                        TwoLetterISOLanguageName = PreferenceShelfManager.Instance.Get("language"),
                    };

                    VideoFragmentView lastView = new VideoFragmentView { Model = model };
                    fPage = lastView.GenerateString();
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    return;
                }
            }, TaskCreationOptions.LongRunning);
            asyncTask.Wait();

            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                BusinessHybridWebViewClient.LoadDataWithBaseURL(context, webView, "file:///android_asset/baseurls/", fPage, "text/html", "UTF-8", null);
            });
            return true;
        }

        /// <summary>
        /// 音频渠道
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="webView">Web view.</param>
        public bool DidLoadAudioFragmentView(Activity context, WebView webView, NameValueCollection parameters)
        {
            // Same flow as the News loader with the audio menu id and AudioFragmentView; the load
            // is posted to the UI thread.
            DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();

            string fPage = string.Empty;
            //任务线程
            var asyncTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    IndexViewModel model = new IndexViewModel()
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = displayMetrics,
                        My = ProfileShelfManager.Instance.My,
                        GarriLioLanguageCode = LocalizingLanguage.LANGUAGE_ID,
                        GarriLioMenuCode = LocalizingLanguage.MENU_ID_AUDIO,
                        AccountName = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName) ? string.Empty : ProfileShelfManager.Instance.My.AccountName,
                        BaseUrlsPath = "file:///android_asset/baseurls/",
                        Token = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.Token) ? "DEFAULT_ACCESS_TOKEN_PLACEHOLDER" : ProfileShelfManager.Instance.My.Token,
                        ContentSection = ((int)m_HomeFragmentIndicator).ToString(),
                        IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
                        TwoLetterISOLanguageName = PreferenceShelfManager.Instance.Get("language"),
                    };

                    AudioFragmentView lastView = new AudioFragmentView { Model = model };
                    fPage = lastView.GenerateString();
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    return;
                }
            }, TaskCreationOptions.LongRunning);
            asyncTask.Wait();

            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                BusinessHybridWebViewClient.LoadDataWithBaseURL(context, webView, "file:///android_asset/baseurls/", fPage, "text/html", "UTF-8", null);
            });
            return true;
        }

        /// <summary>
        /// 图片渠道
        /// </summary>
        /// <param name="context"></param>
        /// <param name="webView"></param>
        public bool DidLoadPhotoFragmentView(Activity context, WebView webView, NameValueCollection parameters)
        {
            // Same flow as the News loader with the photo menu id and PhotoFragmentView; the load
            // is posted to the UI thread.
            DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();

            string fPage = string.Empty;
            //任务线程
            var asyncTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    IndexViewModel model = new IndexViewModel
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = displayMetrics,
                        My = ProfileShelfManager.Instance.My,
                        GarriLioLanguageCode = LocalizingLanguage.LANGUAGE_ID,
                        GarriLioMenuCode = LocalizingLanguage.MENU_ID_PHOTO,
                        AccountName = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName) ? string.Empty : ProfileShelfManager.Instance.My.AccountName,
                        BaseUrlsPath = "file:///android_asset/baseurls/",
                        Token = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.Token) ? "DEFAULT_ACCESS_TOKEN_PLACEHOLDER" : ProfileShelfManager.Instance.My.Token,
                        ContentSection = ((int)m_HomeFragmentIndicator).ToString(),
                        IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
                        TwoLetterISOLanguageName = PreferenceShelfManager.Instance.Get("language"),
                    };

                    PhotoFragmentView lastView = new PhotoFragmentView { Model = model };
                    fPage = lastView.GenerateString();
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    return;
                }
            }, TaskCreationOptions.LongRunning);
            asyncTask.Wait();

            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                BusinessHybridWebViewClient.LoadDataWithBaseURL(context, webView, "file:///android_asset/baseurls/", fPage, "text/html", "UTF-8", null);
            });
            return true;
        }

        /// <summary>
        /// 使馆渠道
        /// </summary>
        /// <param name="context"></param>
        /// <param name="webView"></param>
        public bool DidLoadEmbassyFragmentView(Activity context, WebView webView, NameValueCollection parameters)
        {
            // Renders the embassy page with the embassy menu id. Like the top-news loader it loads
            // directly on the calling thread, so it must run on the UI thread.
            DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();

            string fPage = string.Empty;
            //任务线程
            var asyncTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    IndexViewModel model = new IndexViewModel
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = displayMetrics,
                        My = ProfileShelfManager.Instance.My,
                        GarriLioLanguageCode = LocalizingLanguage.LANGUAGE_ID,
                        GarriLioMenuCode = LocalizingLanguage.MENU_ID_EMBASSY,
                        AccountName = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName) ? string.Empty : ProfileShelfManager.Instance.My.AccountName,
                        BaseUrlsPath = "file:///android_asset/baseurls/",
                        Token = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.Token) ? "DEFAULT_ACCESS_TOKEN_PLACEHOLDER" : ProfileShelfManager.Instance.My.Token,
                        ContentSection = ((int)m_HomeFragmentIndicator).ToString(),
                        IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
                        TwoLetterISOLanguageName = PreferenceShelfManager.Instance.Get("language"),
                    };

                    EmbassyFragmentView lastView = new EmbassyFragmentView { Model = model };
                    fPage = lastView.GenerateString();
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    return;
                }
            }, TaskCreationOptions.LongRunning);
            asyncTask.Wait();

            BusinessHybridWebViewClient.LoadDataWithBaseURL(context, webView, "file:///android_asset/baseurls/", fPage, "text/html", "UTF-8", null);
            return true;
        }

        /// <summary>
        /// 学习渠道
        /// </summary>
        /// <param name="context"></param>
        /// <param name="webView"></param>
        public bool DidLoadLearnFragmentView(Activity context, WebView webView, NameValueCollection parameters)
        {
            // Renders the Learn page, adding the URL of the media item currently playing so the
            // page can reflect it. Like the top-news loader the final load is not posted, so this
            // must run on the UI thread, which is where DidWebViewContentUpdate calls it from.
            DisplayParameter displayMetrics = RuntimeEnvironmentExtension.GetDisplayParameter();

            string fPage = string.Empty;
            //任务线程
            var asyncTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    // The queue's current URL is read first with ?. and then kept only while the
                    // player is playing, loading or buffering; any other status, including paused
                    // or stopped, clears it to empty.
                    string currentAudioUrl = CrossMediaManager.Current.MediaQueue.Current?.Url;
                    switch (CrossMediaManager.Current.Status)
                    {
                        case MediaPlayerStatus.Playing:
                        case MediaPlayerStatus.Loading:
                        case MediaPlayerStatus.Buffering:
                            if (!string.IsNullOrEmpty(CrossMediaManager.Current.MediaQueue.Current.Url))
                            {
                                currentAudioUrl = CrossMediaManager.Current.MediaQueue.Current.Url;
                            }
                            break;
                        default:
                            currentAudioUrl = string.Empty;
                            break;
                    }

                    IndexViewModel model = new IndexViewModel
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = displayMetrics,
                        My = ProfileShelfManager.Instance.My,
                        GarriLioLanguageCode = LocalizingLanguage.LANGUAGE_ID,
                        GarriLioMenuCode = LocalizingLanguage.MENU_ID_LEARN,
                        AccountName = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName) ? string.Empty : ProfileShelfManager.Instance.My.AccountName,
                        BaseUrlsPath = "file:///android_asset/baseurls/",
                        Token = string.IsNullOrEmpty(ProfileShelfManager.Instance.My.Token) ? "DEFAULT_ACCESS_TOKEN_PLACEHOLDER" : ProfileShelfManager.Instance.My.Token,
                        ContentSection = ((int)m_HomeFragmentIndicator).ToString(),
                        CurrentAudioUrl = currentAudioUrl,
                        IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
                        TwoLetterISOLanguageName = PreferenceShelfManager.Instance.Get("language"),
                    };

                    LearnFragmentView lastView = new LearnFragmentView { Model = model };
                    fPage = lastView.GenerateString();
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    return;
                }
            }, TaskCreationOptions.LongRunning);
            asyncTask.Wait();

            BusinessHybridWebViewClient.LoadDataWithBaseURL(context, webView, "file:///android_asset/baseurls/", fPage, "text/html", "UTF-8", null);
            return true;
        }

        /// <summary>
        /// Tab handler shared in shape by all five channels: stop page media, select the section,
        /// move the pager, rebuild the tabs and render the page only the first time the section is
        /// shown.
        /// </summary>
        private void OnLearnChannelButtonFired(object sender, EventArgs e)
        {
            // Media is stopped in every rendered page before switching, so audio or video from the
            // page being left does not keep playing.
            this.DidStopMediaCallback();

            m_HomeFragmentIndicator = GarriLioContentSection.Learn;
            // When the position changes, the pager reports it through OnPageSelected, which
            // repeats the tab update and first-time load; that method sets the rendered flag, so
            // the check below skips a second render.
            mViewPager.SetCurrentItem((int)GarriLioContentSection.Learn, true);

            this.DidNavigationButtonUpdate();
            if (!mWebViewLoadeds[(int)m_HomeFragmentIndicator])
            {
                this.DidWebViewContentUpdate(m_HomeFragmentIndicator);
                // Set here as well, so the flag is true even when DidWebViewContentUpdate showed
                // the offline page; that section is then not retried by tab switches, only by
                // DidViewUpdate.
                mWebViewLoadeds[(int)m_HomeFragmentIndicator] = true;
            }
        }

        /// <summary>
        /// Photo tab: same sequence as the Learn tab handler with the Photo section.
        /// </summary>
        private void OnPhotoChannelButtonFired(object sender, EventArgs e)
        {
            this.DidStopMediaCallback();

            m_HomeFragmentIndicator = GarriLioContentSection.Photo;
            mViewPager.SetCurrentItem((int)GarriLioContentSection.Photo, true);

            this.DidNavigationButtonUpdate();
            if (!mWebViewLoadeds[(int)m_HomeFragmentIndicator])
            {
                this.DidWebViewContentUpdate(m_HomeFragmentIndicator);
                mWebViewLoadeds[(int)m_HomeFragmentIndicator] = true;
            }
        }

        /// <summary>
        /// Audio tab: same sequence as the Learn tab handler with the Audio section.
        /// </summary>
        private void OnAudioButtonFired(object sender, EventArgs e)
        {
            this.DidStopMediaCallback();

            m_HomeFragmentIndicator = GarriLioContentSection.Audio;
            mViewPager.SetCurrentItem((int)GarriLioContentSection.Audio, true);

            this.DidNavigationButtonUpdate();
            if (!mWebViewLoadeds[(int)m_HomeFragmentIndicator])
            {
                this.DidWebViewContentUpdate(m_HomeFragmentIndicator);
                mWebViewLoadeds[(int)m_HomeFragmentIndicator] = true;
            }
        }

        /// <summary>
        /// Video tab: same sequence as the Learn tab handler with the Video section.
        /// </summary>
        private void OnVideoButtonFired(object sender, EventArgs e)
        {
            this.DidStopMediaCallback();

            m_HomeFragmentIndicator = GarriLioContentSection.Video;
            mViewPager.SetCurrentItem((int)GarriLioContentSection.Video, true);

            this.DidNavigationButtonUpdate();
            if (!mWebViewLoadeds[(int)m_HomeFragmentIndicator])
            {
                this.DidWebViewContentUpdate(m_HomeFragmentIndicator);
                mWebViewLoadeds[(int)m_HomeFragmentIndicator] = true;
            }
        }

        /// <summary>
        /// News tab: same sequence as the Learn tab handler with the News section.
        /// </summary>
        private void OnNewsButtonFired(object sender, EventArgs e)
        {
            this.DidStopMediaCallback();

            m_HomeFragmentIndicator = GarriLioContentSection.News;
            mViewPager.SetCurrentItem((int)GarriLioContentSection.News, true);

            this.DidNavigationButtonUpdate();
            if (!mWebViewLoadeds[(int)m_HomeFragmentIndicator])
            {
                this.DidWebViewContentUpdate(m_HomeFragmentIndicator);
                mWebViewLoadeds[(int)m_HomeFragmentIndicator] = true;
            }
        }

        /// <summary>
        /// On leaving the foreground, native playback is stopped if it is active, every rendered
        /// page is told to stop its media, and the page listener added in OnResume is removed.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();

            MediaPlayerStatus status = CrossMediaManager.Current.Status;
            switch (status)
            {
                case MediaPlayerStatus.Playing:
                case MediaPlayerStatus.Loading:
                case MediaPlayerStatus.Buffering:
                    // Only playing, loading or buffering states are stopped; a paused or stopped
                    // player is left as it is.
                    CrossMediaManager.Current.Stop();
                    break;
            }
            this.DidStopMediaCallback();
            // Must mirror the AddOnPageChangeListener in OnResume, or each resume would register
            // this activity again and page callbacks would fire more than once.
            mViewPager.RemoveOnPageChangeListener(this);
        }

        /// <summary>
        /// Opens the search screen with an empty parameter bundle under the shared key.
        /// </summary>
        private void OnSearchButtonClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(SearchViewController));
            intent.PutExtra("BUNDLE_PARAMETERS_KEY", new Bundle());
            this.StartActivity(intent);
        }

        /// <summary>
        /// The input button is only a tap target; it opens the same search screen as the search
        /// icon instead of taking text here.
        /// </summary>
        private void OnInputButtonClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(SearchViewController));
            intent.PutExtra("BUNDLE_PARAMETERS_KEY", new Bundle());
            this.StartActivity(intent);
        }

        /// <summary>
        /// Scans a QR code with ZXing using a custom overlay, and opens the result in the URL
        /// screen when it is a web address. async void is the event-handler form, so exceptions
        /// from the scan are not returned to any caller.
        /// </summary>
        private async void OnQRCodeButtonClick(object sender, EventArgs e)
        {
            MobileBarcodeScanner FScanner = new MobileBarcodeScanner();
            var FScannerOptions = new MobileBarcodeScanningOptions()
            {
                PossibleFormats = new List<ZXing.BarcodeFormat> { ZXing.BarcodeFormat.QR_CODE },
                UseNativeScanning = true
            };

            // The custom overlay supplies its own cancel and torch buttons, wired back to the
            // scanner's Cancel and ToggleTorch.
            FScanner.UseCustomOverlay = true;
            FScanner.CustomOverlay = new CustomOverlayViewController(this)
            {
                OnCancel = () => FScanner.Cancel(),
                OnTorch = () => FScanner.ToggleTorch()
            };

            // Awaits the scan, which ends with a result or with null when it is cancelled.
            var Result = await FScanner.Scan(FScannerOptions);
            if (Result == null || !Result.Text.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            var FUrl = Result.Text;
            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                NameValueCollection v_Collection = new NameValueCollection();
                v_Collection.Add("url", FUrl);
                // A fixed title for the URL screen, passed with the scanned URL through the same
                // "BUNDLE_PARAMETERS_KEY" convention that OnCreate reads.
                v_Collection.Add("title", "Үр дүнг хайх");
                Intent intent = new Intent(this, typeof(URLViewController));
                intent.PutExtra("BUNDLE_PARAMETERS_KEY", v_Collection.ToBundle());
                this.StartActivity(intent);
            });
        }

        /// <summary>
        /// Width in pixels that the text would take when drawn with the view's current paint,
        /// including its typeface and size.
        /// </summary>
        public float GetTextWidth(TextView view, string text)
        {
            TextPaint p = view.Paint;
            return p.MeasureText(text);
        }

        /// <summary>
        /// Last pager position for which OnPageScrolled issued its extra media-stop call; -1 means
        /// none, so the next scroll callback always counts as a change.
        /// </summary>
        private int m_LatestPageIndex = -1;
        /// <summary>
        /// Set by OnPageSelected so the very next OnPageScrolled callback skips its position
        /// tracking once.
        /// </summary>
        private bool m_IsPageSelected = false;
        /// <summary>
        /// Pager callback for a newly selected page, from a swipe or from SetCurrentItem in a tab
        /// handler. The position is cast straight to a section, so pager positions must equal
        /// section values.
        /// </summary>
        public void OnPageSelected(int position)
        {
            // Resets tracking so the next position reported while scrolling counts as new.
            this.m_LatestPageIndex = -1;

            this.m_IsPageSelected = true;
            this.m_HomeFragmentIndicator = (GarriLioContentSection)position;
            this.DidNavigationButtonUpdate();
            // Same first-time-only rendering rule as the tab handlers; swiping back to a rendered
            // page keeps its current content.
            if (!mWebViewLoadeds[(int)m_HomeFragmentIndicator])
            {
                this.DidWebViewContentUpdate(m_HomeFragmentIndicator);
                mWebViewLoadeds[(int)m_HomeFragmentIndicator] = true;
            }
        }

        /// <summary>
        /// Any change of scroll state (idle, dragging or settling) resets tracking.
        /// </summary>
        public void OnPageScrollStateChanged(int state)
        {
            this.m_LatestPageIndex = -1;
        }

        /// <summary>
        /// Tells every rendered page to stop media on each scroll callback. When the reported
        /// position changes it sends one more stop, except on the first callback after a selection,
        /// which only clears the flag.
        /// </summary>
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            this.DidStopMediaCallback();
            if (this.m_IsPageSelected)
            {
                this.m_IsPageSelected = false;
                return;
            }
            // Example: callbacks for positions 0, 0, 1 in a row with tracking at -1 give an extra
            // stop for the first 0 and for the 1, but not for the second 0.
            if (this.m_LatestPageIndex != position)
            {
                this.m_LatestPageIndex = position;
                this.DidStopMediaCallback();
            }
        }

        /// <summary>
        /// Pager adapter over the fixed WebView list: it never creates pages, only attaches and
        /// detaches the existing WebViews, so their loaded content and scroll position survive
        /// being swiped out of range.
        /// </summary>
        private class WebViewPagerAdapter : PagerAdapter
        {
            private readonly HomeViewController m_Controller;
            private readonly List<WebView> m_WebViews = new List<WebView>();

            public WebViewPagerAdapter(HomeViewController controller, List<WebView> views)
            {
                this.m_Controller = controller;
                // Keeps the caller's list instance, so the adapter and controller share one list.
                this.m_WebViews = views;
            }

            public override int Count
            {
                get
                {
                    return m_WebViews.Count;
                }
            }

            public override bool IsViewFromObject(View view, Java.Lang.Object o)
            {
                // Each page's key object is its WebView itself (see InstantiateItem), so identity
                // comparison finds the page.
                return view == o;
            }

            public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object o)
            {
                // Only detaches the WebView from the pager; the instance stays in the list with
                // its content for reuse.
                container.RemoveView(m_WebViews[position]);
            }

            public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
            {
                // The page title is the WebView's tooltip text.
                return new Java.Lang.String(m_WebViews[position].TooltipText);
            }

            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                // Attaches the existing WebView for this position and returns it as the page key
                // matched in IsViewFromObject.
                WebView w = m_WebViews[position];
                container.AddView(w);
                return w;
            }
        }
    }
}
