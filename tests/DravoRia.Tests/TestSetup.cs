using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// The app keeps one state per process (the shelves, the activity stack), as on a device: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DravoRia.Tests
{
    /// <summary>
    /// Gives the test run a fresh data folder before anything reads it: the Android stand-in's
    /// ANDROID_DATA_DIR, and HOME inside it
    /// (the shelf managers' Personal folder is $HOME/Documents on Linux, used only when it exists).
    /// </summary>
    static class TestSetup
    {
        [ModuleInitializer]
        internal static void Initialize()
        {
            string data = Path.Combine(Path.GetTempPath(), "dravoria-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(data, "files", "Documents"));
            Environment.SetEnvironmentVariable("ANDROID_DATA_DIR", data);
            Environment.SetEnvironmentVariable("HOME", Path.Combine(data, "files"));
        }
    }
}
