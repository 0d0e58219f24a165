// Stand-in for Android.Webkit of Mono.Android: a WebView that keeps the loaded URL or HTML and base URL,
// the scripts evaluated on it, its bridge objects and clients. It runs no page script; a followed link goes
// through its WebViewClient's ShouldOverrideUrlLoading.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public enum MixedContentHandling { AlwaysAllow = 0, NeverAllow = 1, CompatibilityMode = 2 }
    public enum CacheModes { Default = -1, Normal = 0, CacheElseNetwork = 1, NoCache = 2, CacheOnly = 3 }

    public partial class WebView : Android.Widget.AbsoluteLayout
    {
        readonly Dictionary<string, Java.Lang.Object> m_Interfaces = new Dictionary<string, Java.Lang.Object>();
        readonly List<string> m_Scripts = new List<string>();

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected WebView(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public WebSettings Settings { get; } = new WebSettings();
        public WebViewClient WebViewClient { get; private set; }
        public WebChromeClient WebChromeClient { get; private set; }
        /// <summary>The URL loaded (LoadUrl), or the history URL or base URL of loaded HTML.</summary>
        public string Url { get; private set; }
        public string BaseUrl { get; private set; }
        /// <summary>The HTML loaded with LoadDataWithBaseURL (null after LoadUrl).</summary>
        public string Html { get; private set; }
        public string Title { get; private set; }
        public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => m_Interfaces;
        public IReadOnlyList<string> EvaluatedScripts { get { lock (m_Scripts) return m_Scripts.ToArray(); } }

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;
        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;
        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName) => m_Interfaces[interfaceName] = obj;
        public void RemoveJavascriptInterface(string name) => m_Interfaces.Remove(name);

        public void LoadUrl(string url) => LoadUrl(url, null);
        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            // Here a javascript: URL is only recorded, with its prefix cut off; Android runs it in
            // the page.
            if (url.StartsWith("javascript:")) { Record(url.Substring(11)); return; }
            Loaded(url, null, null);
        }

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
            => Loaded(historyUrl ?? baseUrl ?? "about:blank", baseUrl, data);

        void Loaded(string url, string baseUrl, string html)
        {
            Url = url;
            BaseUrl = baseUrl;
            Html = html;
            var m = html == null ? null : System.Text.RegularExpressions.Regex.Match(html, "<title>(.*?)</title>", System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            Title = m != null && m.Success ? m.Groups[1].Value.Trim() : url;
            lock (m_Scripts) m_Scripts.Clear();
            var client = WebViewClient;
            // The load is immediate and fetches nothing here, whereas Android loads asynchronously
            // and calls OnPageStarted later.
            client?.OnPageStarted(this, url, null);
            WebChromeClient?.OnProgressChanged(this, 100);
            Post(() => { client?.OnPageFinished(this, url); });
        }

        void Record(string script) { lock (m_Scripts) m_Scripts.Add(script); }

        /// <summary>The script is kept (it is not run); the callback gets "null", the answer of a script with no value.</summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            Record(script);
            if (resultCallback != null) Post(() => resultCallback.OnReceiveValue(new Java.Lang.String("null")));
        }

        /// <summary>The page follows a link: the client's ShouldOverrideUrlLoading decides, else the URL is loaded.</summary>
        public void FollowLink(string url)
        {
            var client = WebViewClient;
            if (client != null && client.ShouldOverrideUrlLoading(this, url)) return;
            LoadUrl(url);
        }

        public void Reload() { if (Url != null) Loaded(Url, BaseUrl, Html); }
        /// <summary>
        /// These three do nothing here; Android clears its cache, or pauses and resumes the page.
        /// </summary>
        public void ClearCache(bool includeDiskFiles) { }
        public void OnPause() { }
        public void OnResume() { }
    }

    public partial class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool LightTouchEnabled { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool AllowContentAccess { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool AllowFileAccessFromFileURLs { get; set; }
        public bool AllowUniversalAccessFromFileURLs { get; set; }
        public bool DatabaseEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool LoadsImagesAutomatically { get; set; }
        public bool BlockNetworkImage { get; set; }
        public bool BlockNetworkLoads { get; set; }
        public MixedContentHandling MixedContentMode { get; set; }
        public CacheModes CacheMode { get; set; }
        /// <summary>
        /// These ignore their argument here, so zoom and multiple-window support change nothing,
        /// unlike Android's setters.
        /// </summary>
        public void SetSupportMultipleWindows(bool support) { }
        public void SetSupportZoom(bool support) { }
        public void SetPluginState(PluginState state) { }
        public void SetAppCacheEnabled(bool flag) { }
        public void SetAppCacheMaxSize(long size) { }

        public sealed partial class PluginState : Java.Lang.Object
        {
            public static readonly PluginState On = new PluginState(), OnDemand = new PluginState(), Off = new PluginState();
        }
    }

    public partial class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }
        protected WebViewClient(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());
        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, IWebResourceRequest request) => null;
        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, string url) => null;
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
    }

    public partial class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient() { }
        public virtual View VideoLoadingProgressView => null;
        public virtual void OnShowCustomView(View view, ICustomViewCallback callback) { }
        public virtual void OnHideCustomView() { }
        public virtual void OnProgressChanged(WebView view, int newProgress) { }

        public partial interface ICustomViewCallback : Android.Runtime.IJavaObject { void OnCustomViewHidden(); }
    }

    public partial interface IWebResourceRequest : Android.Runtime.IJavaObject
    {
        Android.Net.Uri Url { get; }
        string Method { get; }
        bool IsForMainFrame { get; }
        IDictionary<string, string> RequestHeaders { get; }
    }

    public partial class WebResourceResponse : Java.Lang.Object
    {
        public WebResourceResponse(string mimeType, string encoding, System.IO.Stream data) { MimeType = mimeType; Encoding = encoding; Data = data; }
        public string MimeType { get; set; }
        public string Encoding { get; set; }
        public System.IO.Stream Data { get; set; }
    }

    public partial interface IValueCallback : Android.Runtime.IJavaObject { void OnReceiveValue(Java.Lang.Object value); }

    public partial class SslErrorHandler : Java.Lang.Object
    {
        protected SslErrorHandler(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// Does nothing here; in Android it cancels the load that met the certificate error.
        /// </summary>
        public virtual void Cancel() { }
    }

    /// <summary>Marks a method the page's script may call on a bridge object.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed partial class JavascriptInterfaceAttribute : Attribute { }
}

namespace Android.Net.Http
{
    public partial class SslError : Java.Lang.Object
    {
        protected SslError(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public string Url { get; protected set; }
    }
}
