// Stand-in for Microsoft App Center (AppCenter.Start, Analytics, Crashes): reports are kept in memory instead of
// being sent, where a test can read them.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static bool Enabled { get; private set; } = true;

        /// <summary>
        /// Every event tracked so far (while enabled), with its properties, in the order it came.
        /// </summary>
        public static readonly List<(string Name, IDictionary<string, string> Properties)> TrackedEvents = new List<(string, IDictionary<string, string>)>();

        public static Task SetEnabledAsync(bool enabled)
        {
            Enabled = enabled;
            return Task.CompletedTask;
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!Enabled)
                return;
            lock (TrackedEvents)
                TrackedEvents.Add((name, properties));
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static bool Enabled { get; private set; } = true;

        /// <summary>
        /// Every error tracked so far (while enabled), with its properties, in the order it came.
        /// </summary>
        public static readonly List<(Exception Error, IDictionary<string, string> Properties)> TrackedErrors = new List<(Exception, IDictionary<string, string>)>();

        public static Task SetEnabledAsync(bool enabled)
        {
            Enabled = enabled;
            return Task.CompletedTask;
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (!Enabled)
                return;
            lock (TrackedErrors)
                TrackedErrors.Add((exception, properties));
        }
    }
}
