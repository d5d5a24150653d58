/*
 * Shows a message thread that stays scrolled to the newest entry, and chooses between two row
 * layouts for each message according to its content type.
 */
using Android.App;
using PrivaRel.Core.ViewModels.XiaoXi;
using Android.OS;
using Cynovio.MvvmCross.Droid.Views.ListView;
using Cynovio.MvvmCross.Droid.Views.ListView.ItemTemplates;
using Cynovio.YanZhi.AppModel;

using Android.Support.V7.Widget;

namespace PrivaRel.Droid.Views.XiaoXi
{
    [Activity(Label = "DetailsView")]
    public class DetailsView : BaseActivity<DetailsViewModel>
    {
        private ChatListView mChatListView;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentWithHeader(Resource.Layout.details_view, Resource.Layout.back_header);

            this.mChatListView = FindViewById<ChatListView>(Resource.Id.list_view);
            // Scrolls to the last item after 200 ms, and only if the list already has items when
            // the screen is created.
            if (mChatListView.Count > 0)
            {
                new Handler().PostDelayed(delegate ()
                 {
                     this.mChatListView.SetSelection(mChatListView.Count - 1);

                 }, 200);
            }
            // Every PagerItems change jumps to the last item so new messages stay in view.
            this.ViewModel.PagerItems.Changed += (s, e) =>
            {
                if (mChatListView.Count > 0)
                {
                    this.mChatListView.SetSelection(mChatListView.Count - 1);
                }
            };
        }
    }

    /// <summary>
    /// View type 0 uses the "me" row layout; any other type uses the "other" layout.
    /// </summary>
    public class XiaoXiDetailsMultiItemTemplateSelector : MvxTemplateSelector<MsgDetailResponse>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            if (fromViewType != 0) return Resource.Layout.xiaoxidetailslist_item_other;
            return Resource.Layout.xiaoxidetailslist_item_me;
        }

        public override int GetViewTypeCount()
        {
            return 2;
        }

        /// <summary>
        /// back maps to 0 and left maps to 1. Every other content type falls back to 0 and so uses
        /// the "me" layout.
        /// </summary>
        protected override int SelectItemViewType(MsgDetailResponse forItemObject)
        {
            if (forItemObject.ContentType == EnumContentType.back)
            {
                return 0;
            }
            if (forItemObject.ContentType == EnumContentType.left)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

    }


}
