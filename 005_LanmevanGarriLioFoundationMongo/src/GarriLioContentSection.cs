/*
 * Numbers five sections from 0 to 4, and the mixed-case names alias them.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public enum GarriLioContentSection
    {
        NEWS, //新闻
        VIDEO, //视频
        AUDIO, //音频
        PHOTO,
        LEARN,
        /// <summary>
        /// Enum.Parse of "News" or "NEWS" gives the same value, and ToString may return either
        /// spelling.
        /// </summary>
        News = NEWS,
        Video = VIDEO,
        Audio = AUDIO,
        Photo = PHOTO,
        Learn = LEARN
    }
}
