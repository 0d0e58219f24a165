/*
 * Carries the article id, link and title for sharing; ShareModel creates one.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo.Datas
{
    public class ShareInfo
    {
        public string ArticleId;

        public string ContentUrl;

        public string Title;
    }
}
