using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;

namespace GarriLio.Backstage.ServiceFactory
{
    /// <summary>
    /// This class will track the error and send reports to Microsoft App Center.
    /// </summary>
    /// <seealso cref="Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService" />
    public class LoggingBackstageService : Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService
    {
        /// <summary>
        /// Gets the name that associates to this <see cref="Lanmevan.GarriLio.Backstage.ServiceFactory.IBackstageService" />
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name => "Logging Service";

        /// <summary>
        /// Errors the specified tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="err">The error.</param>
        public void Error(string tag, Exception err)
        {
            // The tag travels to App Center as a custom property so reports can be filtered by the
            // caller that raised them.
            var props = new Dictionary<string, string>
            {
                { "Tag", tag }
            };
            // A null tag is stored as a null property value.
            Crashes.TrackError(err, props);
        }

        /// <summary>
        /// Errors the specified tag.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="err">The error.</param>
        public void Error(string tag, string err)
        {
            var props = new Dictionary<string, string>
            {
                { "Tag", tag }
            };
            // Plain-text errors are wrapped in an exception because the crash reporter only tracks
            // exceptions.
            Crashes.TrackError(new ApplicationException(err), props);
        }
    }
}
