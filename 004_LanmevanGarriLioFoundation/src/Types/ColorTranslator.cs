/*
 * Parses a hex color literal into a ColorDefine by reading two hex digits at a time from the right
 * end: blue, green, red, and then an optional alpha that defaults to 255. A null or empty input, a
 * non-hex pair, or fewer than six digits returns the caller's default.
 */
using System;
using System.Globalization;

namespace Lanmevan.GarriLio.Foundation.Types
{
    public class ColorTranslator
    {
        public static ColorDefine FromHtml(string colorLiteral, ColorDefine defaultColor)
        {
            if (string.IsNullOrEmpty(colorLiteral))
                return defaultColor;
            colorLiteral = colorLiteral.TrimStart('#');
            // For example, "#80FF0000" gives b=0, g=0, r=255, a=128, while "#FF0000" keeps a=255;
            // any digits left of the last eight are ignored.
            int a = 255, r, g, b;
            if (colorLiteral.Length >= 2)
            {
                if (!int.TryParse(colorLiteral.Substring(colorLiteral.Length - 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.CurrentUICulture.NumberFormat, out b))
                    return defaultColor;
            }
            else
                return defaultColor;
            colorLiteral = colorLiteral.Substring(0, colorLiteral.Length - 2);

            if (colorLiteral.Length >= 2)
            {
                if (!int.TryParse(colorLiteral.Substring(colorLiteral.Length - 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.CurrentUICulture.NumberFormat, out g))
                    return defaultColor;
            }
            else
                return defaultColor;
            colorLiteral = colorLiteral.Substring(0, colorLiteral.Length - 2);

            if (colorLiteral.Length >= 2)
            {
                if (!int.TryParse(colorLiteral.Substring(colorLiteral.Length - 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.CurrentUICulture.NumberFormat, out r))
                    return defaultColor;
            }
            else
                return defaultColor;
            colorLiteral = colorLiteral.Substring(0, colorLiteral.Length - 2);

            // A single leftover digit, as in "1FF0000", is skipped, so alpha stays 255.
            if (colorLiteral.Length >= 2)
            {
                if (!int.TryParse(colorLiteral.Substring(colorLiteral.Length - 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.CurrentUICulture.NumberFormat, out a))
                    return defaultColor;
            }

            return new ColorDefine(a, r, g, b);
        }
    }
}
