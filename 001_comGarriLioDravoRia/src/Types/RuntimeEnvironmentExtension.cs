using System;
using System.Collections.Specialized;
using System.IO;
using System.Net.Http;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Webkit;
using com.GarriLio.DravoRia.Controllers;
using com.GarriLio.DravoRia.Localizations;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Plugin.DeviceInfo;
using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// App-wide helpers over the platform: the UI thread, the display, alerts, web views, assets
    /// and the device.
    /// </summary>
    public static class RuntimeEnvironmentExtension
    {
        public const string ASSET_URL = "file:///android_asset/";
        public static readonly Color THEME_COLOR = Color.Rgb(0, 102, 204);

        /// <summary>
        /// Runs the action on the UI thread: at once when called there, else posted to it.
        /// </summary>
        public static void RunOnUIThread(Action action)
        {
            MainThread.BeginInvokeOnMainThread(action);
        }

        public static DisplayParameter GetDisplayParameter()
        {
            var metrics = Application.Context.Resources.DisplayMetrics;
            return new DisplayParameter { Density = metrics.Density, DisplayWidthPixels = metrics.WidthPixels, DisplayHeightPixels = metrics.HeightPixels };
        }

        /// <summary>
        /// Shows a message with an OK button over the current screen.
        /// </summary>
        public static void Alert(string title, string message)
        {
            RunOnUIThread(() =>
            {
                var owner = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
                if (owner == null)
                    return;
                new AlertDialog.Builder(owner).SetTitle(title).SetMessage(message).SetPositiveButton(LocalizingLanguage.OK, (sender, e) => { }).Show();
            });
        }

        /// <summary>
        /// The settings every page view shares: scripts, DOM storage, files and wide view port.
        /// </summary>
        public static void InitializeWebView(WebView webView)
        {
            WebSettings settings = webView.Settings;
            settings.JavaScriptEnabled = true;
            settings.DomStorageEnabled = true;
            settings.AllowFileAccess = true;
            settings.LoadsImagesAutomatically = true;
            settings.UseWideViewPort = true;
            settings.LoadWithOverviewMode = true;
        }

        /// <summary>
        /// Decodes the picture at url: a local file (path or file: URL) or a download.
        /// </summary>
        public static Bitmap DidGetBitmapFromUrl(string url)
        {
            string fileName = RuntimeEnvironment.IsLocalUrl(url) ? RuntimeEnvironment.GetLocalFilename(url) : url;
            if (File.Exists(fileName))
                return BitmapFactory.DecodeFile(fileName);
            byte[] data;
            using (HttpClient httpClient = new HttpClient())
            {
                data = httpClient.GetByteArrayAsync(url).GetAwaiter().GetResult();
            }
            return BitmapFactory.DecodeByteArray(data, 0, data.Length);
        }

        /// <summary>
        /// The file that a file: URL names, without query or fragment and unescaped: an asset keeps
        /// its file:///android_asset/ form, any other file becomes a local path.
        /// </summary>
        public static string GetAssetFileNamePath(string url)
        {
            int end = url.IndexOfAny(new[] { '?', '#' });
            string fileUrl = Uri.UnescapeDataString(end >= 0 ? url.Substring(0, end) : url);
            return fileUrl.StartsWith(ASSET_URL, StringComparison.OrdinalIgnoreCase) ? fileUrl : RuntimeEnvironment.GetLocalFilename(fileUrl);
        }

        /// <summary>
        /// Opens an asset named by its file:///android_asset/ URL; null when the app has no such asset.
        /// </summary>
        public static Stream OpenAssetStream(string fileName)
        {
            int index = fileName.IndexOf(ASSET_URL, StringComparison.OrdinalIgnoreCase);
            string assetName = index >= 0 ? fileName.Substring(index + ASSET_URL.Length) : fileName;
            try
            {
                return Application.Context.Assets.Open(assetName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string GetDeviceUniqueId()
        {
            return GarriLioService.GetDeviceUniqueId();
        }

        public static string GetOSVersion()
        {
            return CrossDeviceInfo.Current.Version;
        }

        public static Bundle ToBundle(this NameValueCollection parameters)
        {
            return BusinessHybridWebViewClient.GetBundle(parameters);
        }
    }
}
