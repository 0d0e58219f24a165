/*
 * Extends BaseUserModel with a Datas array of CollectInfo, null until assigned.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class CollectShelfModel : BaseUserModel
    {
        public CollectInfo[] Datas;
    }
}
