/*
 * A ViewPager whose swipe handling can be switched off through IsCanScroll.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Cynovio.MvvmCross.Droid.Views.ViewPager
{
    /// <summary>
    /// IsCanScroll 为 false 时不响应左右滑动，只能通过代码或 tab 翻页。
    /// </summary>
    public class SViewPager : Android.Support.V4.View.ViewPager
    {
        public SViewPager(Context context) : base(context)
        {
        }

        public SViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Defaults to false, so a new SViewPager ignores swipes until this is set to true.
        /// </summary>
        public bool IsCanScroll { get; set; }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // When false, base is never called and false is returned, so the pager does not take
            // the touch from child views.
            return IsCanScroll && base.OnInterceptTouchEvent(ev);
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            return IsCanScroll && base.OnTouchEvent(ev);
        }
    }
}
