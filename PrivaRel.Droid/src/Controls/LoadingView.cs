/*
 * Draws a spinning loading indicator: a faint full ring, a 120° arc that turns around it, and a
 * 20dp bitmap in the centre. Init builds the paints and loads the bitmap once. Each OnDraw
 * recomputes the geometry from the current size, advances the arc's start angle and calls
 * Invalidate, which schedules the next frame.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using MvvmCross.Platform;
using Android.Views.Animations;
using PrivaRel.Droid.Tools;
using Android.Support.V4.Content;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// 加载 View
    /// </summary>
 public   class LoadingView:View
    {
        /// <summary>
        /// bgPaint draws the ring at alpha 50 out of 255, fgPaint draws the arc fully opaque, and
        /// bitPaint filters the bitmap as it is scaled.
        /// </summary>
        Paint bgPaint; 
        Paint fgPaint; 
        Paint bitPaint; 
        Bitmap loadingViewBitmap;
        int bitmapWidth;
        int bitmapHeight;
        int bitmapTop;
        int bitmapLeft;
        int strokeWidth;
        /// <summary>
        /// Start angle in degrees, kept in the range [0, 360) by the wrap in OnDraw.
        /// </summary>
        float mStart = 0;
        /// <summary>
        /// The negative sweep draws the arc counter-clockwise from mStart.
        /// </summary>
        private float mSweep = -120;
        /// <summary>
        /// Degrees advanced per frame: 4° per frame is one full turn in 90 frames.
        /// </summary>
        private float mStep = 4;
        Rect bitmapArea;
        Rect bitmapLocation;

        public LoadingView(Context context)
            : this(context, null)
        {
        }

        public LoadingView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Init();
        }

        void Init()
        {
            strokeWidth = Utils.Dp2Px(1f);
            bgPaint = new Paint();
            bgPaint.Color = Color.White;
            bgPaint.AntiAlias = true;
            bgPaint.SetStyle(Paint.Style.Stroke);
            bgPaint.Alpha = 50;
            bgPaint.StrokeWidth = strokeWidth;
            fgPaint = new Paint();
            fgPaint.Color = Color.White;
            fgPaint.AntiAlias = true;
            fgPaint.SetStyle(Paint.Style.Stroke);
            fgPaint.StrokeWidth = strokeWidth;
            bitPaint = new Paint((Android.Graphics.PaintFlags)Android.Graphics.PaintFlags.AntiAlias);
            bitPaint.FilterBitmap = true;
            bitPaint.Dither = true;
            loadingViewBitmap = ((Android.Graphics.Drawables.BitmapDrawable)ContextCompat.GetDrawable(Context, Resource.Drawable.loading_muisc_icon)).Bitmap;
            bitmapWidth = Utils.Dp2Px(20f);
            bitmapHeight = Utils.Dp2Px(20f);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // The bitmap is centred from the current size, for example a 60px wide view with a
            // 40px bitmap gives left = (60 - 40) / 2 = 10.
            bitmapTop = (Height - bitmapHeight) / 2;
            bitmapLeft = (Width - bitmapWidth) / 2;

            // The radius comes from Width alone, and subtracting strokeWidth keeps the stroke
            // inside the view's bounds.
            int radius = Width / 2 - strokeWidth;
            canvas.DrawCircle(Width / 2, Height / 2, radius, bgPaint);
            // Inset by strokeWidth on each side, so on a square view the arc lies exactly on the
            // ring.
            RectF oval = new RectF(strokeWidth, strokeWidth, Width - strokeWidth, Height - strokeWidth);
            canvas.DrawArc(oval, mStart, mSweep, false, fgPaint);

            // The source rect is the whole bitmap, which is scaled to 20dp.
            bitmapArea = new Rect(0, 0, loadingViewBitmap.Width, loadingViewBitmap.Height);
            bitmapLocation = new Rect(bitmapLeft, bitmapTop, bitmapLeft + bitmapWidth, bitmapTop + bitmapHeight);
            canvas.DrawBitmap(loadingViewBitmap, bitmapArea, bitmapLocation, bitPaint);

            // Wrap example: 356 + 4 reaches 360 and becomes 0.
            mStart += mStep;
            if (mStart >= 360)
                mStart -= 360;
            // Invalidate inside OnDraw redraws without end while the view is drawn; there is no
            // stop condition.
            Invalidate();
        }
    }
}
