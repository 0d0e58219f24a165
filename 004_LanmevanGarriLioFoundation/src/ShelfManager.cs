using Lanmevan.GarriLio.Backstage.ServiceFactory;
using System;
using System.IO;

namespace Lanmevan.GarriLio.Foundation
{
    /// <summary>
    /// Base for shelf managers; gives them one shared logger and the documents-based folder paths.
    /// </summary>
    public abstract class ShelfManager : IShelfManager
    {
        protected static ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        protected static string m_DocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        public static string DocumentPath => m_DocumentPath;
        public const string BASE_URLS_PATH = "baseurls";
        public const string CONFIG_PATH = "config";
        /// <summary>
        /// For example, a documents folder "D:\Docs" gives "D:\Docs\baseurls".
        /// </summary>
        public static string BaseUrlsPath { get { return Path.Combine(DocumentPath, BASE_URLS_PATH); } }
        protected ShelfManager()
        {
        }

        /// <summary>
        /// Reload current shelf.
        /// </summary>
        public abstract bool Reload();

        /// <summary>
        /// Save current shelf
        /// </summary>
        public abstract bool Save();

        /// <summary>
        /// Remove a section from current shelf
        /// </summary>
        public abstract bool Remove(Guid id);

        /// <summary>
        /// Add a section to current shelf
        /// </summary>
        /// <param name="section"></param>
        /// <returns>In some cases, the return value might be not the index of new added section</returns>
        public abstract int Add(BackstageObject section);

        /// <summary>
        /// Remove an section from current shelf
        /// </summary>
        /// <param name="section"></param>
        public abstract bool Remove(BackstageObject section);

        /// <summary>
        /// Release all resources used by current shelf manager.
        /// </summary>
        public abstract void Dispose();
    }
}
