namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class SearchInfo
    {
        public string MenuCode;

        /// <summary>
        /// Held as a string rather than GarriLioContentSection, so it is not checked against the
        /// enum names.
        /// </summary>
        public string ContentSection;

        public string LanguageCode;

        public string ArticleId;

        public string ContentUrl;

        public string PublishTime;

        public string PictureUrl;

        public string Title;

        /// <summary>
        /// Like and Time are strings, so callers must parse them themselves.
        /// </summary>
        public string Like;

        public string From;

        public string Time;

    }
}
