using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Lanmevan.GarriLio.Backstage.ServiceFactory
{
    /// <summary>
    /// A collection of method(s) that help to abstract stuff using GarriLio API
    /// </summary>
    public class GarriLioService
    {
        /// <summary>
        /// Gets the unique token string that using for authenticate API request(s).
        /// </summary>
        public const string TOKEN = "YOUR_API_TOKEN_HERE";

        /// <summary>
        /// Gets the path of the directory to store cache(s).
        /// </summary>
        /// <value>
        /// The cache path.
        /// </value>
        public static readonly string CACHE_PATH;
        
        /// <summary>
        /// This runs once, on first use of the type. A failure to create the folder is logged, and
        /// then the type can still be used.
        /// </summary>
        static GarriLioService()
        {
            // For example, it resolves to the MyDocuments folder followed by
            // "garrilio_service_caches".
            CACHE_PATH = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "garrilio_service_caches");
            if (!Directory.Exists(CACHE_PATH))
            {
                try
                {
                    Directory.CreateDirectory(CACHE_PATH);
                }
                catch (Exception ex)
                {
                    // This logs only if a logger was registered before this type was first
                    // touched. Otherwise the error is dropped.
                    BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
                }
            }
        }

        private const string UUID = "UUID";
        /// <summary>
        /// Gets the unique device identifier from this <see cref="SecureStorage"/>, generate a new one if not.
        /// </summary>
        /// <returns>An unique device identifier</returns>
        public static string GetDeviceUniqueId()
        {
            // This blocks the calling thread on secure storage. A null or empty value means there
            // is no stored identifier yet.
            string value = SecureStorage.GetAsync(UUID).GetAwaiter().GetResult();
            if (string.IsNullOrEmpty(value))
            {
                // Two callers can both pass the emptiness check. Each then generates and stores
                // its own value, and the last write wins.
                lock (typeof(GarriLioService))
                {
                    // The identifier is the first 12 hex characters of a new GUID with the dashes
                    // removed, for example "3f2a9c1b7d4e".
                    value = Guid.NewGuid().ToString().Replace("-", string.Empty).Substring(0, 12);
                    // The store is not awaited, so this value is returned before it has been
                    // persisted.
                    SecureStorage.SetAsync(UUID, value);
                }
            }
            return value;
        }

        /// <summary>
        /// Calls the request to API of GarriLio.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="jsonData">The json data.</param>
        /// <returns>The string value of Json result, return null if error. <br/>Please read log if you intended to find out what had happened</returns>
        public static string CallRequest(string url, string jsonData)
        {
            string uri = url;
            string result = null;

            using (HttpClient httpClient = new HttpClient())
            {
                try
                {
                    // The body is sent as-is with a UTF-8 JSON content type. Its validity is not
                    // checked.
                    var content = new StringContent(jsonData, Encoding.UTF8, "application/json");
                    Task<HttpResponseMessage> response = httpClient.PostAsync(uri, content);
                    // This blocks until the response arrives. Network errors surface as an
                    // AggregateException and are caught below.
                    response.Wait();
                    // Non-success status codes give null without being logged.
                    if (response.Result.IsSuccessStatusCode)
                    {
                        result = response.Result.Content.ReadAsStringAsync().Result;
                    }
                }
                catch (Exception ex)
                {
                    BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(MethodBase.GetCurrentMethod().Name, ex);
                }
            }
            // Return the result, if has any, otherwise with null value.
            return result;
        }
    }
}
