/*
 * Draws two stroked, anti-aliased circles over the image, both centred on the view. The first is a
 * 4px black ring just outside half the padded width. The second is a 1px white ring a 25px gap
 * further out. For example, a width of 100 with 10px padding on each side gives a half width of
 * 40. The black radius is then 40 - 2 + 4 = 42, and the white radius is 40 + 1 + 25 = 66. The
 * rings are drawn after base.OnDraw, so they sit on top of the image.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace com.GarriLio.DravoRia.Components
{
    public class ImageViewWithStroke : ImageView
    {
        public ImageViewWithStroke(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        public ImageViewWithStroke(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageViewWithStroke(Context context) : base(context) { }

        private int gap = 25;
        private int balance_factor = 2;

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            drawInnerBlackCircle(canvas, 4);

            drawOutWhiteCircle(canvas, 1);
        }

        private void drawOutWhiteCircle(Canvas canvas, int strokeWidth)
        {
            Paint circlePaint = new Paint()
            {
                Color = Color.White,
                StrokeWidth = strokeWidth,
            };
            circlePaint.SetStyle(Paint.Style.Stroke);
            circlePaint.AntiAlias = true;


            int rPadding = this.PaddingLeft + this.PaddingRight;
            int abstractWidth = this.Width - rPadding;
            int halfWidth = abstractWidth / 2;

            canvas.DrawCircle(this.Width / 2, this.Height / 2, halfWidth + strokeWidth + gap, circlePaint);
        }

        private void drawInnerBlackCircle(Canvas canvas, int strokeWidth)
        {
            Paint circlePaint = new Paint()
            {
                Color = Color.Black,
                StrokeWidth = strokeWidth,
            };
            circlePaint.SetStyle(Paint.Style.Stroke);
            circlePaint.AntiAlias = true;

            int rPadding = this.PaddingLeft + this.PaddingRight;
            float abstractWidth = this.Width - rPadding;
            float halfWidth = abstractWidth / 2;
            canvas.DrawCircle(this.Width / 2, this.Height / 2, halfWidth - balance_factor + strokeWidth, circlePaint);
        }
    }
}
