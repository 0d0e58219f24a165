/*
 * Shows images full screen in a zoomable view. OnCreate reads semicolon-separated URLs and a start
 * index from the nested intent parameters, and the left and right buttons step the index within
 * bounds. Each DidViewUpdate downloads the current image on the thread pool and displays it only
 * if the index has not changed meanwhile. Rotation reloads the current image instead of recreating
 * the activity, and resume and pause are reported to Umeng analytics.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using System;
using System.Collections.Specialized;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.Components;


namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// Declaring Orientation and ScreenSize changes means rotation calls OnConfigurationChanged
    /// rather than recreating the activity. SingleTop reuses the instance when it is already on
    /// top.
    /// </summary>
    [Activity(Label = "ImageViewController", Name = "com.GarriLio.DravoRia.ImageViewController", Theme = "@style/MainTheme", LaunchMode = LaunchMode.SingleTop, HardwareAccelerated = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]

    public class ImageViewController : Activity, IDidViewUpdateDelegate
    {
        public const string PARAMETER_URL = "url";
        public const string PARAMETER_INDEX = "index";

        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        public NameValueCollection Parameters { get; set; } = new NameValueCollection();

        internal ZoomImageView mImageView;
        private ImageButton mLeftBarButtonItem;
        private TextView mTitle;
        private readonly Button mRightBarButtonItem;
        private ImageButton mLeftButton;
        private ImageButton mRightButton;

        /// <summary>
        /// Starts as an empty array, not null, so the Length checks work when no URL parameter is
        /// supplied.
        /// </summary>
        string[] m_ImageUrls = Array.Empty<string>();
        int m_CurrentIndex;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Window.RequestFeature(WindowFeatures.NoTitle);
            Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutFullscreen;
            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(Color.Transparent);
            SetContentView(Resource.Layout.viewcontroller_image);
            if (ActionBar != null)
            {
                ActionBar.Hide();
            }

            var intentData = Intent.Extras;
            var rlist = new NameValueCollection();
            if (intentData?.KeySet() != null)
            {
                var it = intentData?.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (it?.KeySet() is System.Collections.Generic.ICollection<string> ds)
                {
                    foreach (var key in ds)
                    {
                        rlist.Add(key, it.GetString(key));
                    }
                }
            }
            Parameters = rlist;
            mImageView = FindViewById<ZoomImageView>(Resource.Id.viv_ImageView);
            mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.ido_ImgButton_leftBarButtonItem);
            mLeftBarButtonItem.Click += (sender, e) =>
            {
                Finish();
            };
            mTitle = FindViewById<TextView>(Resource.Id.ido_TextView_Title);
            mTitle.TextAlignment = TextAlignment.Center;
            mTitle.Text = string.Empty;

            // A missing or non-numeric index falls back to 0. A numeric index beyond the list is
            // kept, and nothing is shown until a button brings it into range.
            if (!int.TryParse(Parameters[PARAMETER_INDEX], out m_CurrentIndex))
            {
                m_CurrentIndex = 0;
            }
            var urls = Parameters[PARAMETER_URL];
            if (!string.IsNullOrEmpty(urls))
            {
                // "a.jpg;;b.jpg;" becomes ["a.jpg", "b.jpg"]. Entries are not trimmed, so
                // surrounding spaces stay part of the URL.
                m_ImageUrls = urls.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            }
            mLeftButton = FindViewById<ImageButton>(Resource.Id.vivf_button_left);
            mLeftButton.Click += (sender, e) =>
            {
                // Clamps at 0, so pressing left on the first image re-downloads and redisplays it.
                m_CurrentIndex--;
                if (m_CurrentIndex < 0)
                {
                    m_CurrentIndex = 0;
                }
                DidViewUpdate();
            };
            mRightButton = FindViewById<ImageButton>(Resource.Id.vivf_button_right);
            mRightButton.Click += (sender, e) =>
            {
                m_CurrentIndex++;
                // With three URLs, stepping past index 2 clamps back to 2. With an empty list the
                // clamp gives −1, which DidViewUpdate's range check skips.
                if (m_CurrentIndex >= m_ImageUrls.Length)
                {
                    m_CurrentIndex = m_ImageUrls.Length - 1;
                }
                DidViewUpdate();
            };
            DidViewUpdate();
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Redraws after rotation by downloading the current image again.
            DidViewUpdate();
        }

        /// <summary>
        /// Runs on the thread pool; only I/O exceptions are caught, and in that case it returns null.
        /// </summary>
        private System.Threading.Tasks.Task<Bitmap> GetImageBitmapAsync(String url)
        {
            return System.Threading.Tasks.Task.Run(() =>
            {
                Bitmap reval = null;
                try
                {
                    // DecodeStream yields null for data it cannot decode, and SetImageBitmap(null)
                    // then clears the view. Exceptions other than the two I/O types surface at the
                    // await in DidViewUpdate.
                    Java.Net.URL imageUrl = new Java.Net.URL(url);
                    Java.Net.URLConnection conn = imageUrl.OpenConnection();
                    conn.Connect();
                    using (var inputStream = conn.InputStream)
                    {
                        using (var bufferedStream = new System.IO.BufferedStream(inputStream))
                        {
                            reval = BitmapFactory.DecodeStream(bufferedStream);
                        }
                    }
                }
                catch (System.IO.IOException ex)
                {
                    m_Log?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                }
                catch (Java.IO.IOException ex)
                {
                    m_Log?.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                }
                return reval;
            });
        }

        public async void DidViewUpdate()
        {
            // The bounds check covers both ends, so an index of −1 or one past the end loads
            // nothing.
            if (m_ImageUrls.Length > m_CurrentIndex && m_CurrentIndex >= 0)
            {
                // The download runs off the UI thread; a result for an index no longer shown is dropped.
                var index = m_CurrentIndex;
                var bitmap = await GetImageBitmapAsync(m_ImageUrls[index]);
                // Example: the user taps right while image 0 downloads. m_CurrentIndex becomes 1,
                // this result for 0 is discarded, and the call started by the tap displays image
                // 1.
                if (index != m_CurrentIndex)
                {
                    return;
                }
                // FitCenter is set while the bitmap is assigned, then Matrix, the ImageView mode
                // in which drawing follows the image matrix rather than a fixed fit.
                mImageView.SetScaleType(ImageView.ScaleType.FitCenter);
                mImageView.SetImageBitmap(bitmap);
                mImageView.SetScaleType(ImageView.ScaleType.Matrix);
            }
        }


        protected override void OnResume()
        {
            base.OnResume();
            // Umeng session tracking needs matching resume and pause calls for each visible period
            // of this activity.
            Com.Umeng.Analytics.MobclickAgent.OnResume(this);
        }
        protected override void OnPause()
        {
            base.OnPause();
            Com.Umeng.Analytics.MobclickAgent.OnPause(this);
        }
    }
}
