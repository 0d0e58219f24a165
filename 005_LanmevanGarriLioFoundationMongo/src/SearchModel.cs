/*
 * Gathers hot words, search history, SearchInfo results and a flag for showing history.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class SearchModel : BaseUserModel
    {
        public string[] HotWords;

        public string[] History { get; set; }

        public SearchInfo[] Datas;

        public bool IsShowHistoryRecords;
    }
}
