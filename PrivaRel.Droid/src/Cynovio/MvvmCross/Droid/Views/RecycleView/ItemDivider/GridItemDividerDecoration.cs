/*
 * Spaces and draws dividers between the cells of a RecyclerView grid, taking the thickness from
 * the drawable's intrinsic width and height. GetItemOffsets splits each divider width among the
 * cells of a row so that every column keeps the same content width. OnDraw paints the drawable
 * below and to the right of each visible child. Positions below headerCount get no offsets and no
 * drawing.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;

namespace Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider
{
    /// <summary>
    /// 网格列表的分隔线，粗细取 drawable 的固有宽高。includeEdge 为 true 时最外一圈也留出分隔；
    /// 前 headerCount 项（如列表头部）不留分隔。
    /// </summary>
    public class GridItemDividerDecoration : RecyclerView.ItemDecoration
    {
        private readonly Drawable mDivider;
        private readonly bool includeEdge;
        private readonly int headerCount;

        public GridItemDividerDecoration(Context context, int drawableId, bool includeEdge, int headerCount = 0)
        {
            mDivider = ContextCompat.GetDrawable(context, drawableId);
            this.includeEdge = includeEdge;
            this.headerCount = headerCount;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            // Subtracting the header count gives the index within the grid; headers come out
            // negative and are skipped.
            int position = parent.GetChildAdapterPosition(view) - headerCount;
            if (position < 0)
                return;
            int spanCount = GetSpanCount(parent);
            // Assumes items fill spans one by one; with 3 spans, position 4 is in column 1.
            int column = position % spanCount;
            int width = mDivider.IntrinsicWidth;
            int height = mDivider.IntrinsicHeight;
            if (includeEdge)
            {
                // 每列左右分隔合起来等于一条分隔线宽，首行上方也留一条。
                outRect.Left = width - column * width / spanCount;
                outRect.Right = (column + 1) * width / spanCount;
                outRect.Top = position < spanCount ? height : 0;
                outRect.Bottom = height;
            }
            else
            {
                // Without edges, width 12 and 3 spans give 0/8, 4/4 and 8/0, so each cell loses 8
                // and each inner gap is still 12.
                outRect.Left = column * width / spanCount;
                outRect.Right = width - (column + 1) * width / spanCount;
                // Only rows after the first get a top gap, so nothing sits above the first row.
                outRect.Top = position >= spanCount ? height : 0;
            }
        }

        public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            for (int i = 0; i < parent.ChildCount; i++)
            {
                View child = parent.GetChildAt(i);
                if (parent.GetChildAdapterPosition(child) < headerCount)
                    continue;
                // 画在子项下方和右侧。
                mDivider.SetBounds(child.Left, child.Bottom, child.Right + mDivider.IntrinsicWidth, child.Bottom + mDivider.IntrinsicHeight);
                mDivider.Draw(c);
                mDivider.SetBounds(child.Right, child.Top, child.Right + mDivider.IntrinsicWidth, child.Bottom);
                mDivider.Draw(c);
            }
        }

        private static int GetSpanCount(RecyclerView parent)
        {
            var layoutManager = parent.GetLayoutManager();
            if (layoutManager is GridLayoutManager)
                return ((GridLayoutManager)layoutManager).SpanCount;
            if (layoutManager is StaggeredGridLayoutManager)
                return ((StaggeredGridLayoutManager)layoutManager).SpanCount;
            // Any other layout manager is treated as a single column.
            return 1;
        }
    }
}
