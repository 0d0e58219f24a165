using System.Globalization;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

namespace GarriLio.Localization
{
    /// <summary>
    /// Backstage service that holds the language the app shows its texts in.
    /// </summary>
    public interface ILocalizeService : IBackstageService
    {
        void SetLocale(CultureInfo cultureInfo);
        CultureInfo GetCurrentCultureInfo();
    }

    /// <summary>
    /// Keeps the chosen culture and makes it the current (UI) culture of this thread and of every
    /// thread started afterwards.
    /// </summary>
    public class LocalizeService : ILocalizeService
    {
        private CultureInfo m_CultureInfo = CultureInfo.CurrentUICulture;

        public string Name => BackstageServiceFactory.LOCALIZE_SERVICE;

        public void SetLocale(CultureInfo cultureInfo)
        {
            if (cultureInfo == null)
                return;
            m_CultureInfo = cultureInfo;
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
        }

        public CultureInfo GetCurrentCultureInfo()
        {
            return m_CultureInfo;
        }
    }
}
