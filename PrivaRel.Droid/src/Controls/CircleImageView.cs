using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Image view that clips its picture to a circle and can draw a border ring around it
    /// (civ_border_width, civ_border_color).
    /// </summary>
    public class CircleImageView : ImageView
    {
        private int borderWidth;
        private Color borderColor = Color.Black;

        public CircleImageView(Context context) : base(context)
        {
        }

        public CircleImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.CircleImageView);
            borderWidth = a.GetDimensionPixelSize(Resource.Styleable.CircleImageView_civ_border_width, 0);
            borderColor = a.GetColor(Resource.Styleable.CircleImageView_civ_border_color, borderColor);
            a.Recycle();
        }

        protected override void OnDraw(Canvas canvas)
        {
            var bitmapDrawable = Drawable as BitmapDrawable;
            if (bitmapDrawable == null || bitmapDrawable.Bitmap == null)
            {
                base.OnDraw(canvas);
                return;
            }
            float radius = Math.Min(Width, Height) / 2f;
            var shader = new BitmapShader(Bitmap.CreateScaledBitmap(bitmapDrawable.Bitmap, Width, Height, true), Shader.TileMode.Clamp, Shader.TileMode.Clamp);
            var paint = new Paint(PaintFlags.AntiAlias);
            paint.SetShader(shader);
            canvas.DrawCircle(Width / 2f, Height / 2f, radius - borderWidth, paint);
            if (borderWidth > 0)
            {
                var borderPaint = new Paint(PaintFlags.AntiAlias);
                borderPaint.Color = borderColor;
                borderPaint.SetStyle(Paint.Style.Stroke);
                borderPaint.StrokeWidth = borderWidth;
                canvas.DrawCircle(Width / 2f, Height / 2f, radius - borderWidth / 2f, borderPaint);
            }
        }
    }
}
