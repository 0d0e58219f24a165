// Stand-in for Microsoft App Center (Crashes): reports are kept in memory instead of being sent.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        /// <summary>
        /// Every error tracked so far, with its properties, in the order it came.
        /// </summary>
        public static readonly List<(Exception Error, IDictionary<string, string> Properties)> TrackedErrors = new List<(Exception, IDictionary<string, string>)>();

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            lock (TrackedErrors)
                TrackedErrors.Add((exception, properties));
        }
    }
}
