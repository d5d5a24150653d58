/*
 * Picks the row layout for each article in a list. Null items and every article type except MD get
 * view type 0 and the row_remen layout; MD articles get type 1 and row_remen_doortonews.
 */
using Android.Views;
using PrivaRel.Core.Models;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;

namespace PrivaRel.Droid.Views.FaXian
{
    public class ReMenItemTemplateSelector : MvxTemplateSelector<ArticleListItemModel>
    {
        /// <summary>
        /// Any view type other than 0 maps to row_remen_doortonews, so new types added below would
        /// share that layout.
        /// </summary>
        public override int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 0:
                    return Resource.Layout.row_remen;
                default:
                    return Resource.Layout.row_remen_doortonews;
            }
        }

        protected override int SelectItemViewType(ArticleListItemModel forItemObject)
        {
            if (forItemObject == null)
            {
                return 0;
            }
            switch (forItemObject.ArticleType)
            {
                case Cynovio.YanZhi.AppModel.EnumArticleType.MD:
                    return 1;
                default:
                    return 0;
            }
        }
    }
}
