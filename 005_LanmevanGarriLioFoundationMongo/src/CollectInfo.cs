/*
 * Holds one collected item as public string fields; CollectShelfModel keeps an array of them, and
 * PublishTime is plain text, so no date format is enforced.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    //收藏清单
    public class CollectInfo
    {
        public string ArticleId;

        public string From;

        public string ContentUrl;

        public string PublishTime;

        public string Type;

        public string PictureUrl;

        public string RadioUrl;

        public string Title;

        public string MenuCode;

        public string GarriLioLanguageCode;
    }
}
