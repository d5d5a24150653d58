/*
 * Shows one swipeable page per entry in the view model's Tabs list, each page a LiveInfoFragment
 * bound to its tab item, with a scrolling indicator strip above the pager. OnCreate builds the
 * indicator and pager and then calls InitAdapter, which fills the fragment list from Tabs and
 * creates the adapter on its first successful run. Each later change to Tabs refills that same
 * list and notifies the adapter. The selected tab index is saved to and restored from the
 * instance-state bundle under the "tabIndex" key.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.FieldBinding;
using Cynovio.MvvmCross.Droid.Views.ViewPager;
using System.Collections.Generic;
using PrivaRel.Core.ViewModels.Order;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using Android.Widget;
using Cynovio.MvvmCross.Droid.Views.ViewPager.Slidebar;
using Android.Graphics;
using System.Linq;
using PrivaRel.Droid.Controls;
using MvvmCross.Platform.Core;
using Android.Support.V4.View;
using Android.Runtime;
using PrivaRel.Core.ViewModels;
using MvxCachingFragmentStatePagerAdapter = Cynovio.MvvmCross.Droid.Views.ViewPager.MvxCachingFragmentStatePagerAdapter;

namespace PrivaRel.Droid.Views.Order
{
    [Activity(Label = "LiveInfoEditTabView")]
    public class LiveInfoEditTabView : MvxFragmentActivity<LiveInfoEditTabViewModel>
    {
        IndicatorViewPager indicatorViewPager;
        /// <summary>
        /// Set on the first successful InitAdapter run so the Tabs.Changed handler is attached
        /// once, even though that handler itself calls InitAdapter again.
        /// </summary>
        bool hasInitNotifyCollectionChanged = false;
        XViewPager viewPager;
        /// <summary>
        /// The list object passed to the adapter when it is created; later InitAdapter calls clear
        /// and refill this same object instead of creating a new one.
        /// </summary>
        List<MvxCachingFragmentStatePagerAdapter.FragmentInfo> fragments;
        MyAdapter mAdapter = null;
        ScrollIndicatorView scrollIndicatorView;
        public LiveInfoEditTabViewModel MyViewModel
        {
            // Reads the binding DataContext and yields null while it is not a
            // LiveInfoEditTabViewModel.
            get { return ((IMvxDataConsumer)BindingContext).DataContext as LiveInfoEditTabViewModel; }
        }

        void InitAdapter()
        {
            // Without a view model, the method returns before any adapter is created or the change
            // handler is attached, and nothing here retries.
            if (MyViewModel == null)
            {
                return;
            }
            var tabs = MyViewModel.Tabs.Value;
            // A null Tabs value counts as zero tabs and leaves an empty fragment list.
            var count = tabs == null ? 0 : tabs.Count;
            if (fragments == null)
            {
                fragments = new List<MvxCachingFragmentStatePagerAdapter.FragmentInfo>();
            }
            fragments.Clear();
            for (var i = 0; i < count; i++)
            {
                // Each page gets the tab header title for the indicator, LiveInfoFragment as its
                // type, and the tab item itself as its data.
                var fragment = new MvxCachingFragmentStatePagerAdapter.FragmentInfo(tabs[i].Header.Title.Value, typeof(LiveInfoFragment), tabs[i]);
                fragments.Add(fragment);
            }
            // The adapter is built and attached once; on later calls only the fragment list is
            // refreshed.
            if (mAdapter == null)
            {
                mAdapter = new MyAdapter(this, new MvxCachingFragmentStatePagerAdapter(
                        this,
                        SupportFragmentManager,
                        fragments));
                indicatorViewPager.SetAdapter(mAdapter);
            }
            if (!hasInitNotifyCollectionChanged)
            {
                hasInitNotifyCollectionChanged = true;
                MyViewModel.Tabs.Changed += delegate
                {
                    InitAdapter();
                    // Notifying after the rebuild makes the pager and indicator read the new count
                    // and titles again.
                    mAdapter.NotifyDataSetChanged();
                };
            }
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            // Bundle.GetInt returns 0 when the key is absent, so a missing index falls back to the
            // first tab.
            var index = savedInstanceState.GetInt("tabIndex");
            scrollIndicatorView.SetCurrentItem(index);
            indicatorViewPager.SetCurrentItem(index, false);
            base.OnRestoreInstanceState(savedInstanceState);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // The indicator's current item is what gets saved, and it is later applied to both the
            // indicator and the pager.
            outState.PutInt("tabIndex", scrollIndicatorView.GetCurrentItem());
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Wraps the caching fragment adapter so the indicator takes its page count and tab titles
        /// from that adapter's fragment list.
        /// </summary>
        private class MyAdapter : CynovioIndicatorCachingFragmentStatePagerAdapter
        {
            LiveInfoEditTabView parent;
            MvxCachingFragmentStatePagerAdapter _adatper;
            public MyAdapter(LiveInfoEditTabView _parent, MvxCachingFragmentStatePagerAdapter adatper)
                : base(adatper)
            {
                parent = _parent;
                _adatper = adatper;
            }

            public override int GetCount()
            {
                return _adatper.Count;
            }

            public override View GetViewForTab(int position, View convertView, ViewGroup container)
            {
                if (convertView == null)
                {
                    // A recycled convertView is reused as is; only a fresh one is inflated through
                    // the binding context.
                    convertView = parent.BindingInflate(Resource.Layout.nav_tab_item_top, container, false);
                }
                var buttonView = (TextView)convertView;
                // The title comes from the FragmentInfo at the same position; a null entry leaves
                // the text null.
                buttonView.Text = _adatper.Fragments.ElementAt(position)?.Title;
                // An inflated tab whose default text color is white is switched to gray.
                if (buttonView.TextColors.DefaultColor == Color.White)
                {
                    buttonView.SetTextColor(Color.Gray);
                }
                return convertView;
            }
        }

        /// <summary>
        /// Order matters here: the indicator and pager must exist before InitAdapter, because
        /// InitAdapter hands the adapter to indicatorViewPager.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.NoTitle);
            this.RequestedOrientation = ScreenOrientation.Portrait;
            this.SetContentView(Resource.Layout.order_liveinfoedit_tab_view);
            viewPager = FindViewById<XViewPager>(Resource.Id.vp_main);
            scrollIndicatorView = (ScrollIndicatorView)FindViewById(Resource.Id.scrollIndicatorView);
            indicatorViewPager = new IndicatorViewPager(scrollIndicatorView, viewPager);
            // The indicator bar is red and 5 units thick; the transition listener uses the same 14
            // size for both states, red for the selected tab and gray for the rest.
            scrollIndicatorView.SetScrollBar(new ColorBar(this, Color.Red, 5));
            scrollIndicatorView.SetOnTransitionListener(new OnTransitionTextListener(14, 14, Color.Red, Color.Gray));
            scrollIndicatorView.IsSplitAuto = true;
            scrollIndicatorView.SetCurrentItem(0);
            viewPager.OffscreenPageLimit = 4;
            InitAdapter();
        }
    }
}
