namespace Lanmevan.GarriLio.Foundation.Types
{
    /// <summary>
    /// A struct to declare a standard, uncompressed color.
    /// </summary>
    public struct ColorDefine
    {
        /// <summary>
        /// All four channels are zero, so alpha is zero as well.
        /// </summary>
        public static ColorDefine Empty = new ColorDefine(0, 0, 0, 0);
        /// <summary>
        /// Red value (0-255)
        /// </summary>
        public int Red;
        /// <summary>
        /// Green value (0-255)
        /// </summary>
        public int Green;
        /// <summary>
        /// Blue value (0-255)
        /// </summary>
        public int Blue;
        /// <summary>
        /// Alpha value (0-255)
        /// </summary>
        public int Alpha;

        /// <summary>
        /// The arguments are in ARGB order, with alpha first.
        /// </summary>
        public ColorDefine(int alpha, int red, int green, int blue)
        {
            Alpha = alpha;
            Red = red;
            Green = green;
            Blue = blue;
        }
    }
}
