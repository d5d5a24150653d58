/*
 * Builds a frame that layers a full-size PhotoView under a 60dp progress wheel and a small white
 * label, with the wheel and label centered. The three children are created and arranged once, in
 * the constructor, and the view holds no loading logic of its own. Callers reach each child
 * through the Get* properties and set the image, progress and text themselves.
 */
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Animation;
using Android.Views.Animations;
using Android.Views;
using PrivaRel.Droid.Tools;
using Android.Media;

namespace PrivaRel.Droid.Controls
{
    public class ProgressPhotoView : FrameLayout
    {

        private UK.CO.Senab.Photoview.PhotoView mImageview;
        private TextView mtxtview;
        private ProgressWheel mProgressWheel;
        /// <summary>
        /// Chains to the attribute constructor with null attrs, so both paths run InitView.
        /// </summary>
        public ProgressPhotoView(Context context)
            : this(context, null)
        {
        }

        public ProgressPhotoView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitView();
        }

        public void InitView()
        {
            mImageview = new UK.CO.Senab.Photoview.PhotoView(Context);
            FrameLayout.LayoutParams imgparams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            mImageview.LayoutParameters = imgparams;

            mtxtview = new TextView(Context);
            FrameLayout.LayoutParams textviewparams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            textviewparams.Gravity = Android.Views.GravityFlags.Center;
            mtxtview.LayoutParameters = textviewparams;
            mtxtview.SetTextColor(Color.White);
            mtxtview.SetTextSize(ComplexUnitType.Sp, 12);
            mProgressWheel = new ProgressWheel(Context);


            // Dp2Px turns 60dp into pixels for the screen density, so the wheel is a fixed square
            // whatever the frame size.
            FrameLayout.LayoutParams progressParams = new FrameLayout.LayoutParams(Utils.Dp2Px(60), Utils.Dp2Px(60));
            progressParams.Gravity = Android.Views.GravityFlags.Center;
            mProgressWheel.LayoutParameters = progressParams;
            mProgressWheel.SetColor(Color.White);

            // Add order sets the z-order: the photo is drawn first, then the wheel, then the text
            // on top, so the label stays readable over the wheel.
            this.AddView(mImageview);
            this.AddView(mProgressWheel);
            this.AddView(mtxtview);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            return base.OnTouchEvent(e);
        }

        public UK.CO.Senab.Photoview.PhotoView GetPhotoView
        {
            get
            {
                return mImageview;
            }
        }

        public ProgressWheel GetProgressView
        {
            get
            {
                return mProgressWheel;
            }
        }

        public TextView GetTextView
        {
            get
            {
                return mtxtview;
            }
        }
    }
}
