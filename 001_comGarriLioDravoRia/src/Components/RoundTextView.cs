/*
 * A text view that is measured with its width spec in place of its height spec. Its height
 * therefore follows the width constraint, and NumImageButton uses it as a square count badge.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;

namespace com.GarriLio.DravoRia.Components
{
    public class RoundTextView : AppCompatTextView
    {
        public RoundTextView(Context context) : this(context, null) { }
        public RoundTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
        }

    }
}
