/*
 * Keeps one shared user profile in memory and stores it as JSON in my.json under the documents
 * folder's baseurls/config directory. The single instance starts with a blank Profile, replaces it
 * from disk through Reload, and then initializes the account on whichever profile resulted. Login,
 * logout and head-image changes edit My in memory or write files on disk, and only Save writes the
 * profile back. Reads and writes of the file share a static lock, and failures are logged and
 * reported as false rather than thrown.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;

namespace Lanmevan.GarriLio.Foundation
{
    public class ProfileShelfManager : ShelfManager
    {
        public const string LIST_NAME = "my.json";
        public const string DEFAULT_HEAD_PORTRAIT_NAME = "head_portrait.jpg";
        /// <summary>
        /// Get the cache path where cached file was stored
        /// </summary>
        public static readonly string CACHE_PATH =  Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "baseurls", "config");
        /// <summary>
        /// Static, so file access is serialized across the whole process, although the JSON
        /// conversion runs outside the lock.
        /// </summary>
        private static object m_Locker = new object();
        private string m_MyShelfPath;
        public string ConfigPath { get { return m_MyShelfPath; } }

        public static ProfileShelfManager Instance { get; } = new ProfileShelfManager();

        public Profile My { get; set; }

        private bool m_Disposed;

        public string GenericProfileLocation => Path.Combine(m_MyShelfPath, "profile_generic.jpg");
        public string HeadPortraitFileLocation => Path.Combine(m_MyShelfPath, DEFAULT_HEAD_PORTRAIT_NAME);

        private ProfileShelfManager()
        {
            // initialize shelf
            m_MyShelfPath = Path.Combine(BaseUrlsPath, CONFIG_PATH);

            My = new Profile();

            // Must run before InitializeUserAccount so that call sees the loaded profile; if
            // loading fails, the blank profile stays in place.
            Reload();

            My.InitializeUserAccount();
        }

        ~ProfileShelfManager()
        {
            this.Dispose(false);
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only marks the instance as disposed; a second call returns at once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (m_Disposed)
                return;
            m_Disposed = true;
        }

        public override bool Reload()
        {
            string targetFile = Path.Combine(m_MyShelfPath, LIST_NAME);
            try
            {
                Profile configuration = null;
                string p = String.Empty;
                lock (m_Locker)
                {
                    // A missing file or folder throws here, which leaves My unchanged and makes
                    // Reload return false.
                    p = File.ReadAllText(targetFile, Encoding.UTF8);
                }
                configuration = JsonConvert.DeserializeObject<Profile>(p);

                // If the file holds the JSON literal null or is empty, deserialization gives null
                // and a blank profile is used instead.
                My = configuration ?? new Profile();

                return true;
            }
            catch (Exception ex)
            {
                m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        public override bool Save()
        {
            string targetFile = Path.Combine(m_MyShelfPath, LIST_NAME);
            try
            {
                string p = JsonConvert.SerializeObject(My);
                lock (m_Locker)
                {
                    string directoryPath = Path.GetDirectoryName(targetFile);
                    if (!Directory.Exists(directoryPath))
                    {
                        // A failed directory creation is only logged; the write below then throws
                        // and Save returns false.
                        try
                        {
                            Directory.CreateDirectory(directoryPath);
                        }
                        catch (Exception ex)
                        {
                            m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                        }
                    }
                    File.WriteAllText(targetFile, p, Encoding.UTF8);
                }

                return true;
            }
            catch (Exception ex)
            {
                m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        /// <summary>
        /// Sections do not apply to the profile, so these overrides leave My untouched and return
        /// fixed values.
        /// </summary>
        public override bool Remove(Guid id)
        {
            return false;
        }

        public override int Add(BackstageObject section)
        {
            return 0;
        }

        public override bool Remove(BackstageObject section)
        {
            return true;
        }
        
        public bool SetLogin()
        {
            // Without an account name nothing changes and false is returned.
            if (string.IsNullOrEmpty(My.AccountName))
                return false;
            My.Token = IdentityTokenHelper.GetToken(My.AccountName);
            My.IsLogin = true;
            return true;
        }

        /// <summary>
        /// Changes stay in memory only until Save is called.
        /// </summary>
        public void SetLogout()
        {
            My.AccountName = string.Empty;
            My.NickName = string.Empty;
            My.HeadPortraitFileName = DEFAULT_HEAD_PORTRAIT_NAME;
            My.IsLogin = false;
        }

        public bool UpdateRemoteHeadImage(string url)
        {
            bool result = false;
            using(WebClient wc = new WebClient())
            {
                try
                {
                    // Overwrites the head portrait file in the shelf folder; any download error is
                    // logged and yields false.
                    wc.DownloadFile(url, HeadPortraitFileLocation);
                    result = true;
                }
                catch (Exception ex)
                {
                    m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                }
            }

            return result;
        }
    }
}
