// Stand-in for the Xamarin.Essentials members that DravoRia calls (off a device the real package throws).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Secure storage: values are kept in one JSON file in the app's files folder (the Personal folder).
    /// </summary>
    public static class SecureStorage
    {
        static readonly object s_Lock = new object();

        static string StorePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".secure_storage.json");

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
