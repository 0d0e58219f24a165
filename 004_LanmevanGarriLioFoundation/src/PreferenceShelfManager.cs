/*
 * Makes the inherited key/value shelf persistent. Reload replaces Shelf with the contents of
 * preference.json, and Save writes Shelf back as JSON after creating the config folder. Only the
 * file access runs under the static file lock; parsing and serializing happen outside it. Both
 * methods log any exception and return false.
 */
using Lanmevan.GarriLio.Foundation.Types;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Lanmevan.GarriLio.Foundation
{
    /// <summary>
    /// The user's preferences: RuntimeParameterShelfManager's key/value shelf, kept as "preference.json" under
    /// the config folder so that it survives a restart.
    /// </summary>
    public class PreferenceShelfManager : RuntimeParameterShelfManager
    {
        public const string LIST_NAME = "preference.json";
        private static readonly object m_FileLocker = new object();

        /// <summary>
        /// Callers must name PreferenceShelfManager.Instance to reach this persistent shelf, since
        /// new hides the base class's Instance member.
        /// </summary>
        public static new PreferenceShelfManager Instance { get; } = new PreferenceShelfManager();

        private static string ShelfFile => Path.Combine(BaseUrlsPath, CONFIG_PATH, LIST_NAME);

        private PreferenceShelfManager()
        {
        }

        public override bool Reload()
        {
            try
            {
                string p;
                lock (m_FileLocker)
                {
                    if (!File.Exists(ShelfFile))
                        return false;
                    p = File.ReadAllText(ShelfFile, Encoding.UTF8);
                }
                // A file holding JSON null gives a fresh, empty shelf instead of a null Shelf.
                Shelf = JsonConvert.DeserializeObject<RuntimeParameterShelf>(p) ?? new RuntimeParameterShelf();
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
                string p = JsonConvert.SerializeObject(Shelf);
                lock (m_FileLocker)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(ShelfFile));
                    File.WriteAllText(ShelfFile, p, Encoding.UTF8);
                }
                return true;
            }
            catch (Exception ex)
            {
                m_Log?.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }
    }
}
