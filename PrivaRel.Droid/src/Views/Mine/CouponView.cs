/*
 * Shows a coupon list screen. The activity binds a header-and-footer recycler view to
 * CouponViewModel. It wraps the item click so the load_layout footer is hidden before the bound
 * command runs, and it toggles that footer from PagerItems change notifications.
 * CouponViewMultiItemTemplateSelector picks each row's layout in two steps: SelectItemViewType
 * turns an item's UseStatus into a view type number, and GetItemLayoutId turns that number into a
 * layout.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using PrivaRel.Core.ViewModels.Mine;
using MvvmCross.Binding.Droid.BindingContext;
using PrivaRel.Droid.Tools;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider;
using Cynovio.YanZhi.AppModel;
using Android.Support.V7.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using MvvmCross.Droid.Support.V7.RecyclerView;

namespace PrivaRel.Droid.Views.Mine
{
    [Activity(Label = "CouponView")]
    public class CouponView : BaseActivity<CouponViewModel>
    {
        protected override void OnCreate(Bundle  bundle)
        {
            base.OnCreate(bundle);
            this.SetContentWithHeader(Resource.Layout.mine_coupon,Resource.Layout.header_stream);
            var mainRecyclerView = FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.mainRecyclerView);
            var footView = FindViewById(Resource.Id.load_layout);
            // Keep the command the binding already placed on ItemClick so the wrapper below can
            // still forward to it; the null-conditional call skips forwarding when none was bound.
            var bindingCommand = mainRecyclerView.ItemClick;
            mainRecyclerView.ItemClick = new MvxCommand<CouponDetailResponse>(item => {

             footView.Visibility = Android.Views.ViewStates.Gone;
                bindingCommand?.Execute(item);
            });
            (ViewModel.PagerItems as INotifyChange).Changed += (s, e) =>
            {
              
                // The footer is shown only for a non-null but empty list: Count 0 gives Visible
                // and Count 3 gives Gone. A null list leaves the footer as it was.
                if (ViewModel.PagerItems.Value != null)
                {
                    footView.Visibility =ViewModel.PagerItems.Value == null || ViewModel.PagerItems.Value.Count == 0 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
                }
            };
        }
    }

    public class CouponViewMultiItemTemplateSelector : MvxTemplateSelector<CouponDetailResponse>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 1:
                    //优惠券
                    return Resource.Layout.mine_coupon_juan;
                case 2:
                    //红包
                    return Resource.Layout.mine_coupon_hong;
                case 3:
                    //折扣
                    return Resource.Layout.mine_coupon_zhe;
                default:
                    //优惠券
                    return Resource.Layout.mine_coupon_juan;
            }
        }

        protected override int SelectItemViewType(CouponDetailResponse forItemObject)
        {
            // Normal maps to 1, InUse to 2 and Used to 3; any other status falls back to 1 and
            // shares the first layout.
            switch (forItemObject.UseStatus)
            {
                case EnumCouponUseStatus.Normal:
                    return 1;
                case EnumCouponUseStatus.InUse:
                    return 2;
                case EnumCouponUseStatus.Used:
                    return 3;
                default:
                    return 1;
            }
        }
    }
}
