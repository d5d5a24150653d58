/*
 * A frame layout whose width is forced to a fraction of the display width. The fraction comes from
 * a custom XML attribute read at inflation, and every measure pass replaces the width spec with
 * that exact size.
 */
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Util;
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid.Controls
{
    public class FixedWidthFrameLayout : FrameLayout
    {
        /// <summary>
        /// Stays 1, meaning full display width, when the one-argument constructor is used or the
        /// attribute is absent.
        /// </summary>
        float scale = 1f;
        public FixedWidthFrameLayout(Context context)
            : base(context)
        {

        }

        public FixedWidthFrameLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitCustomAttrs(context, attrs);
        }

        void InitCustomAttrs(Context context, IAttributeSet attr)
        {
            var ta = context.ObtainStyledAttributes(attr, Resource.Styleable.FixedWidthFrameLayout);
            var count = ta.IndexCount;
            for (int i = 0; i < count; i++)
            {
                InitCustomAttr(ta.GetIndex(i), ta);
            }
            // The typed array is recycled only after all of its values have been read.
            ta.Recycle();
        }

        void InitCustomAttr(int attr, Android.Content.Res.TypedArray typedArray)
        {
            // Index 0 is the first attribute in the FixedWidthFrameLayout styleable, and its float
            // value becomes the scale.
            if (attr == 0)
            {
                scale = typedArray.GetFloat(attr, 1f);
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // For example, a 1080px display with scale 0.8 gives an exact width of 864; the cast
            // drops fractions, and the height spec passes through untouched.
            widthMeasureSpec = MeasureSpec.MakeMeasureSpec((int)(Utils.DisplayPxWidth() * scale), MeasureSpecMode.Exactly);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
