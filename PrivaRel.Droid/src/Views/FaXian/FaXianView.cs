/*
 * Shows a tab strip over a paging view, with one child fragment per category tab taken from
 * IndexViewModel: the tab titled "热门" gets ReMenTabView and every other tab gets GuanZhuTabView.
 * Init sets up the indicator and pager and then builds the adapter, and later changes to
 * CategorieTabs rebuild the fragment list and refresh that adapter. Swiping between pages is
 * allowed only for an authenticated user, and going to tab index 1 also needs
 * IndexViewModel.CanChange to agree.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using Cynovio.MvvmCross.Droid.Views;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.MvvmCross.Droid.Views.ViewPager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrivaRel.Droid.Views.FaXian
{
    [global::Android.Runtime.Register("privarel.droid.views.faxian.FaXianView")]
    public class FaXianView : BaseFragment
    {
        IndicatorViewPager indicatorViewPager;
        /// <summary>
        /// Ensures the CategorieTabs.Changed handler is attached once, however often InitAdapter
        /// runs.
        /// </summary>
        bool hasInitNotifyCollectionChanged;
        XViewPager viewPager;
        /// <summary>
        /// InitAdapter clears and refills this same list instance; it is the instance handed to the
        /// adapter when that adapter is first created.
        /// </summary>
        List<MvxCachingFragmentStatePagerAdapter.FragmentInfo> fragments;
        MyAdapter mAdapter;

        public IndexViewModel IndexVm
        {
            get
            {
                return DataContext as IndexViewModel;
            }
        }

        private void InitAdapter()
        {
            // Returns without building anything when DataContext is not an IndexViewModel.
            if (IndexVm == null)
            {
                return;
            }

            var tabs = IndexVm.CategorieTabs.Value;
            // A null tab list yields zero fragments.
            var num = tabs == null ? 0 : tabs.Count;
            if (this.fragments == null)
                this.fragments = new List<MvxCachingFragmentStatePagerAdapter.FragmentInfo>();
            this.fragments.Clear();
            for (int i = 0; i < num; i++)
            {
                // The title and the fragment type both come from the category name, and the tab
                // model is passed as the fragment's data.
                var tabb = new MvxCachingFragmentStatePagerAdapter.FragmentInfo(tabs[i].CategoryName.Value,
                       tabs[i].CategoryName.Value == "热门" ? typeof(ReMenTabView) : typeof(GuanZhuTabView),
                       tabs[i], null);
                this.fragments.Add(tabb);
            }
            // The adapter is created and attached once; later calls only refill the shared
            // fragment list.
            if (mAdapter == null)
            {
                mAdapter = new MyAdapter(this, new MvxCachingFragmentStatePagerAdapter(this.Context, this.ChildFragmentManager, this.fragments));

                indicatorViewPager.SetAdapter(mAdapter);
            }

            if (!hasInitNotifyCollectionChanged)
            {
                hasInitNotifyCollectionChanged = true;
                // On each change the list is rebuilt, and then the adapter is told to refresh its
                // pages and tabs.
                IndexVm.CategorieTabs.Changed += (s, e) =>
                {
                    InitAdapter();
                    mAdapter.NotifyDataSetChanged();
                };
            }
        }

        protected override void Init()
        {
            IndexVm.RefreshCommand?.Execute();
            viewPager = FindViewById(Resource.Id.f流水页_vp) as XViewPager;

            var indicator = FindViewById(Resource.Id.f流水页_indicator) as ScrollIndicatorView;
            indicator.SetScrollBar(new Cynovio.MvvmCross.Droid.Views.ViewPager.Slidebar.ColorBar(this.Activity, Android.Graphics.Color.Red, 5));
            indicator.SetOnTransitionListener(new OnTransitionTextListener(14, 14, Android.Graphics.Color.Red, Android.Graphics.Color.Black));
            indicator.IsSplitAuto = true;

            viewPager.OffscreenPageLimit = 4;
            indicatorViewPager = new IndicatorViewPager(indicator, viewPager);

            indicator.SetOnItemSelectListener(new MOnItemSelectedListener(this));
            InitAdapter();

            if (IndexVm.NeedShowAuthDialog)
            {
                MakeDialogThenShow(Resource.Layout.layout_auth_notify, false);
            }

            indicatorViewPager.SetOnIndicatorPageChangeListener(new MyOnIndicatorPageChangeListener(this));
            // Swiping starts locked; OnResume unlocks it for an authenticated user, as does
            // selecting tab 1 while signed in.
            viewPager.IsCanScroll = false;
        }

        public override void OnResume()
        {
            if (AppGlobal.User.IsAuthenticated)
            {
                viewPager.IsCanScroll = true;
            }
            else
            {
                // A signed-out user is locked to the first page and moved back to it with
                // animation.
                viewPager.IsCanScroll = false;
                indicatorViewPager.SetCurrentItem(0, true);
            }
            base.OnResume();
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.activity_faxian;
        }

        private class MyAdapter : CynovioIndicatorCachingFragmentStatePagerAdapter
        {
            FaXianView parent;
            MvxCachingFragmentStatePagerAdapter _adatper;
            public MyAdapter(FaXianView _parent, MvxCachingFragmentStatePagerAdapter adatper) : base(adatper)
            {
                this.parent = _parent;
                this._adatper = adatper;
            }

            // 得到个数
            public override int GetCount()
            {
                return _adatper.Count;
            }

            public override View GetViewForTab(int position, View convertView, ViewGroup container)
            {
                if (convertView == null)
                {
                    // Inflates a tab view only when none is recycled; the layout's root must be a
                    // TextView for the cast below.
                    convertView = parent.BindingInflate(Resource.Layout.tabitem_faxiantabs, container, false);
                }
                TextView textView = (TextView)convertView;
                textView.Text = _adatper.Fragments.ElementAt(position)?.Title;
                // -1 is the ARGB int for opaque white, so gray replaces only a default text color
                // of pure white.
                if (textView.TextColors.DefaultColor == -1)
                {
                    textView.SetTextColor(Android.Graphics.Color.Gray);
                }

                return convertView;
            }
        }

        public class MyOnIndicatorPageChangeListener : IndicatorViewPager.IOnIndicatorPageChangeListener
        {
            FaXianView parent;
            public MyOnIndicatorPageChangeListener(FaXianView fx)
            {
                parent = fx;
            }

            public bool CanChange(int index)
            {
                // Page changes are never blocked here; blocking happens in
                // MOnItemSelectedListener.CanSelected.
                return true;
            }

            public void OnIndicatorPageChanged(int preItem, int currentItem)
            {
                // Only landing on index 1 notifies the view model, and its result is ignored here.
                if (currentItem == 1)
                {
                    parent.IndexVm.CanChange(currentItem);
                }

                return;
            }
        }
        private class MOnItemSelectedListener : Java.Lang.Object, IOnItemSelectedListener
        {
            FaXianView parent;
            public MOnItemSelectedListener(FaXianView p)
            {
                parent = p;
            }

            public bool CanSelected(View selectItemView, int select, int preSelect)
            {
                // Tab 1 unlocks swiping for a signed-in user, and the view model decides whether
                // the selection goes ahead; every other tab is always allowed.
                if (select == 1)
                {
                    if (AppGlobal.User.IsAuthenticated)
                    {
                        parent.viewPager.IsCanScroll = true;
                    }
                    return parent.IndexVm.CanChange(select);
                }
                return true;
            }

            public void OnItemSelected(View selectItemView, int select, int preSelect)
            {
                // Keeps the pager in step with the tapped tab, animating the move.
                parent.indicatorViewPager.SetCurrentItem(select, true);
            }
        }
    }
}
