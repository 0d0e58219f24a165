/*
 * A square RelativeLayout that shows a centred image and, when the count is non-zero, a badge in
 * the top-right corner. Chained setters only store values, and build() discards and re-adds the
 * children from them. A global-layout listener calls build() whenever the measured width changes,
 * because the badge size depends on a width that is known only after measuring. Defaults come
 * first and XML attributes override them.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using com.GarriLio.Components;
using Android.Support.V7.Widget;

namespace com.GarriLio.DravoRia.Components
{
    public class NumImageButton : RelativeLayout
    {

        private ImageView mImageView;
        private RoundTextView mTextView;

        private Drawable mDrawable;
        private int mNum = 0;
        private int mTextSize = 10;
        private Color mTextColor = Color.White;
        private Drawable mNumBg;
        /// <summary>
        /// Set in OnMeasure from the width spec. The badge size and text size are derived from it.
        /// </summary>
        private int mWidth;

        public NumImageButton(Context context) : this(context, null)
        {
        }

        public NumImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Defaults must run before initArray so that XML attributes can replace them.
            initDefault();
            initArray(attrs);
        }

        private void initArray(IAttributeSet attrs)
        {
            if (attrs == null)
            {
                return;
            }
            // An attribute missing from the XML yields a null drawable here. build() then skips
            // the image, or gives the badge no background.
            var array = Resources.ObtainAttributes(attrs, Resource.Styleable.NumImageButton);
            mTextColor = array.GetColor(Resource.Styleable.NumImageButton_num_text_color,
                    (int)Color.White);
            mDrawable = array.GetDrawable(Resource.Styleable.NumImageButton_src);
            mNumBg = array.GetDrawable(Resource.Styleable.NumImageButton_num_to_show_bg);
            mNum = 0;
            array.Recycle();
        }

        private void initDefault()
        {
            mImageView = new ImageView(Context);
            mTextView = new RoundTextView(Context);
            mDrawable = new ColorDrawable(Color.Transparent);//we still need to set a default bg drawable
            mNum = 0;
            // The badge background defaults to the badge resource. Registering the layout listener
            // here lets build() run again once a real width exists.
            mNumBg = new BitmapDrawable(BitmapFactory.DecodeResource(Resources, Resource.Drawable.badge));
            //adding the listener,can't get the width of the btn
            ViewTreeObserver.AddOnGlobalLayoutListener(new OnGlobalLayoutListener(this));
            //due to the floating-point error,height may be poorly adaptive ,so it's recommend w=h
        }

        public NumImageButton setTextColor(Color  textColor)
        {
            mTextColor = textColor;
            return this;
        }

        public NumImageButton setDrawable(Drawable drawable)
        {
            mDrawable = drawable;
            return this;
        }

        /// <summary>
        /// Zero means no badge. The value takes effect only on the next build().
        /// </summary>
        public NumImageButton setNum(int num)
        {
            mNum = num;
            return this;
        }

        public NumImageButton setNumBg(Drawable numBg)
        {
            mNumBg = numBg;
            return this;
        }

        // once we call this method,we set down all the params of our btn,     
        // so we'd better set all what we need before we call the Bulid method    
        public NumImageButton build()
        {
            // Each call starts from an empty layout with no padding, so calling it again does not
            // stack duplicate children.
            SetBackgroundColor(Color.Transparent);
            ViewGroup.LayoutParams layoutParams = LayoutParameters;
            SetPadding(0, 0, 0, 0);
            RemoveAllViews();
            if (mDrawable != null)
            {
                // The image fills the parent, minus a 7dp margin on each side, and is scaled to
                // fit and centred.
                RelativeLayout.LayoutParams ivLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    TopMargin = SizeUtility.DpToPx(Context, 7),
                    LeftMargin = SizeUtility.DpToPx(Context, 7),
                    RightMargin = SizeUtility.DpToPx(Context, 7),
                    BottomMargin = SizeUtility.DpToPx(Context, 7)
                };
                
                ivLayoutParams.AddRule(LayoutRules.CenterInParent);
                mImageView.SetScaleType(ImageView.ScaleType.FitCenter);
                mImageView.SetImageDrawable(mDrawable);
                this.AddView(mImageView, ivLayoutParams);
            }
            if (mNum != 0)
            {

                //adaptive mode
                RelativeLayout.LayoutParams tvLayoutParams
                        = new RelativeLayout.LayoutParams(mWidth / 2, mWidth / 2);
                mTextView.TextSize = mWidth / 9;
                mTextView.SetTextColor(mTextColor);
                mTextView.Gravity = GravityFlags.Center;
                tvLayoutParams.AddRule(LayoutRules.AlignParentRight);
                mTextView.Text = mNum.ToString();
                mTextView.Background = mNumBg;
                this.AddView(mTextView, tvLayoutParams);
            }
            return this;
        }


        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            //abandon the height measureSpec            
            base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
            mWidth = MeasureSpec.GetSize(widthMeasureSpec);
        }
        private class OnGlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            private NumImageButton m_Owner;
            /// <summary>
            /// Starts at -1 so that the first layout always triggers build().
            /// </summary>
            private int m_LastWidth = -1;

            public OnGlobalLayoutListener(NumImageButton owner)
            {
                m_Owner = owner;
            }

            public void OnGlobalLayout()
            {
                // build() adds views, which causes another layout pass. Skipping when the width is
                // unchanged stops that pass from rebuilding again.
                if (m_Owner.mWidth == m_LastWidth)
                {
                    return;
                }
                m_LastWidth = m_Owner.mWidth;
                m_Owner.build();
            }
        }
    }
}
