// Stand-in for Plugin.MediaManager (CrossMediaManager): audio playback keeps the queued URL and the player's
// status and raises StatusChanged on each change; no sound is played. Play goes to Loading at once and to
// Playing on the UI thread's next turn; Stop goes to Stopped and keeps the URL queued.
using System;
using System.Threading.Tasks;
using Plugin.MediaManager.Abstractions;
using Plugin.MediaManager.Abstractions.Enums;
using Plugin.MediaManager.Abstractions.EventArguments;

namespace Plugin.MediaManager.Abstractions.Enums
{
    public enum MediaPlayerStatus { Stopped, Paused, Playing, Loading, Buffering, Failed }
}

namespace Plugin.MediaManager.Abstractions.EventArguments
{
    public class StatusChangedEventArgs : EventArgs
    {
        public StatusChangedEventArgs(MediaPlayerStatus status) { Status = status; }
        public MediaPlayerStatus Status { get; }
    }
}

namespace Plugin.MediaManager.Abstractions
{
    public interface IMediaFile
    {
        string Url { get; }
    }

    public interface IMediaQueue
    {
        IMediaFile Current { get; }
    }

    public interface IMediaManager
    {
        MediaPlayerStatus Status { get; }
        IMediaQueue MediaQueue { get; }
        Task Play(string url);
        Task Stop();
        event EventHandler<StatusChangedEventArgs> StatusChanged;
    }
}

namespace Plugin.MediaManager
{
    public static class CrossMediaManager
    {
        public static IMediaManager Current { get; } = new MediaManagerImplementation();
    }

    public class MediaManagerImplementation : IMediaManager, IMediaQueue
    {
        sealed class MediaFile : IMediaFile
        {
            public string Url { get; set; }
        }

        public MediaPlayerStatus Status { get; private set; } = MediaPlayerStatus.Stopped;

        public IMediaQueue MediaQueue => this;

        public IMediaFile Current { get; private set; }

        public event EventHandler<StatusChangedEventArgs> StatusChanged;

        public Task Play(string url)
        {
            var file = new MediaFile { Url = url };
            Current = file;
            SetStatus(MediaPlayerStatus.Loading);
            // Playing comes only from this posted step, not from a real player getting ready; a
            // Play or Stop made before it runs changes the file or status, so the step then leaves
            // that newer state alone.
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
            {
                if (Current == file && Status == MediaPlayerStatus.Loading)
                    SetStatus(MediaPlayerStatus.Playing);
            });
            return Task.CompletedTask;
        }

        public Task Stop()
        {
            SetStatus(MediaPlayerStatus.Stopped);
            return Task.CompletedTask;
        }

        void SetStatus(MediaPlayerStatus status)
        {
            if (Status == status)
                return;
            Status = status;
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(status));
        }
    }
}
