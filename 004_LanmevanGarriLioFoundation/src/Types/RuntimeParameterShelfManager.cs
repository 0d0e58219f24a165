/*
 * Keeps runtime key/value parameters in the Shelf's array and looks them up by key, ignoring case
 * under the invariant culture. Add and Remove each copy the array into a list, drop every entry
 * whose key matches, store the new array back and call Save, whose result decides what they
 * return. Get scans in order and returns the first matching value. The generic BackstageObject
 * overloads forward only RuntimeParameter instances to the key-based methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lanmevan.GarriLio.Foundation.Types
{
    public class RuntimeParameterShelfManager : ShelfManager
    {
        public const string CURRENT_AUDIO_URL = "current_audio_url";
        private static RuntimeParameterShelfManager m_Instance;
        public static RuntimeParameterShelfManager Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    lock (typeof(RuntimeParameterShelfManager))
                    {
                        m_Instance = new RuntimeParameterShelfManager();
                    }
                }
                return m_Instance;
            }
        }

        private Backstage.ServiceFactory.ILoggingBackstageService m_Log = Backstage.ServiceFactory.BackstageServiceFactory.GetBackstageService<Backstage.ServiceFactory.ILoggingBackstageService>();

        /// <summary>
        /// Get, Add and Remove all treat a null Datas as empty.
        /// </summary>
        public RuntimeParameterShelf Shelf { get; set; } = new RuntimeParameterShelf();

        private static object m_Locker = new object();

        protected RuntimeParameterShelfManager()
        {
            Reload();
        }

        public override bool Reload()
        {
            return true;
        }

        public override bool Save()
        {
            return true;
        }

        public bool Remove(int id)
        {
            return false;
        }

        public override int Add(BackstageObject section)
        {
            // Any other section type is rejected with -1.
            if (section is RuntimeParameter)
                return Add((RuntimeParameter)section);
            return -1;
        }

        /// <summary>
        /// Returns an empty string both for a missing key and for a null Datas, so callers cannot
        /// tell either case from an empty stored value.
        /// </summary>
        public string Get(string key)
        {
            if (this.Shelf?.Datas == null)
                return string.Empty;
            foreach(RuntimeParameter rp in this.Shelf.Datas)
            {
                // we dont use ToLower or ToUpper due to accuracy reason.
                if (rp.Key.Equals(key, StringComparison.InvariantCultureIgnoreCase))
                    return rp.Value;
            }
            return string.Empty;
        }

        public int Add(string key, string value)
        {
            return Add(new RuntimeParameter()
            {
                Key = key,
                Value = value
            });
        }

        public int Add(RuntimeParameter section)
        {
            if (section == null)
                return -1;
            // Removing matches first keeps keys unique: with Datas [a, b], adding "A" drops a,
            // appends to give [b, A] and returns 1.
            List<RuntimeParameter> parameters = new List<RuntimeParameter>(this.Shelf.Datas ?? new RuntimeParameter[] { });
            for (int i = parameters.Count - 1; i >= 0; i--)
            {
                // we dont use ToLower or ToUpper due to accuracy reason.
                if (parameters[i].Key.Equals(section.Key, StringComparison.InvariantCultureIgnoreCase))
                {
                    parameters.RemoveAt(i);
                }
            }
            parameters.Add(section);
            this.Shelf.Datas = parameters.ToArray();
            // The returned index is the new entry's position, which is always last, or -1 if Save
            // reports failure.
            if (Save())
                return parameters.Count - 1;
            else
                return -1;
        }
        
        public override bool Remove(BackstageObject section)
            => (section is RuntimeParameter) && Remove(((RuntimeParameter)section).Key);

        /// <summary>
        /// A null or empty key returns false without touching the shelf; otherwise the result is
        /// Save's, even when no entry matched.
        /// </summary>
        public bool Remove(string key)
        {
            if (string.IsNullOrEmpty(key))
                return false;
            List<RuntimeParameter> parameters = new List<RuntimeParameter>(this.Shelf.Datas ?? new RuntimeParameter[] { });
            for (int i = parameters.Count - 1; i >= 0; i--)
            {
                // we dont use ToLower or ToUpper due to accuracy reason.
                if (parameters[i].Key.Equals(key, StringComparison.InvariantCultureIgnoreCase))
                {
                    parameters.RemoveAt(i);
                }
            }
            this.Shelf.Datas = parameters.ToArray();
            return Save();
        }


        public override void Dispose()
        {
        }

        public override bool Remove(Guid id)
        {
            return false;
        }
    }
}
