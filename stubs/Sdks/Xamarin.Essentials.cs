// Stand-in for the Xamarin.Essentials members that DravoRia calls (off a device the real package throws):
// MainThread (the Android stand-in's UI looper), Connectivity (the network that Plugin.Connectivity's stand-in
// reports), SecureStorage and Preferences.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static bool IsMainThread => Android.OS.Looper.MainLooper.IsCurrentThread;

        /// <summary>
        /// Runs the action at once on the UI thread, else posts it to the UI thread's queue.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
                action();
            else
                new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(action);
        }
    }

    public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }

    /// <summary>
    /// The network as Plugin.Connectivity's stand-in has it (CrossConnectivity.Network).
    /// </summary>
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => Plugin.Connectivity.CrossConnectivity.Current.IsConnected ? NetworkAccess.Internet : NetworkAccess.None;
    }

    /// <summary>
    /// Named only by an alias in the app (no member is called).
    /// </summary>
    public static class Preferences
    {
    }

    /// <summary>
    /// Secure storage: values are kept in one JSON file in the app's files folder (Context.FilesDir of the Android
    /// stand-in, under its data folder).
    /// </summary>
    public static class SecureStorage
    {
        static readonly object s_Lock = new object();

        static string StorePath => Path.Combine(Android.Content.Context.DataDir, "files", ".secure_storage.json");

        static Dictionary<string, string> Load()
        {
            var path = StorePath;
            return File.Exists(path) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>() : new Dictionary<string, string>();
        }

        public static Task<string> GetAsync(string key)
        {
            lock (s_Lock)
                return Task.FromResult(Load().TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            lock (s_Lock)
            {
                var values = Load();
                values[key] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
                File.WriteAllText(StorePath, JsonConvert.SerializeObject(values));
            }
            return Task.CompletedTask;
        }
    }
}
