/*
 * Extends BaseUserModel with a CommentInfo array, which stays null until assigned.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class CommentShelfModel : BaseUserModel
    {
        public CommentInfo[] Datas;
    }
}
