// Stand-in for Plugin.Media (CrossMedia): the camera takes its picture from the file that DRAVORIA_CAMERA_FILE
// names, the photo gallery from the file that DRAVORIA_GALLERY_FILE names (both read at call time); with none set,
// or no such file, the user is taken to have cancelled (the result is null). The picture is copied into the app's
// external Pictures folder (external/files/Pictures under the Android stand-in's data folder) and scaled as the
// options ask, with SkiaSharp.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using SkiaSharp;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize { Small, Medium, Large, Full, Custom, MaxWidthHeight }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
        public int CustomPhotoSize { get; set; } = 100;
        public int? MaxWidthHeight { get; set; }
        public int CompressionQuality { get; set; } = 100;
        public bool SaveMetaData { get; set; } = true;
    }

    public class StoreCameraMediaOptions : PickMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
        public bool AllowCropping { get; set; }
        public bool SaveToAlbum { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path) { Path = path; }
        public string Path { get; }
    }

    public interface IMedia
    {
        Task<bool> Initialize();
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation : IMedia
    {
        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>
        /// Always true in this stub, whereas the real plugin reports whether the device has a
        /// camera.
        /// </summary>
        public bool IsTakePhotoSupported => true;

        public bool IsPickPhotoSupported => true;

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) =>
            Task.Run(() => Store(Environment.GetEnvironmentVariable("DRAVORIA_CAMERA_FILE"), options, options?.Directory, options?.Name));

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) =>
            Task.Run(() => Store(Environment.GetEnvironmentVariable("DRAVORIA_GALLERY_FILE"), options, null, null));

        /// <summary>
        /// The options' SaveToAlbum, AllowCropping and SaveMetaData are ignored here, while the
        /// real plugin acts on them, for example by copying the photo to the public album.
        /// </summary>
        static MediaFile Store(string source, PickMediaOptions options, string directory, string name)
        {
            if (string.IsNullOrEmpty(source) || !File.Exists(source))
                return null;
            options ??= new PickMediaOptions();

            var folder = Path.Combine(Android.Content.Context.DataDir, "external", "files", "Pictures", directory ?? string.Empty);
            Directory.CreateDirectory(folder);
            name = string.IsNullOrEmpty(name) ? "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + Path.GetExtension(source) : name;
            var path = Path.Combine(folder, name);
            for (int i = 1; File.Exists(path); i++)
                path = Path.Combine(folder, Path.GetFileNameWithoutExtension(name) + "_" + i + Path.GetExtension(name));

            using (var bitmap = SKBitmap.Decode(source))
            {
                double scale = bitmap == null ? 1 : Scale(options, Math.Max(bitmap.Width, bitmap.Height));
                if (scale >= 1)
                {
                    File.Copy(source, path);
                    return new MediaFile(path);
                }
                var info = new SKImageInfo(Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)));
                using (var scaled = bitmap.Resize(info, new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear)))
                using (var stream = File.Create(path))
                {
                    var format = Path.GetExtension(path).Equals(".png", StringComparison.OrdinalIgnoreCase) ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg;
                    scaled.Encode(stream, format, options.CompressionQuality);
                }
            }
            return new MediaFile(path);
        }

        /// <summary>
        /// The factor the options scale a picture by whose longer side is <paramref name="longest"/>; never above 1.
        /// </summary>
        static double Scale(PickMediaOptions options, int longest)
        {
            switch (options.PhotoSize)
            {
                case PhotoSize.Small: return 0.25;
                case PhotoSize.Medium: return 0.5;
                case PhotoSize.Large: return 0.75;
                case PhotoSize.Custom: return Math.Clamp(options.CustomPhotoSize, 1, 100) / 100.0;
                case PhotoSize.MaxWidthHeight: return options.MaxWidthHeight is int max && longest > max ? (double)max / longest : 1;
                default: return 1;
            }
        }
    }
}
