// Stand-in for the Umeng analytics SDK (Com.Umeng.Analytics.MobclickAgent): the page sessions it is told of are
// kept in memory instead of being sent; its configuration is taken and not used.
using System.Collections.Generic;
using Android.Content;

namespace Com.Umeng.Analytics
{
    public static class MobclickAgent
    {
        public enum EScenarioType { EUmNormal, EUmGame }

        public class UMAnalyticsConfig
        {
            public UMAnalyticsConfig(Context context, string appKey, string channelId, EScenarioType scenarioType)
            {
            }
        }

        /// <summary>
        /// Every "resume" and "pause" reported so far, with the class name of the context that reported it.
        /// </summary>
        public static readonly List<(string Kind, string Page)> Sessions = new List<(string, string)>();

        public static void StartWithConfigure(UMAnalyticsConfig config)
        {
        }

        public static void OpenActivityDurationTrack(bool open)
        {
        }

        public static void OnResume(Context context) => Record("resume", context);

        public static void OnPause(Context context) => Record("pause", context);

        static void Record(string kind, Context context)
        {
            lock (Sessions)
                Sessions.Add((kind, context?.GetType().FullName));
        }
    }
}
