/*
 * Shows a WebView's fullscreen custom view, such as an HTML5 video, on top of the whole activity
 * window. On a show request the window gets the fullscreen flag and the view is placed inside a
 * black holder that takes every touch, which is then added to the decor view. m_CustomView and
 * m_CustomViewCallback hold the current show state, so only one custom view is shown at a time.
 * Hiding reverses these steps, tells the stored callback the view is gone and makes the WebView
 * visible.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Lanmevan.GarriLio.Foundation;
using Com.GarriLio.Backstage.UserService;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// FullscreenWebChromeClient
    /// </summary>
    class FullscreenWebChromeClient : WebChromeClient
    {
        private View m_CustomView;
        private FrameLayout m_FullscreenContainer;
        private ICustomViewCallback m_CustomViewCallback;
        internal readonly Activity m_Owner;
        internal WebView m_WebView;

        public FullscreenWebChromeClient(Activity owner, WebView view)
        {
            m_Owner = owner;
            m_WebView = view;
        }

        /// <summary>
        /// The loading view is an empty full-size FrameLayout, so nothing is drawn while video
        /// loads.
        /// </summary>
        public override View VideoLoadingProgressView
        {
            get
            {
                FrameLayout frameLayout = new FrameLayout(m_Owner);
                frameLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                return frameLayout;
            }
        }

        public override void OnShowCustomView(View view, ICustomViewCallback callback)
        {
            ShowCustomView(this, view, callback);
        }

        public override void OnHideCustomView()
        {
            HideCustomView(this);
        }

        internal void ShowCustomView(FullscreenWebChromeClient owner, View view, ICustomViewCallback callback)
        {
            // A second show while one is active is refused by telling its callback at once that
            // the view is hidden.
            if (m_CustomView != null)
            {
                callback.OnCustomViewHidden();
                return;
            }

            // Add Flags
            m_Owner.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);

            // 增加全屏
            View root = m_Owner.Window.DecorView;
            // The cast assumes the decor view is a FrameLayout; otherwise it throws before any
            // state is stored.
            FrameLayout frameLayout = (FrameLayout)root;
            m_FullscreenContainer = new WebFullscreenHolder(m_Owner);
            var deviceParameter = RuntimeEnvironmentExtension.GetDisplayParameter();
            // The holder is sized to the display's pixel dimensions rather than MatchParent, for
            // example 1080 by 1920.
            FrameLayout.LayoutParams llayoutParameters = new FrameLayout.LayoutParams(deviceParameter.DisplayWidthPixels, deviceParameter.DisplayHeightPixels);
            llayoutParameters.Gravity = GravityFlags.Top;
            llayoutParameters.LeftMargin = 0;
            llayoutParameters.RightMargin = 0;
            llayoutParameters.TopMargin = 0;
            llayoutParameters.BottomMargin = 0;
            FrameLayout.LayoutParams layoutParameters = llayoutParameters;
            // The same LayoutParams object sizes both the view inside the holder and the holder
            // inside the decor view.
            m_FullscreenContainer.AddView(view, layoutParameters);
            frameLayout.AddView(m_FullscreenContainer, layoutParameters);
            // State is stored last, so if an earlier step throws, a later hide still sees no
            // custom view and returns early.
            m_CustomView = view;
            m_CustomViewCallback = callback;
        }

        internal void HideCustomView(FullscreenWebChromeClient owner)
        {
            // A hide with nothing shown, including a repeated hide, returns before touching the
            // window.
            if (m_CustomView == null)
            {
                return;
            }
            m_Owner.Window.ClearFlags(WindowManagerFlags.Fullscreen);
            View root = m_Owner.Window.DecorView;
            FrameLayout frameLayout = (FrameLayout)root;
            frameLayout.RemoveView(m_FullscreenContainer);
            m_FullscreenContainer = null;
            m_CustomView = null;
            // The stored callback from ShowCustomView is notified only after the holder has been
            // removed.
            m_CustomViewCallback.OnCustomViewHidden();

            // The visibility change goes to the passed owner's WebView; from OnHideCustomView that
            // owner is this instance.
            owner.m_WebView.Visibility = ViewStates.Visible;
        }

        internal class WebFullscreenHolder : FrameLayout
        {
            public WebFullscreenHolder(Context ctx) : base(ctx)
            {
                this.SetBackgroundColor(ctx.Resources.GetColor(Android.Resource.Color.Black));
            }

            /// <summary>
            /// Returning true consumes every touch so none reach the views beneath the fullscreen
            /// holder.
            /// </summary>
            public override bool OnTouchEvent(MotionEvent evt)
            {
                return true;
            }
        }
    }
}
