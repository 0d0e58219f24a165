using System;
using Android.Content;

namespace com.GarriLio.DravoRia.Components
{
    /// <summary>
    /// Converts density-independent pixels to the screen's pixels.
    /// </summary>
    public static class SizeUtility
    {
        public static int DpToPx(Context context, float dp)
        {
            return (int)Math.Round(dp * context.Resources.DisplayMetrics.Density);
        }
    }
}
