/*
 * A grid view that limits how many items it binds and then forces its own height to fit the rows
 * those items need. The ItemsSource setter trims the bound sequence to maxCount. OnMeasure runs
 * the normal measure, then MeasureHeight measures the adapter's first item view and derives a
 * total height into fixHeight, which OnMeasure applies when it is nonzero. heightType chooses how
 * the sample item is measured, or turns the fixed height off.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.Droid.Views;

namespace PrivaRel.Droid.Controls
{
    class MineFixHeightGridView : MvxGridView
    {
        /// <summary>
        /// Pixel height computed by MeasureHeight; 0 means none has been computed yet. It is not
        /// reset when MeasureHeight returns early, so an earlier value keeps being applied.
        /// </summary>
        private int fixHeight;
        /// <summary>
        /// 限制图片数量
        /// </summary>
        private int maxCount;

        /// <summary>
        /// 0 measures the first item at the computed column width, 1 measures it with no
        /// constraints, 2 skips the fixed height.
        /// </summary>
        private int heightType;

        public MineFixHeightGridView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MineFixHeightGridView);
            // Both attributes are read by styleable index; maxCount defaults to 9 and heightType
            // to 0.
            maxCount = typedArray.GetInteger(0, 9);
            heightType = typedArray.GetInt(1,0);
        }

        protected MineFixHeightGridView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Bindable the items.
        /// </summary>
        [MvxSetToNullAfterBinding]
        public new System.Collections.IEnumerable ItemsSource
        {
            get
            { return base.ItemsSource; }
            set
            {
                // Any sequence longer than maxCount is trimmed to its first maxCount items.
                if (GetCount(value) > maxCount)
                {
                    // GetCount has already enumerated value once; Take is lazy, so the bound
                    // sequence reads value again each time it is enumerated. A null value counts
                    // as 0 and goes to the else branch.
                    base.ItemsSource = value.Cast<object>().Take(maxCount);
                }
                else
                    base.ItemsSource = value;
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            // The width comes from the spec size, not from the base measurement.
            var measuredWidth = MeasureSpec.GetSize(widthMeasureSpec);
            MeasureHeight(measuredWidth);

            if (fixHeight != 0)
            {
                SetMeasuredDimension(measuredWidth, fixHeight);
            }
        }

        private void MeasureHeight(int widthSpec)
        {
            if (heightType == 2)
                return;

            if (ItemsSource == null || GetCount(ItemsSource) == 0)
                return;
            // Rows are items divided by columns, rounded up, then capped at NumColumns: 10 items
            // in 4 columns give 3 rows, and 20 items in 4 columns are capped to 4 rows.
            var lineCount = (int)Math.Ceiling(GetCount(ItemsSource) / (NumColumns * 1.0));
            lineCount = lineCount > NumColumns ? NumColumns : lineCount;
            var itemHeight = 0;
            if (heightType == 0)
            {
                // Column width is the spec width minus the gaps between columns and the side
                // padding; VerticalSpacing is used for that gap. With width 1080, 3 columns,
                // spacing 10 and padding 20 + 20: (1080 - 60) / 3 = 340.
                var itemWidth = (widthSpec - ((NumColumns - 1) * VerticalSpacing + PaddingLeft + PaddingRight)) /
                                NumColumns;
                var itemView = Adapter.GetView(0, null, this);
                var widthMeasureSpec = MeasureSpec.MakeMeasureSpec(itemWidth, MeasureSpecMode.Exactly);

                // A height spec of 0 is UNSPECIFIED, so the item reports its natural height at
                // that width.
                itemView.Measure(widthMeasureSpec, 0);
                itemHeight = itemView.MeasuredHeight;
            }

            if (heightType == 1)
            {
                var itemView = Adapter.GetView(0, null, this);
                itemView.Measure(0, 0);
                itemHeight = itemView.MeasuredHeight;
            }

            // Rows times item height, plus HorizontalSpacing between rows, vertical padding and
            // 1dp; 3 rows of 340 with spacing 10 give 1040 plus padding and 1dp.
            fixHeight = itemHeight * lineCount + (lineCount - 1) * HorizontalSpacing + PaddingBottom + PaddingTop + Tools.Utils.Dp2Px(1);
        }

        /// <summary>
        /// Enumerates the whole sequence, so a measure pass walks ItemsSource several times.
        /// </summary>
        private int GetCount(System.Collections.IEnumerable value)
        {

            if (value == null)
                return 0;

            int count = 0;
            foreach (var item in value)
            {
                count++;
            }
            return count;
        }
    }
}
