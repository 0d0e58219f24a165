// Stand-in for ZXing.Net.Mobile (ZXing.Mobile.MobileBarcodeScanner): instead of the camera's preview, the scanner
// looks at the picture that DRAVORIA_SCAN_FILE names (else DRAVORIA_CAMERA_FILE), read at scan time, and decodes
// it with ZXing.Net. With no picture, or none found in it, the user is taken to have cancelled (the result is
// null), as when the real scanner is closed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SkiaSharp;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();
        public bool UseNativeScanning { get; set; }
    }

    public class MobileBarcodeScanner
    {
        public static void Initialize(Android.App.Application application)
        {
        }

        public static void Uninitialize(Android.App.Application application)
        {
        }

        public bool UseCustomOverlay { get; set; }
        public Android.Views.View CustomOverlay { get; set; }
        public bool IsTorchOn { get; private set; }

        public void ToggleTorch() => IsTorchOn = !IsTorchOn;

        public void Cancel()
        {
        }

        public Task<Result> Scan(MobileBarcodeScanningOptions options) => Task.Run(() => Decode(options ?? new MobileBarcodeScanningOptions()));

        static Result Decode(MobileBarcodeScanningOptions options)
        {
            var file = Environment.GetEnvironmentVariable("DRAVORIA_SCAN_FILE");
            if (string.IsNullOrEmpty(file))
                file = Environment.GetEnvironmentVariable("DRAVORIA_CAMERA_FILE");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                return null;

            using (var picture = SKBitmap.Decode(file))
            using (var bitmap = picture?.Copy(SKColorType.Bgra8888))
            {
                if (bitmap == null)
                    return null;
                var reader = new BarcodeReaderGeneric();
                reader.Options.TryHarder = true;
                if (options.PossibleFormats?.Count > 0)
                    reader.Options.PossibleFormats = options.PossibleFormats;
                return reader.Decode(new RGBLuminanceSource(bitmap.Bytes, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.BGRA32));
            }
        }
    }
}
