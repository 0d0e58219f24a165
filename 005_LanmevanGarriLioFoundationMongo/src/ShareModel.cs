/*
 * Extends BaseDisplayModel with one ShareInfo, which the constructor creates, so Data is not null
 * on a new instance.
 */
using Lanmevan.GarriLio.Foundation.Mongo.Datas;

namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class ShareModel: BaseDisplayModel
    {
        public ShareInfo Data;

        public ShareModel()
        {
            Data = new ShareInfo();
        }
    }
}
