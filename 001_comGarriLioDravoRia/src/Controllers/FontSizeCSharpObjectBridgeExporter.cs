/*
 * Lets page script on the font-size screen save the chosen size under the "font_size" preference
 * and then close the host activity. Nothing happens unless both weakly held targets are still
 * alive.
 */
using Android.App;
using Java.Interop;
using Lanmevan.GarriLio.Foundation;
using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Controllers
{
	internal class FontSizeCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
	{
		public FontSizeCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate)
		{
		}

		[Export, Android.Webkit.JavascriptInterface]
		public void DidChangeFontSize(string fontSize)
		{
			if (m_Host.TryGetTarget(out var FOwner) && m_HostDelegate.TryGetTarget(out var FParent))
			{
				PreferenceShelfManager.Instance.Add("font_size", fontSize.ToString());
				// Finish is posted to the main thread since the bridge call arrives on a WebView
				// background thread.
				MainThread.BeginInvokeOnMainThread(() => FOwner.Finish());
			}
		}
	}
}
