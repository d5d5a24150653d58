/*
 * Fragment hosting a tab strip over a view pager, with pages supplied by a caching fragment
 * adapter. Init refreshes the index view model taken from the binding context, wires the indicator
 * to the pager, then calls InitAdapter. InitAdapter rebuilds the page list with a single 通告 tab
 * that shows TongGaoTebFragment bound to that same view model, and attaches the adapter only the
 * first time. MyAdapter wraps the caching adapter to supply tab views titled from each page's
 * info.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;



using Android.Views;
using Android.Support.V4.App;

using Android.Widget;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using Cynovio.MvvmCross.Droid.Views.ViewPager;
using Cynovio.YanZhi.AppModel;


using Cynovio.MvvmCross.Droid.Views;
using Android.Support.V4.View;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.Models;
using System.Linq;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Droid.Views.HuoDong
{
    [Register("privarel.droid.views.huodong.TongGaoMainView")]
    [global::Android.Runtime.Preserve(AllMembers = true)]
    public class TongGaoMainView : BaseFragment  
    {
        
       
        private IndicatorViewPager indicatorViewPager;
        private XViewPager viewPager;
        private List<MvxCachingFragmentStatePagerAdapter.FragmentInfo> fragments;
        private MyAdapter mAdapter;
        /// <summary>
        /// Data context of the binding context as IndexViewModel, or null when it is some other
        /// type.
        /// </summary>
        public IndexViewModel IndexVm
        {
            get {
                return ((IMvxDataConsumer)BindingContext).DataContext as IndexViewModel;
            }
        }
       

        void InitAdapter()
        {
            // Without the view model there is nothing to bind a page to, so the pager stays empty.
            if (IndexVm == null)
            {
                return;
            }                

            if (fragments == null)
                fragments = new List<MvxCachingFragmentStatePagerAdapter.FragmentInfo>();
            // Cleared so repeated calls do not add the same tab twice.
            fragments.Clear();



            var detailsVm = IndexVm;
            // The page fragment receives IndexVm, so the tab shares the parent's view model.
            var fragment  = new MvxCachingFragmentStatePagerAdapter.FragmentInfo ("通告",typeof(TongGaoTebFragment), detailsVm);
            fragments.Add (fragment);



            // The adapter is created and set on the indicator pager only on the first call; later
            // calls only refill the list.
            if (mAdapter == null)
            {
                mAdapter = new MyAdapter(this, new MvxCachingFragmentStatePagerAdapter(this.Context, this.ChildFragmentManager, fragments));
                indicatorViewPager.SetAdapter(mAdapter);
            }  
        }     

        protected override void Init()
        {
            IndexVm.RefreshCommand?.Execute();
            viewPager = (XViewPager)FindViewById(Resource.Id.viewpager);

            ScrollIndicatorView indicatorView = (ScrollIndicatorView)FindViewById(Resource.Id.indicator);

            // The same text size, 14, is used for both states, with black and gray as the two
            // colors.
            indicatorView.SetOnTransitionListener(new OnTransitionTextListener(14, 14, Color.Black, Color.Gray));
            indicatorView.IsSplitAuto = true;

            // Keeps up to four pages on each side of the current one alive instead of recreating
            // them.
            viewPager.OffscreenPageLimit = 4; 
            indicatorViewPager = new IndicatorViewPager(indicatorView, viewPager);

            indicatorView.SetOnItemSelectListener (new MOnItemSelectedListener (this));

            // Must follow creation of indicatorViewPager, which InitAdapter hands the adapter to.
            InitAdapter();
        }

        private class MyAdapter : CynovioIndicatorCachingFragmentStatePagerAdapter {

            TongGaoMainView parent;
            private MvxCachingFragmentStatePagerAdapter _adatper;
            public  MyAdapter(TongGaoMainView _parent, MvxCachingFragmentStatePagerAdapter adatper):base(adatper){              
                parent = _parent;
                _adatper = adatper;
            }
            public override int GetCount()
            {
                return _adatper.Count;
            }

            public override Android.Views.View GetViewForTab (int position, Android.Views.View convertView, ViewGroup container)
            {
                if (convertView == null)
                {
                    // Inflated through the fragment's binding so bindings in the tab layout work;
                    // the root of item_tg_tab must be a TextView for the cast below.
                    convertView = parent.BindingInflate(Resource.Layout.item_tg_tab, container, false);
                }

                TextView text = (TextView)convertView;
                text.Text =_adatper.Fragments.ElementAt (position)?.Title;
                
                // A tab whose default text color is -1 (opaque white as an ARGB int) is switched
                // to gray.
                if (text.TextColors.DefaultColor == -1)
                    text.SetTextColor(Color.Gray);               
                return convertView;
            }
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.view_huodonggaolayout;
        }

        private class MOnItemSelectedListener  : Java.Lang.Object, IOnItemSelectedListener
        {

            TongGaoMainView parent;
            public MOnItemSelectedListener(TongGaoMainView p) {
                parent = p;
            }
            /// <summary>
            /// Returning true for every index lets any tab be selected; OnItemSelected does nothing
            /// further.
            /// </summary>
            public bool CanSelected (Android.Views.View selectItemView, int select, int preSelect)
            {
                return true;
            }

            public void OnItemSelected(Android.Views.View selectItemView, int select, int preSelect)
            {
                
            }
        }





    }
}
