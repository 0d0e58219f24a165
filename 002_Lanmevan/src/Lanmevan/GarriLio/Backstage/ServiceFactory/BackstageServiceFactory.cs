using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Lanmevan.GarriLio.Backstage.ServiceFactory
{
    /// <summary>
    /// Interface for a service that intended to operate in the background
    /// </summary>
    public interface IBackstageService
    {
        /// <summary>
        /// Gets the name that associates to this <see cref="IBackstageService"/>
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; }
    }

    /// <summary>
    /// A simple global-level factory class that centralizes the backstage services
    /// </summary>
    public class BackstageServiceFactory
    {
        /// <summary>
        /// An unique name of a "Backstage Service" of which manages either services or settings
        /// </summary>
        public const string SYSTEM_BACKSTAGE_SERVICE = "System Backstage Service";
        /// <summary>
        /// An unique name of a "Backstage Service" of which controls anything that related to localization
        /// </summary>
        public const string LOCALIZE_SERVICE = "Localize Service";
        /// <summary>
        /// An unique name of a "Backstage Service" for logging
        /// </summary>
        public const string LOGGING_SERVICE = "Logging Service";

        /// <summary>
        /// Storage for the collection of all <see cref="IBackstageService"/>s
        /// </summary>
        protected static ConcurrentDictionary<string, IBackstageService> m_BackstageServiceDictionary = new ConcurrentDictionary<string, IBackstageService>();

        /// <summary>
        /// Gets the <see cref="IBackstageService"/> object by the specified name.
        /// </summary>
        /// <param name="name">The unique name of <see cref="IBackstageService"/> object.</param>
        /// <returns>
        /// The <see cref="IBackstageService"/> object
        /// </returns>
        public static IBackstageService GetBackstageService(string name)
        {
            // A null name makes ContainsKey throw rather than return null.
            if (!m_BackstageServiceDictionary.ContainsKey(name))
            {
                // Callers must treat a missing service as null and use null-conditional calls.
                return null;
            }
            // A service could in principle be removed between the check and this read, but nothing
            // here ever removes entries.
            return m_BackstageServiceDictionary[name];
        }

        /// <summary>
        /// Gets the <see cref="IBackstageService"/> object by the specified name.
        /// </summary>
        /// <param name="name">The unique name of <see cref="IBackstageService"/> object.</param>
        /// <typeparam name="T">The expected Type of <see cref="IBackstageService"/>.</typeparam>
        /// <returns>
        ///  The <see cref="IBackstageService"/> object
        /// </returns>
        public static T GetBackstageService<T>(string name) where T: IBackstageService
        {
            // The cast throws InvalidCastException when the name is registered to a service of
            // another type, and it does not return default. An unknown name gives default(T),
            // which is null for interfaces.
            return m_BackstageServiceDictionary.ContainsKey(name) ? (T)m_BackstageServiceDictionary[name] : default(T);
        }

        /// <summary>
        /// Gets the first <see cref="IBackstageService"/> object with the specified type
        /// </summary>
        /// <typeparam name="T">The expected Type of <see cref="IBackstageService"/>.</typeparam>
        /// <returns>
        /// The <see cref="IBackstageService"/> object
        /// </returns>
        public static T GetBackstageService<T>() where T : IBackstageService
        {
            // The enumeration order of a ConcurrentDictionary is not defined. If two registered
            // services implement T, which one comes back is arbitrary.
            foreach (var pair in m_BackstageServiceDictionary)
            {
                // A match on an interface or base type counts, so asking for
                // ILoggingBackstageService finds any logger implementation.
                if (pair.Value is T)
                {
                    return (T)pair.Value;
                }
            }
            // if couldn't find it in the collection, return null value.
            return default(T);
        }

        /// <summary>
        /// Registers the specified service to this <see cref="BackstageServiceFactory"/> object.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <returns>Returns whether the specified service has been successfully registered</returns>
        public static bool Register(IBackstageService service)
        {
            // Registration returns false for null instead of throwing, so callers see one failure
            // signal.
            if (service == null)
            {
                return false;
            }
            else
            {
                // Names are unique keys. A second service with an existing name is rejected, and
                // the first registration stays.
                return m_BackstageServiceDictionary.TryAdd(service.Name, service);
            }
        }
    }
}
