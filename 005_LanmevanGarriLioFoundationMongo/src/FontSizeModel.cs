/*
 * Extends BaseDisplayModel with a FontSize kept as text, so no range is checked.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class FontSizeModel : BaseDisplayModel
    {
        public string FontSize;
    }
}
