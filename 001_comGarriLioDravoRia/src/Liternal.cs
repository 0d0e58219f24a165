using System;
using GarriLio.Localization;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

namespace com.GarriLio.DravoRia
{
    /// <summary>
    /// A text written for one language; an empty language marks the text used when no other fits.
    /// </summary>
    public class Liternal
    {
        private readonly string m_Language;
        private readonly string m_Text;

        public Liternal(string language, string text)
        {
            m_Language = language ?? string.Empty;
            m_Text = text;
        }

        /// <summary>
        /// Picks the text whose language is the current one (by culture name or two-letter code),
        /// else the text with the empty language, else the first.
        /// </summary>
        public static string GetLiternal(params Liternal[] liternals)
        {
            if (liternals == null || liternals.Length == 0)
                return string.Empty;
            var culture = BackstageServiceFactory.GetBackstageService<ILocalizeService>()?.GetCurrentCultureInfo() ?? System.Globalization.CultureInfo.CurrentUICulture;
            Liternal neutral = null;
            foreach (var item in liternals)
            {
                if (item == null)
                    continue;
                if (item.m_Language.Length == 0)
                    neutral = neutral ?? item;
                else if (string.Equals(item.m_Language, culture.Name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(item.m_Language, culture.TwoLetterISOLanguageName, StringComparison.OrdinalIgnoreCase))
                    return item.m_Text;
            }
            return (neutral ?? liternals[0])?.m_Text ?? string.Empty;
        }
    }
}
