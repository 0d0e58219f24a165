/*
 * Switches the app language from a culture name. It applies the culture through the localize
 * service and reads back the service's current culture. That culture becomes
 * LocalizingLanguage.Culture, and its upper-cased name is stored under the "language" preference.
 * For example, "en-us" is stored as "EN-US". It returns false for a null or empty name.
 */
using System;
using System.Globalization;
using GarriLio.Localization;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using Newtonsoft.Json;
using com.GarriLio.DravoRia.Localizations;

namespace com.GarriLio.DravoRia.Businesses
{
    public class BusinessClient
    {
        public static bool DidChangeLanguage(String language)
        {
            String FLang = language;
            if (String.IsNullOrEmpty(FLang))
                return false;
            ILocalizeService m_LocalizeService = BackstageServiceFactory.GetBackstageService<ILocalizeService>();

            CultureInfo FInfo = CultureInfo.GetCultureInfo(FLang);
            if (FInfo == null)
                return false;

            m_LocalizeService.SetLocale(FInfo);
            // The culture is read back from the service rather than reused, so the culture the
            // service settled on is the one that is stored.
            FInfo = m_LocalizeService.GetCurrentCultureInfo();
            LocalizingLanguage.Culture = FInfo;
            PreferenceShelfManager.Instance.Add("language", FInfo.Name.ToUpper());
            return true;
        }
    }

}
