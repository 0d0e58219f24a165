// Stand-in for Plugin.DeviceInfo (CrossDeviceInfo): describes the device that the Android stand-in plays
// (Android.OS.Build). The id is stable for this machine; the app version is the versionName of the app's
// AndroidManifest.xml beside the program.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.DeviceInfo.Abstractions
{
    public enum Platform { Unknown, Android, iOS, Windows }

    public interface IDeviceInfo
    {
        string Id { get; }
        string Manufacturer { get; }
        string Model { get; }
        Platform Platform { get; }
        string Version { get; }
        string AppVersion { get; }
    }
}

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        public static IDeviceInfo Current { get; } = new DeviceInfoImplementation();
    }

    public class DeviceInfoImplementation : IDeviceInfo
    {
        string m_Id, m_AppVersion;

        /// <summary>
        /// 16 hex digits, as Android's ANDROID_ID, taken from this machine's name.
        /// </summary>
        public string Id => m_Id ??= Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName))).Substring(0, 16).ToLowerInvariant();

        public string Manufacturer => Android.OS.Build.Manufacturer;

        public string Model => Android.OS.Build.Model;

        public Platform Platform => Platform.Android;

        public string Version => Android.OS.Build.VERSION.Release;

        public string AppVersion
        {
            get
            {
                if (m_AppVersion == null)
                {
                    var manifest = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");
                    XNamespace android = "http://schemas.android.com/apk/res/android";
                    m_AppVersion = (File.Exists(manifest) ? (string)XDocument.Load(manifest).Root?.Attribute(android + "versionName") : null) ?? "1.0";
                }
                return m_AppVersion;
            }
        }
    }
}
