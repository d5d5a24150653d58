using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Icon text drawn on a filled circle whose colour, translucent black at first, the owner
    /// changes with ChangedColor, e.g. to fade the circle out as a header scrolls.
    /// </summary>
    public class TransparentCircleTextView : XTextView
    {
        Paint drawBgPaint;

        public TransparentCircleTextView(Context context) : this(context, null)
        {
        }

        public TransparentCircleTextView(Context context, IAttributeSet attr) : base(context, attr)
        {
            Gravity = GravityFlags.Center;
            drawBgPaint = new Paint();
            drawBgPaint.Color = Color.Argb(120, 0, 0, 0);
            drawBgPaint.AntiAlias = true;
            drawBgPaint.SetStyle(Paint.Style.Fill);
        }

        public void ChangedColor(int alpha, int red, int green, int blue)
        {
            drawBgPaint.Color = Color.Argb(alpha, red, green, blue);
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            // The circle goes under the text; its radius follows the smaller side.
            canvas.DrawCircle(Width / 2.0f, Height / 2.0f, System.Math.Min(Width, Height) / 2.0f, drawBgPaint);
            base.OnDraw(canvas);
        }
    }
}
