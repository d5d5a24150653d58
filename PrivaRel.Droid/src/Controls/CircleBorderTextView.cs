/*
 * Draws an XTextView's centred text over a filled circle with a thin circular outline, and adds
 * 1dp to each measured dimension to make room for the outline.
 */
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Views;
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid.Controls
{
    public class CircleBorderTextView : XTextView
    {
        Paint drawPaint;
        Paint drawBgPaint;
        int size;

        public CircleBorderTextView(Context context) : this(context, null)
        {
        }

        public CircleBorderTextView(Context context, IAttributeSet attr) : base(context, attr)
        {
            Init();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            SetMeasuredDimension(MeasuredWidth + size, MeasuredHeight + size);
        }

        void Init()
        {
            size = Utils.Dp2Px(1);
            Gravity = GravityFlags.Center;

            drawBgPaint = new Paint();
            drawBgPaint.Color = Color.White;
            drawBgPaint.AntiAlias = true;
            drawBgPaint.SetStyle(Paint.Style.Fill);

            drawPaint = new Paint();
            drawPaint.Color = Color.White;
            drawPaint.AntiAlias = true;
            drawPaint.StrokeWidth = size;
            drawPaint.SetStyle(Paint.Style.Stroke);
        }

        protected override void OnDraw(Canvas canvas)
        {
            // The order is fill, then text, then outline. With Width 60 and size 3, the fill
            // radius is 27 and the outline, centred at 28.5 with stroke width 3, spans 27 to 30,
            // so it stays inside the view. Radii use Width only, so a view shorter than it is wide
            // clips the circle.
            canvas.DrawCircle(Width / 2.0f, Height / 2.0f, Width / 2.0f - size, drawBgPaint);
            base.OnDraw(canvas);
            canvas.DrawCircle(Width / 2.0f, Height / 2.0f, Width / 2.0f - size / 2.0f, drawPaint);
        }
    }
}
