/*
 * Adapts a caller-owned list of FragmentInfo entries to a fragment ViewPager, and lets that
 * adapter also serve as the pager half of an indicator adapter. Each GetItem builds a fresh
 * fragment by reflection from the entry's type and passes it the entry's Bundle and view model.
 * GetItemPosition forces every page to be rebuilt after NotifyDataSetChanged. The tab half is left
 * to subclasses through GetCount and GetViewForTab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;
using PagerAdapter = Android.Support.V4.View.PagerAdapter;

namespace Cynovio.MvvmCross.Droid.Views.ViewPager
{
    /// <summary>
    /// 每页一个 fragment：按 FragmentInfo 的类型新建 fragment，并把给定的 view model 交给它。
    /// 列表由调用方持有，改动后调用 NotifyDataSetChanged。
    /// </summary>
    public class MvxCachingFragmentStatePagerAdapter : FragmentStatePagerAdapter
    {
        /// <summary>
        /// Describes one page; its values are fixed once constructed.
        /// </summary>
        public class FragmentInfo
        {
            public FragmentInfo(string title, Type fragmentType, IMvxViewModel viewModel, Bundle arguments = null)
            {
                Title = title;
                FragmentType = fragmentType;
                ViewModel = viewModel;
                Arguments = arguments;
            }

            public string Title { get; private set; }
            public Type FragmentType { get; private set; }
            public IMvxViewModel ViewModel { get; private set; }
            public Bundle Arguments { get; private set; }
        }

        public MvxCachingFragmentStatePagerAdapter(Context context, FragmentManager fragmentManager, IEnumerable<FragmentInfo> fragments)
            : base(fragmentManager)
        {
            Fragments = fragments;
        }

        /// <summary>
        /// Holds the caller's enumerable itself rather than a copy, so Count and GetItem see later
        /// changes to it.
        /// </summary>
        public IEnumerable<FragmentInfo> Fragments { get; private set; }

        public override int Count
        {
            // Enumerates the whole sequence on every call.
            get { return Fragments.Count(); }
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            // Throws ArgumentOutOfRangeException when position is past the end; for a sequence
            // that is not a list, this walks from the start each time.
            var info = Fragments.ElementAt(position);
            // The type needs a public parameterless constructor, and a type that is not a support
            // Fragment fails this cast.
            var fragment = (Android.Support.V4.App.Fragment)Activator.CreateInstance(info.FragmentType);
            if (info.Arguments != null)
                fragment.Arguments = info.Arguments;
            var mvxFragment = fragment as MvxFragment;
            if (mvxFragment != null)
                mvxFragment.ViewModel = info.ViewModel;
            return fragment;
        }

        /// <summary>
        /// 列表可能整体替换，返回 PositionNone 让 ViewPager 重建全部页面。
        /// </summary>
        public override int GetItemPosition(Java.Lang.Object @object)
        {
            // Each notify therefore removes the current pages and calls GetItem again, which
            // creates new fragment instances.
            return PagerAdapter.PositionNone;
        }
    }

    /// <summary>
    /// 页面用 MvxCachingFragmentStatePagerAdapter，tab 由子类的 GetViewForTab 给出。
    /// </summary>
    public abstract class CynovioIndicatorCachingFragmentStatePagerAdapter : IndicatorViewPager.IndicatorPagerAdapterBase
    {
        private readonly MvxCachingFragmentStatePagerAdapter pagerAdapter;

        /// <summary>
        /// The caller supplies the fragment adapter. The tab count comes from the subclass's
        /// GetCount, separately from Fragments.
        /// </summary>
        protected CynovioIndicatorCachingFragmentStatePagerAdapter(MvxCachingFragmentStatePagerAdapter adapter)
        {
            pagerAdapter = adapter;
        }

        public override PagerAdapter PagerAdapter
        {
            get { return pagerAdapter; }
        }
    }
}
