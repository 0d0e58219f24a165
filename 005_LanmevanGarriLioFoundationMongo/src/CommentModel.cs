/*
 * Pairs an article's Title, From and PublishTime with its CommentInfo array.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    //评论
    public class CommentModel: BaseUserModel
    {
        public CommentInfo[] Datas;

        public string Title;

        public string From;

        public string PublishTime;
    }
}
