/*
 * An image view that lets the user pinch-zoom, drag and double-tap-zoom a picture by editing one
 * Matrix and assigning it as the image matrix after each change. On the first global layout that
 * finds a drawable, it centers the picture and fixes three zoom levels: a fit scale, twice it and
 * four times it. Touches go first to a gesture detector, whose double taps start an animated zoom
 * that steps the matrix every 16 ms. Other touches feed the scale detector and a drag handler.
 * After each change, border checks move the matrix so the picture stays centered on an axis where
 * it is smaller than the view and leaves no gap on an axis where it is larger.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Runtime;
using Android.Support.V4.App;

using System.Collections.Concurrent;
using System.Linq;

using System.Net.NetworkInformation;
using System.Security;

using System.Xml.XPath;
using Newtonsoft.Json;
using Android.Text;
using Android.Text.Method;


namespace com.GarriLio.Components
{
    public class ZoomImageView: AppCompatImageView, ViewTreeObserver.IOnGlobalLayoutListener, ScaleGestureDetector.IOnScaleGestureListener, View.IOnTouchListener
    {


        /// <summary>
        /// Set once the initial fit and centering has run, so later layout passes leave the user's
        /// zoom alone.
        /// </summary>
        private bool mOnce;

        /// <summary>
        /// Double-tap handler that reaches into the owner's scale levels, matrix and animation
        /// flag.
        /// </summary>
        private class ZoomImageViewOnGestureListener : GestureDetector.SimpleOnGestureListener
        {
            private readonly ZoomImageView m_Owner;

            public ZoomImageViewOnGestureListener(ZoomImageView owner)
            {
                m_Owner = owner;
            }

            public override bool OnDoubleTap(MotionEvent e)
            {
                // While an animation runs, extra double taps are swallowed, so two runnables never
                // step the same matrix at once.
                if (m_Owner.isAutoScale == true)
                    return true;

                float x = e.GetX();
                float y = e.GetY();
                // Below the mid level it zooms to the mid level about the tap point; otherwise it
                // zooms back to the fit scale. Example: with fit 0.5 and mid 1.0, a tap at 0.5
                // animates to 1.0, and a tap at 1.0 or 2.0 animates to 0.5.
                if (m_Owner.GetScale() < m_Owner.mMidScale)
                {
                    m_Owner.PostDelayed(new AutoScaleRunnable(m_Owner, m_Owner.mMidScale, x, y), 16);
                    m_Owner.isAutoScale = true;
                }
                else
                {
                    m_Owner.PostDelayed(new AutoScaleRunnable(m_Owner, m_Owner.mInitScale, x, y), 16);
                    m_Owner.isAutoScale = true;
                }

                return true;
            }
        }

        /// <summary>
        /// The zoom levels stay zero until the first successful layout; mid and max are then 2 and
        /// 4 times the fit scale.
        /// </summary>
        private float mInitScale;
        private float mMidScale;
        private float mMaxScale;

        /// <summary>
        /// Holds all translation and scale; every method posts onto it, and the result shows only
        /// once it is assigned to ImageMatrix.
        /// </summary>
        Matrix mScaleMatrix;

        ScaleGestureDetector mScaleGestureDetector;

        /// <summary>
        /// Pointer count and pointer centroid from the previous touch event, used as the reference
        /// for drag deltas.
        /// </summary>
        private int mLastPointerCount;
        private float mLastX;
        private float mLastY;

        private int mTouchSlop;
        private bool isCanDrag;
        /// <summary>
        /// Set on each drag step; false on an axis where the picture is narrower than the view, so
        /// CheckBorderWhenTranslate leaves that axis alone.
        /// </summary>
        private bool isCheckLeftAndRight;
        private bool isCheckTopAndBottom;

        private GestureDetector mGestureDetector;
        protected internal bool isAutoScale;

        public ZoomImageView(Context context): this(context, null)
        {

        }

        public ZoomImageView(Context context, IAttributeSet attrs): this(context, attrs, 0)
        {

        }

        public ZoomImageView(Context context, IAttributeSet attrs, int defStyle): base(context, attrs, defStyle)
        {
            mScaleMatrix = new Matrix();
            // ImageMatrix only takes effect with the Matrix scale type.
            SetScaleType(ScaleType.Matrix);
            SetOnTouchListener(this);
            mTouchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
            mScaleGestureDetector = new ScaleGestureDetector(context, this);

            mGestureDetector = new GestureDetector(context, new ZoomImageViewOnGestureListener(this));
        }

        /// <summary>
        /// Called on every layout pass while attached. With no drawable it returns before mOnce is
        /// set, so the setup is tried again on the next pass.
        /// </summary>
        public void OnGlobalLayout()
        {
            if (!mOnce)
            {
                int w = Width;
                int h = Height;
                Drawable d = Drawable;

                if(d == null)
                {
                    return;
                }

                int dh = d.IntrinsicHeight;
                int dw = d.IntrinsicWidth;
                float scale = 1.0f;

                // These branches compute the fit-to-screen scale. A picture wider only is scaled
                // to the view width, one taller only to the view height, and one larger or smaller
                // on both axes by the smaller ratio. Example: a 2000x1000 picture in a 1000x1600
                // view gives min(0.5, 1.6) = 0.5. If a side equals the view size exactly and the
                // other is not larger, no branch matches and the scale stays 1.
                if (dw > w && dh <= h)
                {
                    scale = ( w * 1.0f ) / (dw * 1.0f);
                }

                if (dh > h && dw <= w)
                {
                    scale = ( h * 1.0f) / (dh * 1.0f);
                }

                if(dw> w && dh > h)
                {
                    scale = Math.Min(( w *1.0f ) / (dw *1.0f), (h *1.0f ) /(dh *1.0f) );
                }

                if(dw < w && dh < h)
                {
                    scale = Math.Min((w *1.0f) / (dw *1.0f), (h *1.0f) / (dh *1.0f) );
                }

                mInitScale = scale;

                mMaxScale = mInitScale * 4;
                mMidScale = mInitScale * 2;

                //将图片移动至手机中心
                int dx = ((Width / 2) - (dw / 2));
                int dy = ((Height / 2) - (dh / 2));

                // Translating first and then scaling about the view center scales the centered
                // picture about its own middle. Example: 2000x1000 in 1000x1600 gives dx = -500
                // and dy = 300, and scaling by 0.5 about (500, 800) leaves a 1000x500 picture from
                // left 0 to 1000 and top 550 to 1050.
                mScaleMatrix.PostTranslate(dx, dy);
                mScaleMatrix.PostScale(mInitScale, mInitScale, w / 2, h / 2);
                ImageMatrix = mScaleMatrix;
                
                mOnce = true;
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // Listener registration follows attachment, so a detached view gets no layout
            // callbacks.
            ViewTreeObserver.AddOnGlobalLayoutListener(this);
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            ViewTreeObserver.RemoveGlobalOnLayoutListener(this);
        }

        /// <summary>
        /// Reads the X scale entry; this matrix only ever gets equal X and Y factors and
        /// translations, so that entry is the current zoom.
        /// </summary>
        public float GetScale()
        {

            float[] values = new float[9];
            mScaleMatrix.GetValues(values);


            return values[Matrix.MscaleX];

        }

        /// <summary>
        /// Applies the detector's factor only when it points into the allowed range, clamped so the
        /// result lands on the bound. Example: at 1.8 with max 2.0, a factor of 1.2 would give
        /// 2.16, so it becomes 2.0 / 1.8 ≈ 1.111. Returning true lets the detector measure the next
        /// factor from this event.
        /// </summary>
        public bool OnScale(ScaleGestureDetector detector)
        {
            float scale = GetScale();
            float _scale = detector.ScaleFactor;

            if (Drawable == null)
            {
                return true;
            }

            if(( scale < mMaxScale && _scale > 1.0f) || ( scale > mInitScale && _scale < 1.0f))
            {
                if(scale * _scale < mInitScale)
                {
                    _scale = mInitScale / scale;
                }

                if(scale * _scale > mMaxScale)
                {
                    _scale = mMaxScale / scale;
                }

                mScaleMatrix.PostScale(_scale, _scale, detector.FocusX, detector.FocusY);
                
                CheckBorderAndCenterWhenScale();

                ImageMatrix = mScaleMatrix;
            }
            
            return true;
        }

        /// <summary>
        /// Maps the drawable's intrinsic bounds through the current matrix to get the picture's
        /// on-screen rectangle; without a drawable the rectangle stays empty.
        /// </summary>
        private RectF GetMatrixRectF()
        {

            Matrix matrix = mScaleMatrix;

            RectF rectf = new RectF();

            Drawable d = Drawable;
            if (d != null)
            {
                rectf.Set(0, 0, d.IntrinsicWidth, d.IntrinsicHeight);
                matrix.MapRect(rectf);
            }

            return rectf;

        }

        /// <summary>
        /// Only edits the matrix; callers assign ImageMatrix afterwards.
        /// </summary>
        private void CheckBorderAndCenterWhenScale()
        {

            RectF rect = GetMatrixRectF();

            float deltaX = 0;
            float deltaY = 0;

            int width = Width;
            int height = Height;

            // 如果宽度或高度大于屏幕，则控制范围
            if (rect.Width() >= width)
            {
                if (rect.Left > 0)
                {
                    deltaX = -rect.Left;
                }

                if (rect.Right < width)
                {
                    deltaX = width - rect.Right;
                }
            }

            if (rect.Height() >= height)
            {
                if (rect.Top > 0)
                {
                    deltaY = -rect.Top;
                }

                if (rect.Bottom < height)
                {
                    deltaY = height - rect.Bottom;

                }
            }

            // Centering runs after the edge checks and overrides them on that axis. Example: view
            // width 1000 and a 600-wide rect from 100 to 700 give deltaX = 500 - 700 + 300 = 100,
            // so the rect moves to 200..800.
            if (rect.Width() < width)
            {
                deltaX = width / 2f - rect.Right + rect.Width() / 2f;
            }

            if (rect.Height() < height)
            {
                deltaY = height / 2f - rect.Bottom + rect.Height() / 2f;

            }

            mScaleMatrix.PostTranslate(deltaX, deltaY);
        }

        public bool OnScaleBegin(ScaleGestureDetector detector)
        {
           
            return true;
        }

        public void OnScaleEnd(ScaleGestureDetector detector)
        {

        }

        public bool OnTouch(View v, MotionEvent e)
        {
            // A consumed double-tap event skips scaling and dragging for that event.
            if (mGestureDetector.OnTouchEvent(e))
                return true;

            mScaleGestureDetector.OnTouchEvent(e);

            float x = 0;
            float y = 0;

            int pointerCount = e.PointerCount;

            // The drag follows the centroid of all pointers, so two-finger moves pan as well as
            // zoom.
            for (int i = 0; i < pointerCount; i++)
            {
                x += e.GetX(i);
                y += e.GetY(i);
            }

            x /= pointerCount;
            y /= pointerCount;

            // When a finger is added or lifted the centroid jumps, so the reference is reset and
            // the drag must pass the slop test again.
            if (mLastPointerCount != pointerCount)
            {
                isCanDrag = false;
                mLastX = x;
                mLastY = y;
            }

            mLastPointerCount = pointerCount;

            RectF rectF = GetMatrixRectF();

            switch (e.Action)
            {
                case MotionEventActions.Down:
                    // The 0.01 margin stops a picture that fits the view up to float rounding from
                    // blocking the ViewPager's paging.
                    if (rectF.Width() > Width + 0.01 || rectF.Height() > Height + 0.01)
                    {
                          if(Parent is ViewPager)
                                    Parent.RequestDisallowInterceptTouchEvent(true);
                    }
                    break;

                case MotionEventActions.Move:
                    if (rectF.Width() > Width + 0.01 || rectF.Height() > Height + 0.01)
                    {
                        if (Parent is ViewPager)
                            Parent.RequestDisallowInterceptTouchEvent(true);
                    }

                    float dx1 = x - mLastX;
                    float dy1 = y - mLastY;

                    // Since mLastX and mLastY are updated after every move, the slop test compares
                    // only the movement since the previous move event. Once passed, dragging stays
                    // on until the pointer count changes.
                    if (isCanDrag == false)
                    {
                        isCanDrag = isMoveAction(dx1, dy1);
                    }


                    if (isCanDrag == true && Drawable != null)
                    {

                        isCheckLeftAndRight = isCheckTopAndBottom = true;

                        // On an axis where the picture is smaller than the view, movement is
                        // dropped and that axis is not bounded.
                        if (rectF.Width() < Width)
                        {
                            isCheckLeftAndRight = false;
                            dx1 = 0;
                        }

                        if (rectF.Height() < Height)
                        {
                            isCheckTopAndBottom = false;
                            dy1 = 0;
                        }

                        mScaleMatrix.PostTranslate(dx1, dy1);
                        CheckBorderWhenTranslate();
                        ImageMatrix = mScaleMatrix;

                    }

                    mLastX = x;
                    mLastY = y;

                    break;


                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    // Clearing the count makes the next Down differ from it, which re-anchors the
                    // reference point.
                    mLastPointerCount = 0;
                    break;

            }



            return true;
        }

        
        /// <summary>
        /// Unlike the scale check, this one never centers; it only closes gaps on the axes flagged
        /// during the drag.
        /// </summary>
        private void CheckBorderWhenTranslate()
        {
            RectF rectf = GetMatrixRectF();

            float deltaX = 0;
            float deltaY = 0;
            int width = Width;
            int height = Height;

            if (rectf.Top > 0 && isCheckTopAndBottom == true)
            {
                deltaY = -rectf.Top;
            }

            if (rectf.Bottom < height && isCheckTopAndBottom)
            {
                deltaY = height - rectf.Bottom;
            }

            if (rectf.Left > 0 && isCheckLeftAndRight)
            {
                deltaX = -rectf.Left;
            }

            if (rectf.Right < width && isCheckLeftAndRight)
            {
                deltaX = width - rectf.Right;
            }

            mScaleMatrix.PostTranslate(deltaX, deltaY);
        }

        private bool isMoveAction(float dx, float dy)
        {
            // Euclidean distance of one step against the system touch slop.
            return Math.Sqrt(dx * dx + dy * dy) > mTouchSlop;
        }
        /// <summary>
        /// Animates toward a target scale about a fixed point by posting itself every 16 ms.
        /// Example: from 0.5 to 1.0, ten steps reach 0.5 × 1.07^10 ≈ 0.984 and the eleventh gives
        /// about 1.052, after which a factor of about 0.95 snaps it to exactly 1.0.
        /// </summary>
        private class AutoScaleRunnable : Java.Lang.Object, Java.Lang.IRunnable
        {
            private readonly ZoomImageView m_Owner;

            private readonly float mTargetScale;

            private readonly float x;
            private readonly float y;

            private readonly float tmpScale;

            /// <summary>
            /// Per-frame factors for zooming in and out.
            /// </summary>
            private readonly float BIGGER = 1.07f;
            private readonly float SMALL = 0.93f;

            public AutoScaleRunnable(ZoomImageView owner, float mTargetScale, float x, float y)
            {
                m_Owner = owner;
                this.mTargetScale = mTargetScale;
                this.x = x;
                this.y = y;


                // The direction is chosen once, from the scale at the moment the runnable is
                // built.
                if(m_Owner.GetScale() < mTargetScale)
                {
                    tmpScale = BIGGER;
                }

                if(m_Owner.GetScale() > mTargetScale)
                {
                    tmpScale = SMALL;
                }
            }

            public void Run()
            {

                m_Owner.mScaleMatrix.PostScale(tmpScale, tmpScale, x, y);

                m_Owner.CheckBorderAndCenterWhenScale();

                m_Owner.ImageMatrix = m_Owner.mScaleMatrix;

                float currentScale = m_Owner.GetScale();

                // Keeps stepping while the scale is still short of the target in the chosen
                // direction.
                if((tmpScale >1.0f) && (currentScale < mTargetScale) || (tmpScale <1.0f) & (currentScale > mTargetScale))
                {
                    m_Owner.PostDelayed(this, 16);
                  }
                else
                {
                    // The final step corrects the overshoot so the scale ends exactly on the
                    // target.
                    float deltaScale = mTargetScale / currentScale;
                    m_Owner.mScaleMatrix.PostScale(deltaScale, deltaScale, x, y);
                    m_Owner.CheckBorderAndCenterWhenScale();

                    m_Owner.ImageMatrix = m_Owner.mScaleMatrix;

                    // Clearing the flag lets the next double tap start a new animation.
                    m_Owner.isAutoScale = false;

                }
                
            }
        }

    }

    
}
