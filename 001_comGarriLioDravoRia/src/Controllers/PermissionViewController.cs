using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using Plugin.Connectivity;
using System.Linq.Expressions;

namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// Screen that shows localized permission texts and records in preferences that the user has
    /// seen them before moving on to GuideViewController.
    /// </summary>
    [Activity(Label = "PermissionViewController", Theme = "@style/MainTheme")]
    public class PermissionViewController : BaseActivity
    {
        /// <summary>
        /// Labels and buttons are looked up once in OnCreate; their texts come from
        /// LocalizingLanguage rather than the layout.
        /// </summary>
        TextView mPermissionTitleLabel;
        TextView mDescriptionLabel;
        TextView mPermissionStorageLabel;
        TextView mPermissionLocationLabel;
        TextView mPermissionTelephoneLabel;

        Button mPermissionSubmitButton;
        ImageButton mPermissionCloseButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // 设置没有标题栏
            Window.RequestFeature(WindowFeatures.NoTitle);
            // SetStatusBarColor exists only from API 21, so the transparent, full-layout status
            // bar is applied only there.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                // 沉浸式状态栏
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Android.Graphics.Color.Transparent);
            }
            // Content is set after RequestFeature, since Android rejects feature requests once
            // content exists, and before the FindViewById calls, which would return null
            // otherwise.
            SetContentView(Resource.Layout.PermissionView);
            // ActionBar is null when the theme supplies none, so it is hidden only if present.
            if (this.ActionBar != null)
            {
                this.ActionBar.Hide();
            }
            mPermissionTitleLabel = FindViewById<TextView>(Resource.Id.mPermissionTitleLabel);
            mPermissionTitleLabel.Text = LocalizingLanguage.mPermissionTitleLabel;

            mDescriptionLabel = FindViewById<TextView>(Resource.Id.mDescriptionLabel);
            mDescriptionLabel.Text = LocalizingLanguage.mPermissionDescriptionLabel;

            mPermissionStorageLabel = FindViewById<TextView>(Resource.Id.mPermissionStorageLabel);
            mPermissionStorageLabel.Text = LocalizingLanguage.mPermissionStorageLabel;

            mPermissionLocationLabel = FindViewById<TextView>(Resource.Id.mPermissionLocationLabel);
            mPermissionLocationLabel.Text = LocalizingLanguage.mPermissionLocationLabel;

            mPermissionTelephoneLabel = FindViewById<TextView>(Resource.Id.mPermissionTelephoneLabel);
            mPermissionTelephoneLabel.Text = LocalizingLanguage.mPermissionTelephoneLabel;

            mPermissionSubmitButton = FindViewById<Button>(Resource.Id.mPermissionSubmitButton);
            mPermissionSubmitButton.Text = LocalizingLanguage.mPermissionSubmitButton;
            // Submit and close share one handler, so closing the screen records the flag and
            // navigates exactly like accepting.
            mPermissionSubmitButton.Click += OnOkButtonClick;

            mPermissionCloseButton = FindViewById<ImageButton>(Resource.Id.mPermissionCloseButton);
            mPermissionCloseButton.Click += OnOkButtonClick;
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // Saves "permission" as the string "True"; if Instance is null nothing is saved, but
            // navigation below still runs.
            Lanmevan.GarriLio.Foundation.PreferenceShelfManager.Instance?.Add("permission", bool.TrueString);
            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                Intent mainIntent = new Intent(this, typeof(GuideViewController));
                // An empty Bundle is attached, so the extra exists under this key but holds no
                // values.
                mainIntent.PutExtra("BUNDLE_PARAMETERS_KEY", new Bundle());
                this.StartActivity(mainIntent);
            });
        }
    }
}
