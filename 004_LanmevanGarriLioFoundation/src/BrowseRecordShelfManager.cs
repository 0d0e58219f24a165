/*
 * Keeps the set of article ids the user has read, in memory as a HashSet and on disk as a JSON
 * string array. The singleton loads the file once when it is built. Insert adds an id and rewrites
 * the whole file, while Exists answers from memory. One static lock guards both the set and the
 * file. The base's object-based Add and Remove report failure and do nothing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace Lanmevan.GarriLio.Foundation
{
    /// <summary>
    /// The ids of the articles that the user has read, kept as "browse_record.json" under the config folder.
    /// </summary>
    public class BrowseRecordShelfManager : ShelfManager
    {
        public const string LIST_NAME = "browse_record.json";
        /// <summary>
        /// The lock is static, so it covers the one instance's set as well as the file; Reload
        /// replaces the set under it.
        /// </summary>
        private static readonly object m_Locker = new object();
        private HashSet<string> m_Records = new HashSet<string>();

        public static BrowseRecordShelfManager Instance { get; } = new BrowseRecordShelfManager();

        private static string ShelfFile => Path.Combine(BaseUrlsPath, CONFIG_PATH, LIST_NAME);

        private BrowseRecordShelfManager()
        {
            // A missing or unreadable file leaves the set empty instead of failing construction,
            // because Reload catches the error and returns false.
            Reload();
        }

        public bool Exists(string id)
        {
            lock (m_Locker)
                return id != null && m_Records.Contains(id);
        }

        /// <summary>
        /// Records the id and saves the shelf; an id already recorded is kept once.
        /// </summary>
        public bool Insert(string id)
        {
            if (string.IsNullOrEmpty(id))
                return false;
            lock (m_Locker)
                m_Records.Add(id);
            // Save takes the lock again, so the whole set is written. Its false on a failed write
            // becomes Insert's result, though the id stays in memory.
            return Save();
        }

        public override bool Reload()
        {
            try
            {
                lock (m_Locker)
                {
                    if (!File.Exists(ShelfFile))
                        return false;
                    // A file holding JSON null gives an empty set, and duplicate ids in the file
                    // collapse into one.
                    m_Records = new HashSet<string>(JsonConvert.DeserializeObject<string[]>(File.ReadAllText(ShelfFile, Encoding.UTF8)) ?? new string[0]);
                }
                return true;
            }
            catch (Exception ex)
            {
                m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        public override bool Save()
        {
            try
            {
                lock (m_Locker)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(ShelfFile));
                    File.WriteAllText(ShelfFile, JsonConvert.SerializeObject(m_Records), Encoding.UTF8);
                }
                return true;
            }
            catch (Exception ex)
            {
                m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        public override bool Remove(Guid id) => false;

        public override int Add(BackstageObject section) => -1;

        public override bool Remove(BackstageObject section) => false;

        public override void Dispose()
        {
        }
    }
}
