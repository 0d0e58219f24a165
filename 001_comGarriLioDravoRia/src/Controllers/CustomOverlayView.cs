/*
 * Draws a scanning-window overlay. A centered square three quarters of the canvas width is left
 * undimmed, everything around it is covered by half-transparent black, and the square is outlined
 * in white. Draw recomputes the square's geometry from the canvas size on every call; InitData
 * sets the density-scaled sizes once in the constructors.
 */
using Android.Content;

using Android.Graphics;
using Android.Runtime;
using Android.Views;

using Android.Util;


namespace com.GarriLio.DravoRia.Controllers
{
    public class CustomOverlayView : View
    {
        float m_ScreenRate;
        float lineWidth;
        float textSize;
        float left;
        float width;
        float height;
        float top;
        private Paint paint;

        public CustomOverlayView(Context context) : base(context)
        {
            InitData(context);
        }


        public CustomOverlayView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitData(context);
        }
        public override void Draw(Canvas canvas)
        {
            // Example for a 1080×1920 canvas: left 135, width and height 810, top (1920 − 810) / 2
            // = 555. The square spans x 135–945 and y 555–1365.
            left = canvas.Width * 0.125f;
            width = canvas.Width * 0.75f;
            height = canvas.Width * 0.75f;
            top = (canvas.Height - height) / 2;

            // A new Paint is created on every draw; the helpers below mutate its color in turn.
            paint = new Paint()
            {
                AntiAlias = true
            };

            paint.SetStyle(Paint.Style.FillAndStroke);//设置填充样式  Style.FILL/Style.FILL_AND_STROKE/Style.STROKE

            // The order matters: the dim bands go first, then the white border is drawn on top of
            // their edges.
            AddScreenFillRect(canvas);
            AddCenterClearRect(canvas);
            AddWhiteCanvas(canvas);

        }

        void InitData(Context context)
        {

            // Values are in pixels scaled by density. At density 3.0 this gives m_ScreenRate 45,
            // lineWidth 6 and textSize 48.
            m_ScreenRate = 15 * context.Resources.DisplayMetrics.Density;
            lineWidth = 2 * context.Resources.DisplayMetrics.Density;
            textSize = 16 * context.Resources.DisplayMetrics.Density;

        }

        void AddScreenFillRect(Canvas canvas)
        {

            paint.Color = Color.Black;
            // Alpha is set after Color because assigning Color.Black resets alpha to opaque; 128
            // is roughly 50% opacity.
            paint.Alpha = 128;
            //画四个边围起来的矩形大标
            canvas.DrawRect(0, 0, canvas.Width, top, paint);
            // The middle bands use top + width as their bottom, which equals top + height because
            // the window is square.
            canvas.DrawRect(0, top, left, top + width, paint);
            canvas.DrawRect(width + left, top, canvas.Width, top + width, paint);
            canvas.DrawRect(0, top + width, canvas.Width, canvas.Height, paint);
        }

        void AddCenterClearRect(Canvas canvas)
        {

            // A fully transparent color under default source-over blending leaves the pixels
            // unchanged. The square stays undimmed only because the four bands do not cover it.
            paint.Color = Color.Transparent;
            canvas.DrawRect(left, top, left + width, top + width, paint);
        }

        void AddWhiteCanvas(Canvas canvas)
        {

            // The border is a fixed 2 px, not density-scaled. The right and bottom strokes lie
            // just outside the square.
            paint.Color = Color.Rgb(255, 255, 255);
            canvas.DrawRect(left, top, left + width, top + 2, paint);
            canvas.DrawRect(left, top, left + 2, top + height, paint);
            canvas.DrawRect(left + width, top, left + width + 2, top + height, paint);
            canvas.DrawRect(left, top + height, left + width, top + height + 2, paint);
        }

        /// <summary>
        /// Each corner gets two blue strips forming an L: m_ScreenRate long and lineWidth thick.
        /// </summary>
        void AddCornerLineWithCanvas(Canvas canvas)
        {

            paint.Color = Color.Rgb(22, 118, 188);
            //左上角
            canvas.DrawRect(left, top, left + m_ScreenRate, top + lineWidth, paint);
            canvas.DrawRect(left, top, left + lineWidth, top + m_ScreenRate, paint);

            //右上角
            canvas.DrawRect(left + width - m_ScreenRate, top, left + width, top + lineWidth, paint);
            canvas.DrawRect(left + width, top, left + width + lineWidth, top + m_ScreenRate, paint);

            //左下角
            canvas.DrawRect(left, top + width, left + m_ScreenRate, top + width + lineWidth, paint);
            canvas.DrawRect(left, top + width - m_ScreenRate, left + lineWidth, top + width, paint);

            //右下角
            canvas.DrawRect(left + width - m_ScreenRate, top + width, left + width + lineWidth, top + width + lineWidth, paint);
            canvas.DrawRect(left + width, top + width - m_ScreenRate, left + width + lineWidth, top + width + lineWidth, paint);

        }

    }
}
