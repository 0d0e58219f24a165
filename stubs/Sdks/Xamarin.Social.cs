// Stand-in for the Xamarin.Social types that DravoRia names: the share outcome and the picture attached to a share.
namespace Xamarin.Social
{
    public enum ShareResult { Cancelled, Done }

    public class ImageData
    {
        public ImageData(Android.Graphics.Bitmap image) { Image = image; }
        public Android.Graphics.Bitmap Image { get; }
    }
}
