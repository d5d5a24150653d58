/*
 * Shows the followed-content list as a two-column vertical staggered grid, asking for a refresh
 * only when the user is signed in. FocusItemTemplateSelector picks each list row's layout from its
 * article type: YZ_V articles use the horizontal item layout, and all other articles, like null
 * items, use the vertical one.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.Droid.BindingContext;
using Cynovio.MvvmCross.Droid.Views;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider;
using GridItemDividerDecoration = Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider.GridItemDividerDecoration;

namespace PrivaRel.Droid.Views.FaXian
{
    [global::Android.Runtime.Register("privarel.droid.views.faxian.GuanZhuTabFull")]
    public class GuanZhuTabFull : BaseFragment
    {
        public FocusViewModel FocusVM
        {
            get
            {
                return DataContext as FocusViewModel;
            }
        }
        protected override void Init()
        {
            // Signed-out users get no refresh, and a missing view model or command is skipped
            // silently.
            if (AppGlobal.User.IsAuthenticated)
            {
                FocusVM?.RefreshCommand?.Execute();
            }

            MvxHeaderFooterRecyclerView listView = FindViewById(Resource.Id.activity_faxian_gz_TabFull_listView) as MvxHeaderFooterRecyclerView;
            // Two columns stacked vertically, so items of unequal height interleave.
            listView.SetLayoutManager(new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical));
            listView.AddItemDecoration(new GridItemDividerDecoration(Activity, Resource.Drawable.splitview_bg, true, 0));
        }

        protected override int GetLayoutId()
        {
            return Resource.Layout.activity_gz_TabFull;
        }
    }

    public class FocusItemTemplateSelector : MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates.MvxTemplateSelector<Core.Models.ArticleListItemModel>
    {

        /// <summary>
        /// View type 0 maps to the vertical layout and 1 to the horizontal one; any other value
        /// also falls back to horizontal.
        /// </summary>
        public override int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 0:
                    return Resource.Layout.activity_gz_TabFull_item_vertical;
                case 1:
                    return Resource.Layout.activity_gz_TabFull_item_horizontal;
            }
            return Resource.Layout.activity_gz_TabFull_item_horizontal;
        }


        /// <summary>
        /// A null item gets view type 0, the vertical layout.
        /// </summary>
        protected override int SelectItemViewType(Core.Models.ArticleListItemModel forItemObject)
        {
            if (forItemObject == null)
            {
                return 0;
            }
            var type = forItemObject.ArticleType;
            switch (type)
            {
                // Only YZ_V articles get view type 1; every other type gets 0.
                case Cynovio.YanZhi.AppModel.EnumArticleType.YZ_V:
                    return 1;
            }
            return 0;
        }
    }
}
