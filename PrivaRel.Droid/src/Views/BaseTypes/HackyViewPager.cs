using System;
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace PrivaRel.Droid.Views.BaseTypes
{
    /// <summary>
    /// ViewPager for zoomable photos: a pinch that ends between pages makes the base intercept
    /// throw, so that case is treated as not intercepted.
    /// </summary>
    public class HackyViewPager : ViewPager
    {
        public HackyViewPager(Context context) : base(context)
        {
        }

        public HackyViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            try
            {
                return base.OnInterceptTouchEvent(ev);
            }
            catch (Java.Lang.IllegalArgumentException)
            {
                return false;
            }
        }
    }
}
