/*
 * Shows a font-size picker as a generated HTML page in a WebView. OnCreate copies intent
 * parameters and registers FontSizeCSharpObjectBridgeExporter as CSharpObjectBridge. Each resume
 * renders FontSizeView with the stored "font_size" preference and loads it. The page reports a new
 * size back through the bridge, which saves the same preference and finishes this activity.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using com.GarriLio.DravoRia.Localizations;
using Newtonsoft.Json;
using System.Collections.Specialized;
using com.GarriLio.DravoRia.Types;
using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using com.GarriLio.DravoRia.Views;
using JArray = Newtonsoft.Json.Linq.JArray;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Java.Interop;
using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Controllers
{
	[Activity(Label = "FontSizeViewController", Theme = "@style/MainTheme")]
	public class FontSizeViewController : BaseActivity, IDidViewUpdateDelegate
	{
		private ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
		internal WebView mWebView;
		/// <summary>
		/// Initialised so it is never null, then replaced in OnCreate by the values from the intent
		/// bundle.
		/// </summary>
		public NameValueCollection Parameters { get; set; } = new NameValueCollection();
		private ImageButton mLeftBarButtonItem;
		private TextView mTitle;
		private ImageButton mRightBarButtonItem;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Window.RequestFeature(WindowFeatures.NoTitle);
			if ((int)Build.VERSION.SdkInt >= 21)
			{
				Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
				Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
				Window.SetStatusBarColor(Color.Transparent);
			}
			SetContentView(Resource.Layout.BrowserViewController);
			if (ActionBar != null)
				ActionBar.Hide();
			var FIntent = Intent.Extras;
			var FIntentNS = new System.Collections.Specialized.NameValueCollection();
			if (FIntent?.KeySet() != null)
			{
				// Uses the same nested-bundle format as the comment screen: entries sit under the
				// literal key "BUNDLE_PARAMETERS_KEY" and each is read as a string.
				var FIntentBundle = FIntent.GetBundle("BUNDLE_PARAMETERS_KEY");
				if (FIntentBundle?.KeySet() != null)
				{
					foreach (var FKey in FIntentBundle.KeySet())
						FIntentNS.Add(FKey, FIntentBundle.GetString(FKey));
				}
			}
			Parameters = FIntentNS;
			mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.LeftBarButtonItem);
			mLeftBarButtonItem.Click += delegate { Finish(); };
			mTitle = FindViewById<TextView>(Resource.Id.TitleTextView);
			mTitle.TextAlignment = TextAlignment.Gravity;
			mTitle.Text = LocalizingLanguage.TITLE_FONT_SIZE;
			mWebView = FindViewById<WebView>(Resource.Id.WebView);
			mWebView.Settings.JavaScriptEnabled = true;
			mWebView.Settings.BuiltInZoomControls = false;
			mWebView.Settings.UseWideViewPort = true;
			mWebView.Settings.SetSupportMultipleWindows(true);
			mWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
			mWebView.Settings.LightTouchEnabled = true;
			mWebView.Settings.LoadWithOverviewMode = true;
			mWebView.Settings.AllowContentAccess = true;
			mWebView.Settings.AllowFileAccess = true;
			mWebView.Settings.AllowFileAccessFromFileURLs = false;
			mWebView.Settings.AllowUniversalAccessFromFileURLs = false;
			mWebView.Settings.DatabaseEnabled = true;
			mWebView.Settings.DomStorageEnabled = true;
			mWebView.Settings.LoadsImagesAutomatically = true;
			mWebView.Settings.DomStorageEnabled = true;
			mWebView.Settings.BlockNetworkImage = false;
			mWebView.Settings.BlockNetworkLoads = false;
			mWebView.Settings.MixedContentMode = MixedContentHandling.AlwaysAllow;
			mWebView.Settings.DatabaseEnabled = true;
			mWebView.Settings.SetAppCacheEnabled(true);
			mWebView.Settings.SetAppCacheMaxSize(8388608L);
			// Registers the bridge with this activity as both host and delegate. The page's size
			// choice arrives there and closes this screen.
			mWebView.AddJavascriptInterface(new FontSizeCSharpObjectBridgeExporter(this, this), "CSharpObjectBridge");
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Rebuilds the page on each resume so it reflects the stored font size.
			DidViewUpdate();
		}

		protected override void OnPause()
		{
			base.OnPause();
		}

		protected override void OnStop()
		{
			base.OnStop();
		}

		public void DidViewUpdate()
		{
			var _page = new FontSizeModel
			{
				GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
				DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
				FontSize = string.IsNullOrEmpty(PreferenceShelfManager.Instance.Get("font_size")) ? "1" : PreferenceShelfManager.Instance.Get("font_size"),
				IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage(),
			};
			var _view = new FontSizeView();
			_view.Model = _page;
			var FPage = _view.GenerateString();
			var FBaseRequiredImagePath = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);
			// Loading is posted to the main thread, as WebView calls must run there. The HTML is
			// generated before posting.
			MainThread.BeginInvokeOnMainThread(() =>
			{
				// The asset folder is the base URL, so relative paths in the generated page
				// resolve against it.
				BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/", FPage, "text/html", "UTF-8");
			});
		}
	}
}
