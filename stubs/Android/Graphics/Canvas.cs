// Stand-in for Android.Graphics Canvas, Paint and Drawables of Mono.Android: a Canvas over a Bitmap draws
// with SkiaSharp; a Canvas given to a view's OnDraw has no pixels behind it.
using System;
using SkiaSharp;

namespace Android.Graphics
{
    public partial class Canvas : Java.Lang.Object
    {
        SKCanvas m_Skia;
        Bitmap m_Bitmap;

        public Canvas() { }
        public Canvas(Bitmap bitmap) { SetBitmap(bitmap); }

        public void SetBitmap(Bitmap bitmap)
        {
            m_Skia?.Dispose();
            m_Bitmap = bitmap;
            m_Skia = bitmap == null ? null : new SKCanvas(bitmap.Skia);
        }

        public int Width => m_Bitmap?.Width ?? Android.Util.DisplayMetrics.ScreenWidth;
        public int Height => m_Bitmap?.Height ?? Android.Util.DisplayMetrics.ScreenHeight;

        void Do(Action<SKCanvas> draw) { if (m_Skia != null) { draw(m_Skia); m_Skia.Flush(); } }

        public void DrawColor(Color color) => Do(c => c.Clear(color.ToSkia()));
        public void DrawRect(float left, float top, float right, float bottom, Paint paint) => Do(c => c.DrawRect(new SKRect(left, top, right, bottom), paint.Skia));
        public void DrawRect(Rect r, Paint paint) => Do(c => c.DrawRect(r.ToSkia(), paint.Skia));
        public void DrawRect(RectF r, Paint paint) => Do(c => c.DrawRect(r.ToSkia(), paint.Skia));
        public void DrawCircle(float cx, float cy, float radius, Paint paint) => Do(c => c.DrawCircle(cx, cy, radius, paint.Skia));
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) => Do(c => c.DrawBitmap(bitmap.Skia, left, top, paint?.Skia));
        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) => Do(c => c.DrawBitmap(bitmap.Skia, src?.ToSkia() ?? SKRect.Create(bitmap.Width, bitmap.Height), dst.ToSkia(), paint?.Skia));
        public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) => Do(c => c.DrawBitmap(bitmap.Skia, src?.ToSkia() ?? SKRect.Create(bitmap.Width, bitmap.Height), dst.ToSkia(), paint?.Skia));
        public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) => Do(c => { c.Save(); c.Concat(matrix.ToSkia()); c.DrawBitmap(bitmap.Skia, 0, 0, paint?.Skia); c.Restore(); });
        public void Scale(float sx, float sy) => m_Skia?.Scale(sx, sy);
    }

    public partial class Paint : Java.Lang.Object
    {
        internal readonly SKPaint Skia = new SKPaint();
        internal readonly SKFont Font = new SKFont();

        public Paint() { Skia.Color = SKColors.Black; }
        public Paint(PaintFlags flags) : this() { Flags = flags; }
        public Paint(Paint p) : this() { Color = p.Color; Flags = p.Flags; SetStyle(p.m_Style); StrokeWidth = p.StrokeWidth; TextSize = p.TextSize; }

        PaintFlags m_Flags;
        public PaintFlags Flags { get => m_Flags; set { m_Flags = value; Skia.IsAntialias = (value & PaintFlags.AntiAlias) != 0; } }
        public bool AntiAlias { get => Skia.IsAntialias; set => Skia.IsAntialias = value; }
        public bool FilterBitmap { get; set; }
        public bool Dither { get; set; }
        public Color Color { get => Color.FromSkia(Skia.Color); set => Skia.Color = value.ToSkia(); }
        public int Alpha { get => Skia.Color.Alpha; set => Skia.Color = Skia.Color.WithAlpha((byte)value); }
        public float StrokeWidth { get => Skia.StrokeWidth; set => Skia.StrokeWidth = value; }
        public float TextSize { get => Font.Size; set => Font.Size = value; }
        Style m_Style = Style.Fill;
        public void SetStyle(Style style)
        {
            m_Style = style;
            Skia.Style = style == Style.Stroke ? SKPaintStyle.Stroke : style == Style.FillAndStroke ? SKPaintStyle.StrokeAndFill : SKPaintStyle.Fill;
        }
        public float MeasureText(string text) => text == null ? 0 : Font.MeasureText(text);

        public sealed partial class Style : Java.Lang.Object
        {
            Style() { }
            public static readonly Style Fill = new Style(), Stroke = new Style(), FillAndStroke = new Style();
        }

        public sealed partial class Align : Java.Lang.Object
        {
            Align() { }
            public static readonly Align Left = new Align(), Center = new Align(), Right = new Align();
        }
    }

}

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        /// <summary>The resource id the drawable was made from (0 when made in code).</summary>
        public int ResourceId { get; set; }
        public Rect Bounds { get; } = new Rect();
        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public int Alpha { get; set; } = 255;
        public virtual void Draw(Canvas canvas) { }
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable() { }
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; set; }
        public override void Draw(Canvas canvas) => canvas.DrawColor(Color);
    }

    public partial class BitmapDrawable : Drawable
    {
        public BitmapDrawable() { }
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
        public override int IntrinsicWidth => Bitmap?.Width ?? -1;
        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
        public override void Draw(Canvas canvas) { if (Bitmap != null) canvas.DrawBitmap(Bitmap, null, Bounds, null); }
    }

    public partial class ShapeDrawable : Drawable
    {
        public ShapeDrawable() { }
        public ShapeDrawable(Shapes.Shape shape) { Shape = shape; }
        public Shapes.Shape Shape { get; set; }
        public Paint Paint { get; } = new Paint();
    }

}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract partial class Shape : Java.Lang.Object { }
    public partial class RectShape : Shape { }
    public partial class OvalShape : RectShape { }
}
