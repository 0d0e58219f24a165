/*
 * Describes one message for display, with Time, Language and Source kept as text.
 */
namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class MessageModel : BaseUserModel
    {
        public string PictureUrl;

        /// <summary>
        /// The only numeric field; it is 0 when unset.
        /// </summary>
        public float HeightRatio;

        public string Title;

        public string Source;

        public string Language;

        public string Time;

        public string ContentUrl;

        public string Id;

        public string From;

    }
}
