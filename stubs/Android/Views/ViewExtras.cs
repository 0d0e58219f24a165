// Stand-in for more of Android.Views of Mono.Android: text alignment, view configuration, View.Inflate,
// Activity.RequestWindowFeature.
using System;
using Android.Content;

namespace Android.Views
{
    public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }

    public partial class View
    {
        public TextAlignment TextAlignment { get; set; }
        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);
    }

    public partial class ViewConfiguration : Java.Lang.Object
    {
        public static ViewConfiguration Get(Context context) => new ViewConfiguration();
        /// <summary>
        /// Fixed at 24 pixels here; Android derives the touch slop from the device's density.
        /// </summary>
        public int ScaledTouchSlop => 24;
    }
}

namespace Android.App
{
    public partial class Activity
    {
        public bool RequestWindowFeature(Android.Views.WindowFeatures featureId) => Window.RequestFeature(featureId);
    }
}
