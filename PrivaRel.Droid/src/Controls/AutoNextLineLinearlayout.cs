/*
 * Places children left to right and wraps them to a new row once the running width reaches the
 * available width. OnMeasure computes every child's rectangle, stores it in the map keyed by the
 * child view and sets the overall size. OnLayout only reads those stored rectangles back, so it
 * relies on a measure pass having run for the current children. GetPosition supplies a child's x
 * offset from the widths of the children before it in the same row.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.Droid.Views;
using System;
using System.Collections.Generic;

namespace PrivaRel.Droid.Controls
{
    public class AutoNextLineLinearlayout : MvxLinearLayout
    {
        public AutoNextLineLinearlayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public AutoNextLineLinearlayout(Context context, IAttributeSet attrs, IMvxAdapterWithChangedEvent adapter) : base(context, attrs, adapter)
        {
        }

        protected AutoNextLineLinearlayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private int mLeft;
        private int mRight;
        private int mTop;
        private int mBottom;

        /// <summary>
        /// Positions are computed in OnMeasure and read back in OnLayout; an entry is updated on
        /// every measure pass.
        /// </summary>
        private Dictionary<View, Position> map = new Dictionary<View, Position>();

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The available width loses one Dp2Px(2) per gap between children. For example, 320px
            // with 4 children and Dp2Px(2) = 4 leaves 320 - 3*4 = 308.
            int width = MeasureSpec.GetSize(widthMeasureSpec) - (ChildCount - 1) * Utils.Dp2Px(2);
            int childCount = ChildCount;
            int lineWidth = 0;
            int lineHight = 0;
            mLeft = 0;
            mRight = 0;
            mTop = 5;
            mBottom = 0;
            int countInRow = 0;
            for (int i = 0; i < childCount; i++)
            {
                Position position = new Position();
                View child = GetChildAt(i);
                int makeMeasureSpec = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
                int makeMeasureSpec2 = MeasureSpec.MakeMeasureSpec(Utils.Dp2Px(20), MeasureSpecMode.Unspecified);
                // Unspecified mode lets each child report its own preferred size.
                child.Measure(makeMeasureSpec, makeMeasureSpec2);
                int childWidth = child.MeasuredWidth;
                int childHight = child.MeasuredHeight;
                lineWidth += childWidth;
                mLeft = GetPosition(i - countInRow, i);
                mRight = mLeft + child.MeasuredWidth;
                // lineWidth sums only child widths, without the 8px gaps. With 308 available and
                // widths 100, 120 and 110, the sum reaches 330 at the third child, so that child
                // starts a new row at left 0 and the sum restarts at 110.
                if (lineWidth >= width)
                {
                    lineWidth = childWidth;
                    lineHight += childHight;
                    countInRow = i;
                    mLeft = 0;
                    mRight = mLeft + child.MeasuredWidth;
                    // The new row's top is the previous row's top, plus the height of the child
                    // that starts the new row, plus 2.5dp.
                    mTop = lineHight + Utils.Dp2Px((float)2.5);
                }
                mBottom = mTop + child.MeasuredHeight;
                // Keeps the current row's top so that the next wrap builds on it.
                lineHight = mTop;
                position.left = mLeft;
                position.top = mTop;
                position.right = mRight;
                position.bottom = mBottom;
                if (!map.ContainsKey(child))
                {
                    map.Add(child,
             position);
                }
                else
                {
                    map[child] = position;
                }
            }
            // The height is the bottom of the last child placed; with no children, it is 0.
            SetMeasuredDimension(width, mBottom);
        }

        protected LinearLayout.LayoutParams generateDefaultLayoutParams()
        {
            return new LinearLayout.LayoutParams(0, 0);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            int cCount = ChildCount;
            for (int i = 0; i < cCount; i++)
            {
                View child = GetChildAt(i);
                Position position = map[child];

                if (position != null)
                {
                    child.Layout(position.left, position.top, position.right, position.bottom);
                }
                else
                {
                    Log.Info("", "");
                }
            }
        }

        /// <summary>
        /// Recursively adds each earlier child's width plus 8px per gap to PaddingLeft. The third
        /// child in a row gets PaddingLeft + w0 + 8 + w1 + 8.
        /// </summary>
        public int GetPosition(int IndexInRow, int childIndex)
        {
            if (IndexInRow > 0)
                return GetPosition(IndexInRow - 1, childIndex - 1) + GetChildAt(childIndex - 1).MeasuredWidth + 8;
            return PaddingLeft;
        }

        private class Position
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

    }
}
