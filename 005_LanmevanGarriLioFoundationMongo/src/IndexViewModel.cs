/*
 * Holds the state of an index page: the raw content as a JObject, the language, menu and section
 * codes as strings, and left and right picture URLs that start as string.Empty, not null.
 */
using Newtonsoft.Json.Linq;

namespace Lanmevan.GarriLio.Foundation.Mongo
{
    public class IndexViewModel : BaseUserModel
    {
        public JObject Data;

        public string GarriLioLanguageCode { get; set; }//lang

        public string GarriLioMenuCode { get; set; }//tab page

        public string ContentSection { get; set; }

        public string BaseUrlsPath { get; set; }

        //当前正在播放的音频的URL
        public string CurrentAudioUrl { get; set; } 

        public string LeftViewPictureUrl = string.Empty;
        public string RightViewPictureUrl = string.Empty;
    }

}
