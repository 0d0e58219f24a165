/*
 * Adds cache usage and a Wi-Fi-only setting to BaseUserModel, both as text.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class PersonCenterModel : BaseUserModel
    {
        public string CacheUsage;

        public string OnlyWIFI;
        //是否需要在获取图像的时候进行修正
        public bool IsNeedAvatarImageFixOrientation = false;
    }
}
