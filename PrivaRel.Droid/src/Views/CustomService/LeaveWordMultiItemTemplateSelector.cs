/*
 * Picks one of two row layouts for a feedback message list: SelectItemViewType gives view type 0
 * to items whose IsSystemUser is set and 1 to all others, and GetItemLayoutId turns that type into
 * a layout, so the count of 2 must match these types.
 */
using Cynovio.MvvmCross.Droid.Views.ListView.ItemTemplates;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Droid.Views.CustomService
{
    public class LeaveWordMultiItemTemplateSelector : MvxTemplateSelector<FeedbackResponse>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 0:
                    return Resource.Layout.customService_item_kefu;
                case 1:
                    return Resource.Layout.customService_item_my;
                // Any unexpected type falls back to the same layout as type 1.
                default:
                    return Resource.Layout.customService_item_my;
            }
        }

        public override int GetViewTypeCount()
        {
            return 2;
        }

        protected override int SelectItemViewType(FeedbackResponse forItemObject)
        {
            if (forItemObject.IsSystemUser)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
    }
}
