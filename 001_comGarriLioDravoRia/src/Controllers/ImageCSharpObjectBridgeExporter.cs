/*
 * Serves as the image viewer's bridge. It adds no exported methods and only hands the host
 * activity and delegate to the base, which keeps them weakly.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace com.GarriLio.DravoRia.Controllers
{
    internal class ImageCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        public ImageCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate) { }
    }
}
