/*
 * Draws a divider drawable between RecyclerView items and reserves matching space for it.
 * GetItemOffsets adds a gap after each item, below it in vertical mode or to its right in
 * horizontal mode, sized by the drawable's intrinsic height or width. OnDraw paints the drawable
 * into those gaps. Both skip the first headerViewCount adapter positions and the last item, so no
 * divider trails the list. The orientation value picks which offset and draw rules apply.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// RecyclerView 间距
    /// </summary>
    public class ListItemDividerDecoration : RecyclerView.ItemDecoration
    {
        /// <summary>
        /// Its IntrinsicHeight or IntrinsicWidth sets the divider thickness, so the drawable needs
        /// a declared size.
        /// </summary>
        private Drawable mDivider;
        /// <summary>
        /// Count of leading adapter positions that get neither a gap nor a divider.
        /// </summary>
        private int headerViewCount;
        private int mOrientation;

        /// <summary>
        /// 初始化 间距样式/高度 顶部不要分割线视图/方向
        /// </summary>
        /// <param name="context"></param>
        /// <param name="drawableId"></param>
        /// <param name="Orientation"></param>
        /// <param name="headerViewCount"></param>
        public ListItemDividerDecoration(Context context, int drawableId,int Orientation,int headerViewCount=0) : base()
        {
            this.headerViewCount = headerViewCount;
            // Unlike the Orientation setter, this value is not validated; OnDraw treats anything
            // other than Horizontal as vertical.
            mOrientation = Orientation;
            this.mDivider = ContextCompat.GetDrawable(context, drawableId);
        }

        public override void OnDraw(Canvas cValue, RecyclerView parent, RecyclerView.State state)
        {
            if (mOrientation == RecyclerView.Horizontal)
            {
                DrawHorizontal(cValue, parent);
            }
            else
            {
                DrawVertical(cValue, parent);
            }
        }

        /// <summary>
        /// Example: 5 items with headerViewCount 1 give no gap at position 0, a divider-sized gap
        /// at positions 1–3 and zero at position 4.
        /// </summary>
        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            var itemCount = parent.GetAdapter().ItemCount;
            // GetChildAdapterPosition returns -1 (NO_POSITION) for a view being removed, so it
            // falls into the header skip whenever headerViewCount is 0 or more.
            int positon = parent.GetChildAdapterPosition(view);
            if (positon < headerViewCount)
            {
                return;
            }
            if (positon == (itemCount - 1))
            {
                outRect.Set(0, 0, 0, 0);
                return;
            }
            if (mOrientation==RecyclerView.Vertical)
            {
                outRect.Set(0, 0, 0, this.mDivider.IntrinsicHeight);
            }
            else
            {
                outRect.Set(0, 0, this.mDivider.IntrinsicWidth, 0);
            }
        }

        /// <summary>
        /// 设置方向
        /// </summary>
        /// <param name="value">水平/竖方向</param>
        public int Orientation
        {
            set
            {
                // Only the two RecyclerView constants are accepted; anything else throws before
                // mOrientation changes.
                if (value != RecyclerView.Horizontal && value != RecyclerView.Vertical)
                    throw new IllegalArgumentException("invalid orientation");

                mOrientation = value;
            }
        } 

        /// <summary>
        /// Loops over attached children only, with the same header and last-item skips as
        /// GetItemOffsets. Example: child.Bottom 200, bottom margin 0 and an intrinsic height of 2
        /// give bounds 200–202, spanning the padded width.
        /// </summary>
        public void DrawVertical(Canvas c, RecyclerView parent)
        {
            int left = parent.PaddingLeft;
            // The divider spans the list width between the left and right padding.
            int right = parent.Width - parent.PaddingRight;
            var childCount = parent.ChildCount;
            var itemCount = parent.GetAdapter().ItemCount;
            for (int i = 0; i < childCount; i++)
            {
                // The header skip and last-item checks use adapter positions, matching
                // GetItemOffsets.
                var child = parent.GetChildAt(i);
                int position = parent.GetChildAdapterPosition(child);
                if (position < headerViewCount)
                {
                    continue;
                }
                if (position == (itemCount - 1))
                {
                    continue;
                }
                RecyclerView recyclerView = new RecyclerView(parent.Context);
                var layoutParam = (RecyclerView.LayoutParams)child.LayoutParameters;
                var top = child.Bottom + layoutParam.BottomMargin;
                var bottom = top + mDivider.IntrinsicHeight;
                mDivider.SetBounds(left, top, right, bottom);
                mDivider.Draw(c);
            }
        }

        /// <summary>
        /// Mirror of DrawVertical: the divider spans the padded height and starts at the child's
        /// right edge plus its right margin, filling the horizontal gap GetItemOffsets reserved.
        /// </summary>
        public void DrawHorizontal(Canvas c, RecyclerView parent)
        {
            int top = parent.PaddingTop;
            int bottom = parent.Height - parent.PaddingBottom;
            var childCount = parent.ChildCount;
            var itemCount = parent.GetAdapter().ItemCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = parent.GetChildAt(i);
                int position = parent.GetChildAdapterPosition(child);
                if (position < headerViewCount)
                {
                    continue;
                }

                if (position == (itemCount - 1))
                {
                    continue;
                }
                var layoutParam = (RecyclerView.LayoutParams)child.LayoutParameters;
                var left = child.Right + layoutParam.RightMargin;
                // A horizontal divider is as wide as the drawable's intrinsic width, matching
                // the gap GetItemOffsets reserves.
                var right = left + mDivider.IntrinsicWidth;
                mDivider.SetBounds(left, top, right, bottom);
                mDivider.Draw(c);
            }
        }
    }
}
