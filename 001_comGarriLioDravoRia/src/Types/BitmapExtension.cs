using System;
using Android.Graphics;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// The avatar steps: scale, cut the centre square, make it round.
    /// </summary>
    public static class BitmapExtension
    {
        public static Bitmap SizeBitmap(this Bitmap bitmap, int width, int height)
        {
            return Bitmap.CreateScaledBitmap(bitmap, width, height, true);
        }

        /// <summary>
        /// The largest square in the middle of the picture.
        /// </summary>
        public static Bitmap CropBitmap(this Bitmap bitmap)
        {
            int size = Math.Min(bitmap.Width, bitmap.Height);
            return Bitmap.CreateBitmap(bitmap, (bitmap.Width - size) / 2, (bitmap.Height - size) / 2, size, size);
        }

        /// <summary>
        /// A copy whose pixels outside the inscribed circle are transparent.
        /// </summary>
        public static Bitmap GetCircleBitmap(this Bitmap bitmap)
        {
            Bitmap circle = bitmap.Copy(Bitmap.Config.Argb8888, true);
            int width = circle.Width, height = circle.Height;
            double cx = width / 2.0, cy = height / 2.0, radius = Math.Min(width, height) / 2.0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double dx = x + 0.5 - cx, dy = y + 0.5 - cy;
                    if (dx * dx + dy * dy > radius * radius)
                        circle.SetPixel(x, y, Color.Transparent);
                }
            }
            return circle;
        }
    }
}
