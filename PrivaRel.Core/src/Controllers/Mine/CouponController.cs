/*
 * Loads the user's coupon list into the view model one page at a time and sets the header title
 * when the controller starts. The initial data load and each later page request both go through
 * the same pager load. That load replaces the list on page 1 and appends to it on later pages.
 */
using PrivaRel.Core.ViewModels.Mine;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Mine
{
    public class CouponController : PagerController<CouponViewModel, CouponDetailResponse>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "我的红包";

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            await OnPagerDataLoad();
        }

        protected override async Task<bool> OnPagerDataLoad()
        {
            var result = await Api.Userbank_Couponlist(new PageModel() { Page = ViewModel.PageIndex.Value });
            // On a failed call this returns false and leaves HasMore and the items unchanged.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return false;

            var items = result.Obj.Data;

            ViewModel.HasMore.Value = result.Obj.HasMore;
            // Page 1 starts a new collection so a reload drops earlier items. Page 2 onward
            // appends its items after those already shown.
            if (ViewModel.PageIndex.Value == 1)
            {
                ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<Cynovio.YanZhi.AppModel.CouponDetailResponse>(items);
            }
            else
            {
                ViewModel.PagerItems.Value.AddRange(items);
            }

            return true;
        }
    }
}
