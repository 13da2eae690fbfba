using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace GpsChipConfigurator.Controls
{
    /// <summary>
    /// A SeekBar drawn bottom to top: its width and height are swapped and the canvas is turned
    /// by -90 degrees.
    /// </summary>
    public class VerticalSeekBar : SeekBar
    {
        public VerticalSeekBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(h, w, oldh, oldw);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(heightMeasureSpec, widthMeasureSpec);
            SetMeasuredDimension(MeasuredHeight, MeasuredWidth);
        }

        protected override void OnDraw(Canvas canvas)
        {
            canvas.Rotate(-90);
            canvas.Translate(-Height, 0);
            base.OnDraw(canvas);
        }
    }
}
