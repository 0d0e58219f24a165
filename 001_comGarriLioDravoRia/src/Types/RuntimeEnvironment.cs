/*
 * Keeps one app-wide instance that holds a GlobalActionParameter, and offers static helpers for
 * storage paths, content types, URL and file-name conversion, and the Wi-Fi-only image setting.
 * Startup must run first, because Instance is null until then. Each later Startup call replaces
 * the instance with a new one that has a fresh parameter object.
 */
using System;
using System.Linq;
using Android.Content;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using System.IO;
using System.Globalization;
using Android.Media;
using GarriLio.Localization;
using Android.OS;
using Java.Lang;
using Plugin.Connectivity;

namespace com.GarriLio.DravoRia.Types
{
    public class RuntimeEnvironment
    {
        #region Field
        public const float BAR_HEIGHT = 0.05f;
        public const string APP_VERSION = "GarriLio.Spanish 1.0";
        public const string HYBRID_SCHEME = "hybrid:";
        public const string BASE_URLS_PATH = "baseurls";
        const string LAUNCHER_IMAGE_FILENAME = "Launcher.png";

        static RuntimeEnvironment m_Instance;
        /// <summary>
        /// Resolved once, when the type is first used. BaseUrlsPath appends "baseurls" to this
        /// path.
        /// </summary>
        static string m_DocumentPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        const string BOOKSHELF_PATH = "bookshelf";
        const string CONFIG_PATH = "config";
        #endregion
        #region Properties 
        public static RuntimeEnvironment Instance
        {
            get { return m_Instance; }
        }

        public static string DocumentPath
        {
            get { return m_DocumentPath; }
        }

        public static string BaseUrlsPath
        {
            get { return Path.Combine(DocumentPath, BASE_URLS_PATH); }
        }

        public GlobalActionParameter GlobalActionParameter { get; set; }
        #endregion
        #region Method 
        ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        private RuntimeEnvironment()
        {
        }

        public static void Startup()
        {
            m_Instance = new RuntimeEnvironment();

            m_Instance.PrepareRuntimeEnvironment();
        }

        public void PrepareRuntimeEnvironment()
        {
            InitializeGlobalActionParameter();
        }

        /// <summary>
        /// Returns null when no localize service is registered.
        /// </summary>
        public static CultureInfo GetCurrentCultureInfo()
        {
            return BackstageServiceFactory.GetBackstageService<ILocalizeService>()?.GetCurrentCultureInfo();
        }

        /// <summary>
        /// Matching ignores case, so ".JPG" gives "image/jpeg". An unlisted extension becomes
        /// "text/" plus everything after its first character, so ".html" gives "text/html".
        /// </summary>
        public static string GetContentType(string extensionName)
        {
            if (string.IsNullOrEmpty(extensionName))
                return string.Empty;

            switch (extensionName.ToLower())
            {
                case ".js": return "text/javascript";
                case ".css": return "text/css";
                case ".png": return "image/png";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case "json": return "application/json";
                default: return "text/" + extensionName.Substring(1);
            }
        }

        private void InitializeGlobalActionParameter()
        {
            GlobalActionParameter parameter = new GlobalActionParameter();

            this.GlobalActionParameter = parameter;
        }

        public static string GetPathUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return string.Empty;

            if (url.IndexOf("://") <= 0)
                return "file://" + url;

            return url;
        }

        /// <summary>
        /// Gives the same result as GetPathUrl for the same input.
        /// </summary>
        public static string GetFileNameUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return string.Empty;

            if (url.IndexOf("://", StringComparison.InvariantCultureIgnoreCase) <= 0)
                return "file://" + url;

            return url;
        }

        public static string GetFileName(string fileNameUrl)
        {
            Uri webUri = new Uri(fileNameUrl);

            return webUri.AbsolutePath;
        }

        public static bool IsLocalUrl(string url)
        {
            return (!string.IsNullOrEmpty(url)) && (url.IndexOf("://") > 0) && (url.StartsWith("file", StringComparison.OrdinalIgnoreCase));
        }

        public static string GetLocalFilename(string url)
        {
            if (!IsLocalUrl(url))
                return string.Empty;

            if (string.IsNullOrEmpty(url))
                return string.Empty;

            var index = url.IndexOf("://");

            if (index < 0)
                return url;

            index += "://".Length;

            return url.Substring(index);
        }

        internal static bool IsDisableShowImage()
        {
            bool isDisableShowImageByOnlyWifi = false;

            // A missing or unparsable "only_wifi" preference leaves this false, so images are
            // shown. When it is true, images are disabled unless a Wi-Fi connection type is
            // reported.
            bool.TryParse(PreferenceShelfManager.Instance.Get("only_wifi"), out isDisableShowImageByOnlyWifi);

            if (!isDisableShowImageByOnlyWifi)
                return false;

            return !CrossConnectivity.Current.ConnectionTypes.Contains(Plugin.Connectivity.Abstractions.ConnectionType.WiFi);
        }
        #endregion
    }
}
