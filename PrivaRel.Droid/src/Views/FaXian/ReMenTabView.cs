/*
 * A fragment shows the home feed as a two-column staggered grid and hides or shows the main
 * screen's tab bar as that grid scrolls. Init first asks the view model from the binding context
 * to refresh. It then sets the grid's layout manager, a scroll listener and a divider decoration.
 * The listener keeps no state of its own and reaches the tab bar only through MainView.Instance.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.FaXian;
using System;
using PrivaRel.Droid.Views.Components;
using PrivaRel.Droid.Tools;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider;
using PrivaRel.Core;
using Cynovio.YanZhi.AppModel;
using Android.Views;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Binding.Droid.Views;
using Android.Widget;
using MvvmCross.Droid.Views;
using MvvmCross.Platform.Droid.Views;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using Newtonsoft.Json;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Support.V4.Widget;
using Android.Support.V4.View;
using Android.Webkit;
using MvvmCross.Platform;
using Fragment = Android.Support.V4.App.Fragment;
using Android.Content.Res;
using Android.Preferences;
using Android.Support.V4.App;
using Android.Util;
using Java.Util.Concurrent;
using Android;
using ZXing.Mobile;
using MvvmCross.FieldBinding;

namespace PrivaRel.Droid.Views.FaXian
{
    [Register("privarel.droid.views.faxian.ReMenTabView")]
    public class ReMenTabView : BaseFragment
    {
        public ReMenTabView() : base()
        {

        }

        /// <summary>
        /// The as cast gives null when the data context is any other type, so a HomeViewModel must
        /// be bound before Init reads this.
        /// </summary>
        public HomeViewModel HomeVm
        {
            get
            {
                return this.BindingContext.DataContext as HomeViewModel;
            }
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.activity_remen;
        }

        /// <summary>
        /// Refresh runs before the list is set up; the data goes through the view model bindings.
        /// </summary>
        protected override void Init()
        {
            HomeVm.RefreshCommand?.Execute();
            // The lookup uses the layout returned by GetLayoutId, so the recyclerView id must
            // exist in that layout.
            var fetureRecyclerView = (MvxHeaderFooterRecyclerView)FindViewById(Resource.Id.recyclerView);
            // Two-column staggered grid, vertical.
            fetureRecyclerView.SetLayoutManager(new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical));
            fetureRecyclerView.AddOnScrollListener(new MOnScrollListener());
            fetureRecyclerView.AddItemDecoration(new GridItemDividerDecoration(Activity, Resource.Drawable.divier_20, true, 1));
        }

        /// <summary>
        /// The listener calls the static MainView.Instance, so that instance must exist whenever
        /// this grid scrolls.
        /// </summary>
        class MOnScrollListener : RecyclerView.OnScrollListener
        {
            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
                base.OnScrolled(recyclerView, dx, dy);
                // Moves within the touch slop are ignored, so tiny jitters do not toggle the tab
                // bar.
                if (System.Math.Abs(dy) > Utils.TouchSlop)
                {
                    // Scrolling down hides the tab bar; scrolling up shows it.
                    if (dy > 0)
                    {
                        // A positive dy means the content moved up toward later items. For
                        // example, with a slop of 24, a dy of 30 hides the bar, while a dy of 10
                        // changes nothing.
                        MainView.Instance.HideBar();
                    }
                    else
                    {
                        MainView.Instance.ShowBar();
                    }
                }
            }


            public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
                base.OnScrollStateChanged(recyclerView, newState);
                // 0 is the idle scroll state, so the bar always comes back once scrolling stops.
                if (newState == 0)
                {
                    // Showing the bar here undoes any hide from the last scroll, even one that
                    // stopped mid-list.
                    MainView.Instance.ShowBar();
                }
            }
        }
    }
}
