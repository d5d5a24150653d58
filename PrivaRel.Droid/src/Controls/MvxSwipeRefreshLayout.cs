/*
 * A swipe-to-refresh layout that starts out refreshing, with a spinner in the app's primary color.
 * It stops intercepting a touch once the finger moves sideways past the system touch slop, so
 * children that scroll horizontally keep that gesture.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using MvvmCross.Droid.Support.V4;

namespace PrivaRel.Droid.Controls
{
    public class MvxSwipeRefreshLayout : MvvmCross.Droid.Support.V4.MvxSwipeRefreshLayout
    {
        public MvxSwipeRefreshLayout(Context context) : this(context, null)
        {
        }

        public MvxSwipeRefreshLayout(Context context, IAttributeSet attributes) : base(context, attributes)
        {
            SetColorSchemeColors(ContextCompat.GetColor(context, Resource.Color.primary));
 

            // The spinner travels from 0 to 100 pixels, without scaling.
            SetProgressViewOffset(false, 0, 100);

            // The spinner shows from creation until something sets Refreshing to false.
            Refreshing = true;
            _touchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
        }

        protected MvxSwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    // Remembers the X position where the finger went down; Move compares against
                    // it.
                    _mPrevX = MotionEvent.Obtain(ev).GetX();
                    break;

                case MotionEventActions.Move:
                    // Only horizontal distance counts: with a slop of 8 px, a 12 px sideways move
                    // returns false and the child keeps the touch.
                    float dis = Math.Abs(ev.GetX() - _mPrevX);
                    if (dis > _touchSlop)
                    {
                        return false;
                    }
                    break;
            }

            return base.OnInterceptTouchEvent(ev);
        }
        private float _mPrevX;
        private int _touchSlop;
    }
}
