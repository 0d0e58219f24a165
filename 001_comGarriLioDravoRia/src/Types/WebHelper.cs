using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// Plain HTTP downloads for the pages and the avatar. Errors are logged and give an empty result.
    /// </summary>
    public static class WebHelper
    {
        private static ILoggingBackstageService Log => BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();

        /// <summary>
        /// Gets the page at url as text, decoded by the charset the server names; empty on failure.
        /// </summary>
        public static string GetHtmlString(string url)
        {
            try
            {
                using (HttpClient httpClient = new HttpClient())
                using (HttpResponseMessage response = httpClient.GetAsync(url).GetAwaiter().GetResult())
                {
                    response.EnsureSuccessStatusCode();
                    return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                }
            }
            catch (Exception ex)
            {
                Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Saves the picture at url as the head portrait file in folder and returns the file's full
        /// name; empty when there is no url or the download fails.
        /// </summary>
        public static string DownloadHeadPortraitFile(string url, string folder)
        {
            if (string.IsNullOrEmpty(url))
                return string.Empty;
            try
            {
                byte[] data;
                using (HttpClient httpClient = new HttpClient())
                {
                    data = httpClient.GetByteArrayAsync(url).GetAwaiter().GetResult();
                }
                Directory.CreateDirectory(folder);
                string fileName = Path.Combine(folder, ProfileShelfManager.DEFAULT_HEAD_PORTRAIT_NAME);
                File.WriteAllBytes(fileName, data);
                return fileName;
            }
            catch (Exception ex)
            {
                Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
                return string.Empty;
            }
        }
    }
}
