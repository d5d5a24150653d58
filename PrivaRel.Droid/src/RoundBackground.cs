/*
 * Fills the view with one colour and draws a lighter lower half-disc across the top. The disc's
 * radius is twice roundHeight and it is centred on the screen width, so only a shallow curved cap
 * ending roundHeight pixels down shows inside the view.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Util;
using MvvmCross.Platform;

namespace PrivaRel.Droid
{
    public class RoundBackground: View
    {
        private Paint mPaint = new Paint();

        private int roundHeight=0;
        private float bj;
        private int screenWidth;
        public RoundBackground(Context context) : base(context)
        {
            Init();
        }

        public RoundBackground(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        private void Init()
        {
            roundHeight = Tools.Utils.Dp2Px(150);
            // bj is the radius, so the disc's diameter is four times roundHeight.
            bj = roundHeight * 2;
            screenWidth = (int)Tools.Utils.DisplayPxWidth();
            this.SetBackgroundColor(Android.Graphics.Color.ParseColor("#FE5454"));
        }
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            this.mPaint.AntiAlias = true;
            this.mPaint.Color = Android.Graphics.Color.ParseColor("#FD6969");
            this.mPaint.SetStyle(Paint.Style.Fill);

            // The rectangle is a square 2*bj wide, centred at screenWidth/2. With roundHeight=300
            // and screenWidth=1080: bj=600, left=-60, top=-900, right=1140 and bottom=300, so the
            // centre is at y=-300.
            RectF rect2 = new RectF(-(bj - screenWidth / 2), -(bj * 2 - roundHeight), screenWidth + (bj - screenWidth / 2), roundHeight);
            // The arc starts at 0° and sweeps 180° clockwise, filling the lower half-disc whose
            // lowest point is at y=roundHeight.
            canvas.DrawArc(rect2, 360, 180, false, mPaint);
        }

    }
}
