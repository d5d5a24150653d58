/*
 * A RecyclerView item decoration that draws grid dividers with one drawable loaded from a resource
 * id. GetItemOffsets reserves space above and to the right of each bound item, sizing both gaps
 * from the drawable's intrinsic width. OnDraw then paints, for each child currently attached, a
 * strip along its bottom and a strip along its right side, placed from the child's bounds and
 * margins.
 */
using Android.Support.V7.Widget;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
	public class GridItemDividerDecoration : RecyclerView.ItemDecoration
	{
		private Drawable mDivider;

		public GridItemDividerDecoration (Context context, int drawableId)
		{
			this.mDivider = ContextCompat.GetDrawable (context, drawableId);
		}

		public override void OnDraw (Canvas cValue, RecyclerView parent, RecyclerView.State state)
		{
			DrawHorizontal (cValue, parent);
			DrawVertical (cValue, parent);
		}

		public override void GetItemOffsets (Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
		{
			int spanCount = GetSpanCount (parent);
			int childCount = parent.GetAdapter ().ItemCount;
			// Position -1 means the view has no adapter item, for example while it is being
			// removed, so outRect is left unchanged.
			if ((parent.GetChildAdapterPosition (view)) == -1) {
				return;
			}

			int left = 0;
			int top = 0;
			top = mDivider.IntrinsicWidth;
			left = mDivider.IntrinsicWidth;
			// Rect.Set takes left, top, right and bottom. The gap goes on top and on the right,
			// and both use the intrinsic width, so they match for any divider.
			outRect.Set (0, top, left, 0);
		}

		public void DrawHorizontal (Canvas c, RecyclerView parent)
		{
			int childCount = parent.ChildCount;
			for (int i = 0; i < childCount; i++) {
				View child = parent.GetChildAt (i);
				RecyclerView.LayoutParams @params = (RecyclerView.LayoutParams)child.LayoutParameters;

				int left = child.Left - @params.LeftMargin;
				// The bottom strip runs one divider width past the right margin, which also fills
				// the corner where it meets the strip drawn by DrawVertical.
				int right = child.Right + @params.RightMargin + mDivider.IntrinsicWidth;
				int top = child.Bottom + @params.BottomMargin;
				int bottom = top + mDivider.IntrinsicHeight;
				mDivider.SetBounds (left, top, right, bottom);
				mDivider.Draw (c);
			}
		}

		public void DrawVertical (Canvas c, RecyclerView parent)
		{
			int childCount = parent.ChildCount;
			for (int i = 0; i < childCount; i++) {
				View child = parent.GetChildAt (i);

				RecyclerView.LayoutParams @params = (RecyclerView.LayoutParams)child.LayoutParameters;

				int top = child.Top - @params.TopMargin;
				int bottom = child.Bottom + @params.BottomMargin;
				// The vertical strip starts at the outer edge of the child's right margin and
				// spans the child's height including top and bottom margins.
				int left = child.Right + @params.RightMargin;
				int right = left + mDivider.IntrinsicWidth;

				mDivider.SetBounds (left, top, right, bottom);
				mDivider.Draw (c);
			}
		}

		private int GetSpanCount (RecyclerView parent)
		{
			// 列数
			int spanCount = -1;
			RecyclerView.LayoutManager layoutManager = parent.GetLayoutManager ();
			if (layoutManager is GridLayoutManager) {
				spanCount = ((GridLayoutManager)layoutManager).SpanCount;
			} else if (layoutManager is StaggeredGridLayoutManager) {
				spanCount = ((StaggeredGridLayoutManager)layoutManager).SpanCount;
			}
			// Returns -1 when the layout manager is neither a GridLayoutManager nor a
			// StaggeredGridLayoutManager.
			return spanCount;
		}
	}
}
