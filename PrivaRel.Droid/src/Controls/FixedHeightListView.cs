/*
 * A list view that sizes itself to the summed height of all its rows. Setting ItemsSource hands
 * the collection to the adapter and, whenever the item count changes, MeasureHeight builds every
 * row through the adapter, adds up their heights plus dividers and padding, and stores the result
 * in totalHeight. OnMeasure then forces that stored height as an exact spec.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.Droid.Views;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
    public class FixedHeightListView : MvxListView
    {
        int totalHeight;
        int lastCount;
        private bool hasRegister;
        public FixedHeightListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            OverScrollMode = OverScrollMode.Never;
        }

        public FixedHeightListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs, adapter)
        {
            OverScrollMode = OverScrollMode.Never;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // While totalHeight is zero, as before any measuring, the parent's height spec is used
            // unchanged.
            if (totalHeight != 0) {
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(totalHeight, MeasureSpecMode.Exactly);
            }
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
        [MvxSetToNullAfterBinding]
        public new IEnumerable ItemsSource
        {
            get { return base.Adapter.ItemsSource; }
            set { 
                Adapter.ItemsSource = value;
                OnItemsSourceChanged();
                var source = value as INotifyCollectionChanged;
                if (source != null && !hasRegister)
                {
                    // Each collection change re-runs the count check, so adds and removes trigger
                    // a remeasure but a replace that keeps the count does not.
                    source.CollectionChanged += (s, e) =>
                    {
                        OnItemsSourceChanged();
                    };
                }
            }
        }

        private void OnItemsSourceChanged()
        {
            // Only a change in item count triggers the costly remeasure of every row.
            if (lastCount != Adapter.Count) {
                lastCount = Adapter.Count;
                MeasureHeight();
            }
        }

        public void MeasureHeight()
        {
            var bind = base.Adapter;
            if (bind == null)
            { return; }
            totalHeight = 0;
            for (int i = 0; i < bind.Count; i++)
            {
                var listItem = bind.GetView(i, null, this);
                // Passing 0 for both specs means unspecified mode with size 0, so each row reports
                // its natural size.
                listItem.Measure(0, 0);
                totalHeight += listItem.MeasuredHeight;
            }
            // For example, 3 rows of 50px with a 2px divider and 8px top and bottom padding give
            // 150 + 2*2 + 16 = 170.
            totalHeight = totalHeight + this.DividerHeight * Math.Max(0, bind.Count - 1) + PaddingTop+ PaddingBottom;
        }
    }
}
