/*
 * Builds the scanner overlay's header bar. It inflates its layout into itself, sets a fixed title
 * string and routes the back button to the OnCancel callback.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace com.GarriLio.DravoRia.Controllers
{
    internal class CustomOverlayViewController : RelativeLayout
    {
        public Action OnCancel;
        public Action OnTorch;

        public CustomOverlayViewController(Context context) : base(context)
        {
            Inflate(context, DravoRia.Resource.Layout.custom_overlay_controller, this);
            ImageButton leftBarButtonItem = FindViewById<ImageButton>(Resource.Id.ido_ImgButton_leftBarButtonItem);
            TextView title = FindViewById<TextView>(Resource.Id.ido_TextView_Title);
            title.Text = "Кодыг хайх";
            leftBarButtonItem.Click += Back_Click;
        }

        private void Back_Click(object sender, EventArgs e)
        {
            // If no OnCancel handler is assigned, tapping back does nothing.
            OnCancel?.Invoke();
        }
    }
}
