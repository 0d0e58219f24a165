using System;

namespace Lanmevan.GarriLio.Backstage.ServiceFactory
{
    /// <summary>
    /// Interface for tracking the app event
    /// </summary>
    /// <seealso cref="Lanmevan.GarriLio.Backstage.ServiceFactory.IBackstageService" />
    public interface ILoggingBackstageService : IBackstageService
    {
        /// <summary>
        /// Errors the specified tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="err">The error.</param>
        void Error(string tag, Exception err);

        /// <summary>
        /// Errors the specified tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="err">The error.</param>
        void Error(string tag, string err);
    }
}
