/*
 * Keeps a tab strip and a ViewPager in step in both directions. The constructor wires three paths.
 * A tab tap goes through TabSelectedListener to ViewPager.SetCurrentItem. A page selection updates
 * the indicator and reports the old and new index to the optional listener. Scroll progress is
 * forwarded to the indicator so its slider can follow the finger. SetAdapter takes one
 * IIndicatorPagerAdapter so pages and tabs come from one source, and the nested base adapters
 * build the tab adapter (and, for plain views, the page adapter) from the subclass's GetCount.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Support.V4.View;

namespace Cynovio.MvvmCross.Droid.Views.ViewPager
{
    /// <summary>
    /// 把 tab 条（IIndicator）和 ViewPager 连起来：点 tab 翻页，翻页时同步 tab 和滑块。
    /// 点 tab 时先问 IOnIndicatorPageChangeListener.CanChange，返回 false 不翻页。
    /// 调用方用 indicator.SetOnItemSelectListener 换掉默认的监听后，翻页由调用方自己负责。
    /// </summary>
    public class IndicatorViewPager
    {
        /// <summary>
        /// Optional hook stored in onIndicatorPageChangeListener. With none set, every tab tap is
        /// accepted and page changes are not reported.
        /// </summary>
        public interface IOnIndicatorPageChangeListener
        {
            /// <summary>
            /// Called from CanSelected with the tapped tab index, and its answer is handed back to
            /// the indicator as is.
            /// </summary>
            bool CanChange(int index);
            /// <summary>
            /// Called on each PageSelected event, with the indicator's index from just before the
            /// indicator was updated.
            /// </summary>
            void OnIndicatorPageChanged(int preItem, int currentItem);
        }

        /// <summary>
        /// 同时给出页面（PagerAdapter）和 tab（IndicatorAdapter）的 adapter。
        /// </summary>
        public interface IIndicatorPagerAdapter
        {
            PagerAdapter PagerAdapter { get; }
            IndicatorAdapter IndicatorAdapter { get; }
            void NotifyDataSetChanged();
        }

        private readonly IIndicator indicatorView;
        private readonly Android.Support.V4.View.ViewPager viewPager;
        /// <summary>
        /// Null until SetOnIndicatorPageChangeListener is called. Both the PageSelected handler and
        /// TabSelectedListener read it when an event fires, so it can be set or replaced after
        /// construction.
        /// </summary>
        private IOnIndicatorPageChangeListener onIndicatorPageChangeListener;

        public IndicatorViewPager(IIndicator indicator, Android.Support.V4.View.ViewPager viewPager)
        {
            this.indicatorView = indicator;
            this.viewPager = viewPager;
            // The listener keeps this instance so it can reach the private viewPager and listener
            // fields.
            indicator.SetOnItemSelectListener(new TabSelectedListener(this));
            viewPager.PageSelected += (s, e) =>
            {
                // Read before SetCurrentItem so preItem is the tab shown before this selection;
                // for example, swiping from page 1 to page 2 reports (1, 2).
                int preItem = indicatorView.GetCurrentItem();
                indicatorView.SetCurrentItem(e.Position, true);
                onIndicatorPageChangeListener?.OnIndicatorPageChanged(preItem, e.Position);
            };
            // Position is the left-hand page and PositionOffset its fraction from 0 to 1 toward
            // the next page; the indicator uses these to slide between tabs.
            viewPager.PageScrolled += (s, e) => indicatorView.OnPageScrolled(e.Position, e.PositionOffset, e.PositionOffsetPixels);
        }

        public void SetAdapter(IIndicatorPagerAdapter adapter)
        {
            // Pages and tabs come from the same adapter object. Calling SetAdapter again replaces
            // both.
            viewPager.Adapter = adapter.PagerAdapter;
            indicatorView.SetAdapter(adapter.IndicatorAdapter);
        }

        public void SetOnIndicatorPageChangeListener(IOnIndicatorPageChangeListener listener)
        {
            onIndicatorPageChangeListener = listener;
        }

        /// <summary>
        /// Moves both sides directly. When the index actually changes, the pager move also raises
        /// PageSelected, which sets the indicator again and notifies the listener.
        /// </summary>
        public void SetCurrentItem(int item, bool anim)
        {
            viewPager.SetCurrentItem(item, anim);
            indicatorView.SetCurrentItem(item, anim);
        }

        /// <summary>
        /// Bridges indicator callbacks to the pager through the owning IndicatorViewPager.
        /// </summary>
        private class TabSelectedListener : IOnItemSelectedListener
        {
            private readonly IndicatorViewPager parent;

            public TabSelectedListener(IndicatorViewPager p)
            {
                parent = p;
            }

            public bool CanSelected(View selectItemView, int select, int preSelect)
            {
                // With no listener, every tap is accepted.
                return parent.onIndicatorPageChangeListener == null || parent.onIndicatorPageChangeListener.CanChange(select);
            }

            public void OnItemSelected(View selectItemView, int select, int preSelect)
            {
                // No animation: a tab tap jumps straight to the page, and the resulting
                // PageSelected event brings the indicator and the listener up to date.
                parent.viewPager.SetCurrentItem(select, false);
            }
        }

        /// <summary>
        /// 两种 adapter 的共同部分：tab 的个数和视图由子类的 GetCount、GetViewForTab 给出，页面由子类的 PagerAdapter 给出。
        /// </summary>
        public abstract class IndicatorPagerAdapterBase : IIndicatorPagerAdapter
        {
            /// <summary>
            /// Built once in the constructor and returned on every IndicatorAdapter read, so the
            /// indicator always sees the same adapter object.
            /// </summary>
            private readonly TabAdapter indicatorAdapter;

            protected IndicatorPagerAdapterBase()
            {
                // TabAdapter only stores this reference. The abstract GetCount and GetViewForTab
                // are first called later, when the indicator asks for tabs.
                indicatorAdapter = new TabAdapter(this);
            }

            public abstract int GetCount();

            public abstract View GetViewForTab(int position, View convertView, ViewGroup container);

            public abstract PagerAdapter PagerAdapter { get; }

            public IndicatorAdapter IndicatorAdapter
            {
                get { return indicatorAdapter; }
            }

            /// <summary>
            /// Refreshes pages first and then tabs, so both re-read their counts.
            /// </summary>
            public void NotifyDataSetChanged()
            {
                PagerAdapter.NotifyDataSetChanged();
                indicatorAdapter.NotifyDataSetChanged();
            }

            private class TabAdapter : IndicatorAdapter
            {
                private readonly IndicatorPagerAdapterBase parent;

                public TabAdapter(IndicatorPagerAdapterBase p)
                {
                    parent = p;
                }

                public override int GetCount()
                {
                    return parent.GetCount();
                }

                public override View GetView(int position, View convertView, ViewGroup container)
                {
                    return parent.GetViewForTab(position, convertView, container);
                }
            }
        }

        /// <summary>
        /// 页面是普通 View 的 adapter：GetViewForPage 给页面，GetViewForTab 给 tab，convertView 为同一位置上次给出的视图。
        /// </summary>
        public abstract class IndicatorViewPagerAdapter : IndicatorPagerAdapterBase
        {
            private readonly PageAdapter pagerAdapter;

            protected IndicatorViewPagerAdapter()
            {
                pagerAdapter = new PageAdapter(this);
            }

            /// <summary>
            /// convertView is null the first time a position is built; returning it again reuses
            /// the earlier page.
            /// </summary>
            public abstract View GetViewForPage(int position, View convertView, ViewGroup container);

            public override PagerAdapter PagerAdapter
            {
                get { return pagerAdapter; }
            }

            private class PageAdapter : PagerAdapter
            {
                private readonly IndicatorViewPagerAdapter parent;
                /// <summary>
                /// Remembers the last view built for each position. Entries are kept after
                /// DestroyItem, so a page that comes back gets its old view as convertView.
                /// </summary>
                private readonly Dictionary<int, View> pages = new Dictionary<int, View>();

                public PageAdapter(IndicatorViewPagerAdapter p)
                {
                    parent = p;
                }

                public override int Count
                {
                    get { return parent.GetCount(); }
                }

                /// <summary>
                /// InstantiateItem returns the page view itself as the key object, so an identity
                /// comparison is enough.
                /// </summary>
                public override bool IsViewFromObject(View view, Java.Lang.Object @object)
                {
                    return view == @object;
                }

                public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
                {
                    View convertView;
                    // Leaves convertView null when the position has no entry yet.
                    pages.TryGetValue(position, out convertView);
                    var view = parent.GetViewForPage(position, convertView, container);
                    // Overwrites the entry, so the map holds at most one view per position.
                    pages[position] = view;
                    container.AddView(view);
                    return view;
                }

                public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
                {
                    // Only detaches the view; it stays in pages for reuse.
                    container.RemoveView((View)@object);
                }
            }
        }
    }
}
