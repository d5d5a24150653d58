/*
 * Implements a tab strip for paged content. An abstract adapter supplies one view per tab, a
 * horizontal layout arranges them and handles taps, and a scroll view can wrap that layout when
 * the tabs may not fit. FixedIndicatorView holds the shared state: the selected index, plus the
 * page position and offset that place the slide bar. Taps pass the listener's CanSelected veto
 * before SetCurrentItem runs, while a pager's OnPageScrolled moves the bar and sends each tab a
 * transition percentage. A text listener turns those percentages into interpolated text size and
 * color.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Cynovio.MvvmCross.Droid.Views.ViewPager
{
    /// <summary>
    /// 选中某一项时的回调：CanSelected 返回 false 时不切换。
    /// </summary>
    public interface IOnItemSelectedListener
    {
        /// <summary>
        /// select is the tapped index; preSelect is the current one, which is -1 before anything
        /// has been selected.
        /// </summary>
        bool CanSelected(View selectItemView, int select, int preSelect);
        void OnItemSelected(View selectItemView, int select, int preSelect);
    }

    /// <summary>
    /// 切换过程中每个 tab 的过渡效果，selectPercent 从 0（未选中）到 1（选中）。
    /// </summary>
    public interface IOnTransitionListener
    {
        /// <summary>
        /// During paging only the current and next tabs get values between 0 and 1; on selection
        /// changes every tab gets exactly 0 or 1.
        /// </summary>
        void OnTransition(View view, int position, float selectPercent);
    }

    /// <summary>
    /// 选中项下面的滑块。
    /// </summary>
    public interface IScrollBar
    {
        /// <summary>
        /// The returned view is never added to the layout; it is measured, laid out and drawn by
        /// hand at each draw.
        /// </summary>
        View GetSlideView();
        /// <summary>
        /// Receives the strip's height and returns the bar height in pixels; the bar is drawn flush
        /// with the strip's bottom edge.
        /// </summary>
        int GetHeight(int tabHeight);
    }

    /// <summary>
    /// tab 的数据来源。
    /// </summary>
    public abstract class IndicatorAdapter
    {
        /// <summary>
        /// FixedIndicatorView rebuilds every tab when this is raised.
        /// </summary>
        public event EventHandler DataSetChanged;

        public abstract int GetCount();

        /// <summary>
        /// convertView is the view previously shown at this position, or null; returning it reuses
        /// that view.
        /// </summary>
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void NotifyDataSetChanged()
        {
            DataSetChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Shared contract for the fixed strip and the scrolling strip; the scrolling one forwards each
    /// call to an inner fixed strip.
    /// </summary>
    public interface IIndicator
    {
        void SetAdapter(IndicatorAdapter adapter);
        void SetOnItemSelectListener(IOnItemSelectedListener listener);
        IOnItemSelectedListener OnItemSelectListener { get; }
        void SetCurrentItem(int item);
        void SetCurrentItem(int item, bool anim);
        int GetCurrentItem();
        View GetItemView(int item);
        void SetScrollBar(IScrollBar scrollBar);
        void SetOnTransitionListener(IOnTransitionListener listener);
        void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
    }

    /// <summary>
    /// 横排的 tab 条，多出的宽度平分给各 tab；点击 tab 先问 CanSelected，再切换并回调 OnItemSelected。
    /// </summary>
    public class FixedIndicatorView : LinearLayout, IIndicator
    {
        private IndicatorAdapter mAdapter;
        private IOnItemSelectedListener mOnItemSelectedListener;
        private IOnTransitionListener mOnTransitionListener;
        private IScrollBar mScrollBar;
        /// <summary>
        /// -1 means nothing is selected; BuildTabs clamps this to the last index when the tab count
        /// shrinks.
        /// </summary>
        private int mSelectedTabIndex = -1;
        /// <summary>
        /// Page index and fraction toward the next page, used to place the slide bar;
        /// SetCurrentItem resets the fraction to 0.
        /// </summary>
        private int mPosition;
        private float mPositionOffset;

        public FixedIndicatorView(Context context) : base(context)
        {
            Init();
        }

        public FixedIndicatorView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        private void Init()
        {
            Orientation = Orientation.Horizontal;
            SetWillNotDraw(false);
        }

        public IOnItemSelectedListener OnItemSelectListener
        {
            get { return mOnItemSelectedListener; }
        }

        public void SetAdapter(IndicatorAdapter adapter)
        {
            // Unsubscribes from the previous adapter so that its changes no longer rebuild this
            // strip.
            if (mAdapter != null)
                mAdapter.DataSetChanged -= Adapter_DataSetChanged;
            mAdapter = adapter;
            mAdapter.DataSetChanged += Adapter_DataSetChanged;
            BuildTabs();
        }

        private void Adapter_DataSetChanged(object sender, EventArgs e)
        {
            BuildTabs();
        }

        /// <summary>
        /// 按 adapter 重新生成全部 tab，已有的 tab 视图传给 GetView 复用。
        /// </summary>
        private void BuildTabs()
        {
            // Old views are captured before RemoveAllViews so each position can hand its previous
            // view back to GetView.
            var oldViews = new View[ChildCount];
            for (int i = 0; i < oldViews.Length; i++)
                oldViews[i] = GetChildAt(i);
            RemoveAllViews();
            int count = mAdapter.GetCount();
            for (int i = 0; i < count; i++)
            {
                var view = mAdapter.GetView(i, i < oldViews.Length ? oldViews[i] : null, this);
                // Removing the handler first keeps a reused view from getting a second one.
                view.Click -= Tab_Click;
                view.Click += Tab_Click;
                // 宽度按内容，多出的宽度平分给各 tab。
                AddView(view, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent, 1));
            }
            // Example: a selection of 4 with the adapter shrinking to 3 tabs becomes 2; with 0
            // tabs it becomes -1.
            if (mSelectedTabIndex >= count)
                mSelectedTabIndex = count - 1;
            UpdateSelected();
        }

        private void Tab_Click(object sender, EventArgs e)
        {
            var view = (View)sender;
            // IndexOfChild gives -1 for a view that is no longer in the strip, and such a click is
            // ignored.
            int select = IndexOfChild(view);
            if (select < 0)
                return;
            if (mOnItemSelectedListener != null && !mOnItemSelectedListener.CanSelected(view, select, mSelectedTabIndex))
                return;
            // The old index is kept before SetCurrentItem overwrites it, so the listener receives
            // both.
            int preSelect = mSelectedTabIndex;
            SetCurrentItem(select);
            mOnItemSelectedListener?.OnItemSelected(view, select, preSelect);
        }

        public void SetOnItemSelectListener(IOnItemSelectedListener listener)
        {
            mOnItemSelectedListener = listener;
        }

        public void SetCurrentItem(int item)
        {
            SetCurrentItem(item, true);
        }

        public void SetCurrentItem(int item, bool anim)
        {
            // Negative indices are ignored; an index that is too large is stored, leaving every
            // tab unselected and no bar drawn.
            if (item < 0)
                return;
            mSelectedTabIndex = item;
            mPosition = item;
            mPositionOffset = 0;
            UpdateSelected();
        }

        public int GetCurrentItem()
        {
            return mSelectedTabIndex;
        }

        public View GetItemView(int item)
        {
            // Returns null for out-of-range indices.
            return item >= 0 && item < ChildCount ? GetChildAt(item) : null;
        }

        public void SetScrollBar(IScrollBar scrollBar)
        {
            mScrollBar = scrollBar;
            Invalidate();
        }

        public void SetOnTransitionListener(IOnTransitionListener listener)
        {
            mOnTransitionListener = listener;
            // Applies the new listener at once, so tabs show their selected and unselected states
            // before any paging.
            UpdateSelected();
        }

        /// <summary>
        /// ViewPager 滑动时，把当前页和下一页的过渡比例交给过渡效果，并移动滑块。
        /// </summary>
        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            mPosition = position;
            // Paging moves only the bar and the transitions; the selected index changes only
            // through SetCurrentItem or a tap.
            mPositionOffset = positionOffset;
            if (mOnTransitionListener != null)
            {
                for (int i = 0; i < ChildCount; i++)
                {
                    // Example: position 1 with offset 0.3 gives tab 1 a value of 0.7, tab 2 a
                    // value of 0.3 and every other tab 0.
                    float percent = i == position ? 1 - positionOffset : (i == position + 1 ? positionOffset : 0);
                    mOnTransitionListener.OnTransition(GetChildAt(i), i, percent);
                }
            }
            Invalidate();
        }

        private void UpdateSelected()
        {
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                child.Selected = i == mSelectedTabIndex;
                // Selected drives state-list resources, and the transition listener gets a plain 1
                // or 0.
                mOnTransitionListener?.OnTransition(child, i, i == mSelectedTabIndex ? 1 : 0);
            }
            Invalidate();
        }

        protected override void DispatchDraw(Canvas canvas)
        {
            base.DispatchDraw(canvas);
            if (mScrollBar == null || ChildCount == 0 || mPosition < 0 || mPosition >= ChildCount)
                return;
            // 滑块画在当前 tab 底部，随滑动比例向下一个 tab 移动。
            var current = GetChildAt(mPosition);
            float left = current.Left;
            float width = current.Width;
            if (mPosition + 1 < ChildCount)
            {
                var next = GetChildAt(mPosition + 1);
                // Example: current tab at left 0 and width 100, next tab at left 100 and width
                // 140, offset 0.5: the bar starts at 50 and is 120 wide.
                left += (next.Left - current.Left) * mPositionOffset;
                width += (next.Width - current.Width) * mPositionOffset;
            }
            var slideView = mScrollBar.GetSlideView();
            int barHeight = mScrollBar.GetHeight(Height);
            // The slide view has no parent to size it, so it is measured and laid out here at the
            // interpolated width on each draw.
            slideView.Measure(View.MeasureSpec.MakeMeasureSpec((int)width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(barHeight, MeasureSpecMode.Exactly));
            slideView.Layout(0, 0, (int)width, barHeight);
            // Saving and restoring keeps the translation from affecting later drawing on the same
            // canvas.
            int saveCount = canvas.Save();
            canvas.Translate(left, Height - barHeight);
            slideView.Draw(canvas);
            canvas.RestoreToCount(saveCount);
        }
    }

    /// <summary>
    /// 可横向滚动的 tab 条：IsSplitAuto 为 true 时 tab 总宽度不足一屏就撑满并平分，超出时按内容宽度排列并可滚动。
    /// </summary>
    public class ScrollIndicatorView : HorizontalScrollView, IIndicator
    {
        private readonly FixedIndicatorView fixedIndicatorView;
        private bool mSplitAuto;

        public ScrollIndicatorView(Context context) : this(context, null)
        {
        }

        public ScrollIndicatorView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            HorizontalScrollBarEnabled = false;
            fixedIndicatorView = new FixedIndicatorView(context);
            // The inner strip is as wide as its tabs, so the scroll view can scroll it when they
            // are wider than the viewport.
            AddView(fixedIndicatorView, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent));
        }

        public bool IsSplitAuto
        {
            get { return mSplitAuto; }
            set
            {
                mSplitAuto = value;
                // FillViewport stretches the inner strip to at least the viewport width, and the
                // tab weights then spread the extra space.
                FillViewport = value;
                RequestLayout();
            }
        }

        public IOnItemSelectedListener OnItemSelectListener
        {
            get { return fixedIndicatorView.OnItemSelectListener; }
        }

        public void SetAdapter(IndicatorAdapter adapter)
        {
            fixedIndicatorView.SetAdapter(adapter);
        }

        public void SetOnItemSelectListener(IOnItemSelectedListener listener)
        {
            fixedIndicatorView.SetOnItemSelectListener(listener);
        }

        public void SetCurrentItem(int item)
        {
            SetCurrentItem(item, true);
        }

        /// <summary>
        /// 选中后把该 tab 滚到中间。
        /// </summary>
        public void SetCurrentItem(int item, bool anim)
        {
            fixedIndicatorView.SetCurrentItem(item, anim);
            var view = fixedIndicatorView.GetItemView(item);
            if (view == null)
                return;
            // Centres the tab. With a width of 1080 and a tab at left 600 and width 200, this
            // scrolls to 160, so the tab spans 440 to 640 around the middle at 540; values past
            // either end are clamped by the scroll view.
            int scrollX = view.Left - (Width - view.Width) / 2;
            if (anim)
                SmoothScrollTo(scrollX, 0);
            else
                ScrollTo(scrollX, 0);
        }

        public int GetCurrentItem()
        {
            return fixedIndicatorView.GetCurrentItem();
        }

        public View GetItemView(int item)
        {
            return fixedIndicatorView.GetItemView(item);
        }

        public void SetScrollBar(IScrollBar scrollBar)
        {
            fixedIndicatorView.SetScrollBar(scrollBar);
        }

        public void SetOnTransitionListener(IOnTransitionListener listener)
        {
            fixedIndicatorView.SetOnTransitionListener(listener);
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            fixedIndicatorView.OnPageScrolled(position, positionOffset, positionOffsetPixels);
        }
    }

    /// <summary>
    /// 按选中比例在两种字号、两种颜色之间过渡的文字效果；view 需是 TextView。
    /// </summary>
    public class OnTransitionTextListener : IOnTransitionListener
    {
        private readonly float selectSize;
        private readonly float unSelectSize;
        private readonly Color selectColor;
        private readonly Color unSelectColor;

        public OnTransitionTextListener(float selectSize, float unSelectSize, Color selectColor, Color unSelectColor)
        {
            this.selectSize = selectSize;
            this.unSelectSize = unSelectSize;
            this.selectColor = selectColor;
            this.unSelectColor = unSelectColor;
        }

        public void OnTransition(View view, int position, float selectPercent)
        {
            var textView = view as TextView;
            if (textView == null)
                return;
            // Sizes are in dp and interpolate linearly, so going from 14 to 18 at 0.5 gives 16.
            textView.SetTextSize(ComplexUnitType.Dip, unSelectSize + (selectSize - unSelectSize) * selectPercent);
            // Each ARGB channel is interpolated and then truncated, so red going from 0 to 255 at
            // 0.5 gives 127.
            textView.SetTextColor(Color.Argb(
                (int)(unSelectColor.A + (selectColor.A - unSelectColor.A) * selectPercent),
                (int)(unSelectColor.R + (selectColor.R - unSelectColor.R) * selectPercent),
                (int)(unSelectColor.G + (selectColor.G - unSelectColor.G) * selectPercent),
                (int)(unSelectColor.B + (selectColor.B - unSelectColor.B) * selectPercent)));
        }
    }
}
