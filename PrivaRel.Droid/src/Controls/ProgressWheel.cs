using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Ring progress indicator: a faint rim with an arc over it whose sweep follows Progress
    /// (0 to 100). Colours and widths come from the ProgressWheel attributes.
    /// </summary>
    public class ProgressWheel : View
    {
        private Color barColor = Color.White;
        private Color rimColor = Color.Argb(0x44, 0xFF, 0xFF, 0xFF);
        private int barWidth = 4;
        private int rimWidth = 4;
        private double progress;

        public ProgressWheel(Context context) : base(context)
        {
        }

        public ProgressWheel(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.ProgressWheel);
            barColor = a.GetColor(Resource.Styleable.ProgressWheel_ahBarColor, barColor);
            rimColor = a.GetColor(Resource.Styleable.ProgressWheel_ahRimColor, rimColor);
            barWidth = (int)a.GetDimension(Resource.Styleable.ProgressWheel_ahBarWidth, barWidth);
            rimWidth = (int)a.GetDimension(Resource.Styleable.ProgressWheel_ahRimWidth, rimWidth);
            a.Recycle();
        }

        /// <summary>
        /// Percent done; values outside 0 to 100 are clamped when drawn.
        /// </summary>
        public double Progress
        {
            get { return progress; }
            set
            {
                progress = value;
                Invalidate();
            }
        }

        public void SetColor(Color color)
        {
            barColor = color;
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            float inset = Math.Max(barWidth, rimWidth) / 2f;
            var bounds = new RectF(PaddingLeft + inset, PaddingTop + inset, Width - PaddingRight - inset, Height - PaddingBottom - inset);

            var rimPaint = new Paint(PaintFlags.AntiAlias);
            rimPaint.Color = rimColor;
            rimPaint.SetStyle(Paint.Style.Stroke);
            rimPaint.StrokeWidth = rimWidth;
            canvas.DrawArc(bounds, 360, 360, false, rimPaint);

            var barPaint = new Paint(PaintFlags.AntiAlias);
            barPaint.Color = barColor;
            barPaint.SetStyle(Paint.Style.Stroke);
            barPaint.StrokeWidth = barWidth;
            // The arc starts at twelve o'clock and runs clockwise.
            float sweep = (float)(Math.Max(0, Math.Min(100, double.IsNaN(progress) ? 0 : progress)) * 3.6);
            canvas.DrawArc(bounds, -90, sweep, false, barPaint);
        }
    }
}
