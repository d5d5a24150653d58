/*
 * Shows the order list with a horizontal menu strip on top. A menu click hides the load_layout
 * footer, then runs the command the binding had set. A scroll listener records the first visible
 * row and its pixel offset in position and offset. Each PagerItems change scrolls back to that
 * spot before updating the footer, so reloading the list keeps the reader's place. ToEditVideo and
 * ToEditImage find the order being edited in the loaded page and open the matching edit screen,
 * and OrderMultiItemTemplateSelector picks a normal or disabled row layout from the order state.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using ZXing.Mobile;
using PrivaRel.Core.ViewModels.Order;
using PrivaRel.Droid.Controls;
using MvvmCross.FieldBinding;
using Android.Graphics;
using MvvmCross.Core.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Android.Support.V7.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using Android.Support.V4.View;
using SQLite.Net;
using Newtonsoft.Json;
using Com.Umeng.Message;
using PrivaRel.Core.Models;
using PrivaRel.Core.Controllers;

namespace PrivaRel.Droid.Views.Order
{
    [Activity(Label = "Order")]
    public class IndexView : BaseActivity<PrivaRel.Core.ViewModels.Order.IndexViewModel>
    {
        /// <summary>
        /// Adapter position of the first visible row, written by MOnScrollListener; it becomes -1
        /// when the last scroll found no rows.
        /// </summary>
        int position;
        /// <summary>
        /// Top of that first row in pixels relative to the list, negative when the row is partly
        /// scrolled out; it keeps its value from the last scroll that had a valid position.
        /// </summary>
        int offset;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentWithHeader(Resource.Layout.order_index, Resource.Layout.header_stream);
            var headerRV = FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.topViewRV);
            var footView = FindViewById(Resource.Id.load_layout);
            headerRV.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            var bindingCommand = headerRV.ItemClick;
            headerRV.ItemClick = new MvxCommand<MenuModel>(item => {

                footView.Visibility = Android.Views.ViewStates.Gone;
                bindingCommand?.Execute(item);
            });

           var mainRecyclerView= FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.mainRecyclerView);

            mainRecyclerView.AddOnScrollListener(new MOnScrollListener(this));
            (ViewModel.PagerItems as INotifyChange).Changed += (s, e) =>
              {
                  (mainRecyclerView.GetLayoutManager() as LinearLayoutManager).ScrollToPositionWithOffset(position, offset);
                  if (ViewModel.PagerItems.Value != null)
                  {
                      footView.Visibility = ViewModel.PagerItems.Value == null || ViewModel.PagerItems.Value.Count == 0 ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
                  }
              };
        }

        private class MOnScrollListener : Android.Support.V7.Widget.RecyclerView.OnScrollListener
        {
            IndexView parent;
            public MOnScrollListener(IndexView p)
            {
                parent = p;
            }
            public override void OnScrollStateChanged(Android.Support.V7.Widget.RecyclerView recyclerView, int newState)
            {
                base.OnScrollStateChanged(recyclerView, newState);
            }

            public override void OnScrolled(Android.Support.V7.Widget.RecyclerView recyclerView, int dx, int dy)
            {
                base.OnScrolled(recyclerView, dx, dy);
                 // Example: if row 5 is first visible with its top 40 px above the list edge, this
                 // gives position 5 and offset -40, so ScrollToPositionWithOffset(5, -40) later
                 // restores the same view. The check skips the offset when there is no visible
                 // row, where GetChildAt(0) would return null.
                 parent.position = (recyclerView.GetLayoutManager() as LinearLayoutManager).FindFirstVisibleItemPosition();
                 if(parent.position >= 0)
                {
                    parent.offset = (recyclerView.GetLayoutManager() as LinearLayoutManager).GetChildAt(0).Top;
                }
            }
        }

        public override void ToEditVideo(string videoPath, IList<string> imageList)
        {
            // First throws InvalidOperationException when no loaded order has EditingOrderId, so
            // the order being edited must be in the current page.
            var order = this.ViewModel.PagerItems.Value.First(x => x.OrderId == this.ViewModel.EditingOrderId);
            var viewModel = ((this.ViewModel.Controller as BaseController<IndexViewModel>).LoadViewModel<PrivaRel.Core.ViewModels.Import.Video.EditViewModel>(new { orderId = order.OrderId, hasReport = order.HasReport }));
            var request = MvvmCross.Platform.Mvx.Resolve<MvvmCross.Droid.Views.IMvxAndroidViewModelRequestTranslator>()
             .GetIntentWithKeyFor(viewModel);
            request.Item1.PutExtra("video_path", videoPath);
            request.Item1.PutStringArrayListExtra("image_list", imageList);
            StartActivity(request.Item1);
        }

        public override void ToEditImage(string urls)
        {
            var order = this.ViewModel.PagerItems.Value.First(x => x.OrderId == this.ViewModel.EditingOrderId);
            // urls goes into the parameter object with the order's id and report flag, so this
            // intent carries no extras.
            var vm = ((this.ViewModel.Controller as BaseController<IndexViewModel>).LoadViewModel<PrivaRel.Core.ViewModels.Import.Image.EditViewModel>(new { orderId = order.OrderId, hasReport = order.HasReport, urls }));
            var request = MvvmCross.Platform.Mvx.Resolve<MvvmCross.Droid.Views.IMvxAndroidViewModelRequestTranslator>()
             .GetIntentWithKeyFor(vm);
            StartActivity(request.Item1);
        }
    }

    public class OrderMultiItemTemplateSelector : MvxTemplateSelector<PrivaRel.Core.Models.OrderListItemModel>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 0:
                    //已发布
                    return Resource.Layout.order_item_normal;

                default:
                    //已失效
                    return Resource.Layout.order_item_disable;
            }
        }

        protected override int SelectItemViewType(PrivaRel.Core.Models.OrderListItemModel forItemObject)
        {
            // A null item gets type 0 and the normal layout.
            if (forItemObject == null)
                return 0;
            // CLOSED and WAIT_USER_UPDATE_REPORT give 1, which GetItemLayoutId sends to the
            // disabled layout; every other state gives 0 and the normal layout.
            switch (forItemObject.State.Value)
            {
                case Cynovio.YanZhi.AppModel.EnumOrderState.CLOSED:
                case Cynovio.YanZhi.AppModel.EnumOrderState.WAIT_USER_UPDATE_REPORT:
                    return 1;
                default:
                    return 0;
            }
        }
    }
}
