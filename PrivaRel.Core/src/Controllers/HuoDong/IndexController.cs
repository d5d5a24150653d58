/*
 * Runs a tabbed, paged activity list. Tab changes, refreshes and page loads each query the Api
 * with ViewModel.CurrentTab and ViewModel.PageIndex. Each returned item is wrapped in an
 * ActivityListItemModel whose tap callback leads to OnItemTap. A refresh also fills the banner
 * dictionary, and banner taps go through OnAdItemTap.
 */
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Platform;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Core.Helper;
 
namespace PrivaRel.Core.Controllers.HuoDong
{
    public class IndexController : PagerController<IndexViewModel, ActivityListItemModel>
    {
        protected override Task OnControllerInitialize()
        {
           ViewModel.Header.Title.Value = "通告";
           ViewModel.Header.LeftButton.Text.Value = ""; 

           ViewModel.TabChangedCommand = new MvxAsyncCommand<MenuModel>(this.OnTabChanged);
           ViewModel.AdItemTapCommand = new MvxCommand<string>(uri =>
             {
                 OnAdItemTap(uri);
             });

            return base.OnControllerInitialize();
        }

        protected async Task OnTabChanged(MenuModel tab)
        {
            // The menu ID is cast straight to EnumArticleType, so menu IDs have to match the enum
            // values. This tab then filters every later request.
            ViewModel.CurrentTab = (EnumArticleType)tab.ID;

            // The old highlight is cleared first so that only one tab is current. First throws if
            // no tab has the tapped ID.
            var prev = ViewModel.Tabs.FirstOrDefault(x => x.IsCurrent);
            if (prev != null) prev.IsCurrent = false;
            ViewModel.Tabs.First(x => x.ID == tab.ID).IsCurrent = true;

            // Resetting to page 1 makes OnPagerDataLoad replace the list instead of appending to
            // the previous tab's items.
            ViewModel.PageIndex.Value = 1;
            await OnPagerDataLoad();
        }

        protected async override Task OnRefresh()
        {
            await DoRefresh(async () =>
            {
                // Refresh calls Views_Announce, which returns the banners as well as the activity
                // page. Plain paging calls Activity_List instead.
                var result = await Api.Views_Announce(new ActivityRequest() { ArticleType = ViewModel.CurrentTab, Page = ViewModel.PageIndex.Value });
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) return;

                ViewModel.HasMore.Value = result.Obj.Activitys.HasMore;
                // Each banner's image maps to its link. A null Banners clears the banners, and a
                // repeated Img value makes ToDictionary throw.
                ViewModel.Banners.Value = result.Obj.Banners == null ? null : result.Obj.Banners.ToDictionary(x => x.Img, x => x.Link);
                var data = result.Obj.Activitys.Data.Select(x => new ActivityListItemModel(x, async (y) =>
                  {
                      await OnItemTap(y);
                  }));

                // Refresh always replaces the whole list with the fetched page.
                ViewModel.PagerItems.Value = new ObservableCollection<ActivityListItemModel>(data);
            });
        }

        protected async override Task<bool> OnPagerDataLoad()
        {
            var result = await Api.Activity_List(new ActivityRequest()
                        {
                            ArticleType = ViewModel.CurrentTab,
                            Page = ViewModel.PageIndex.Value
                        });

            // Returning false on an error leaves HasMore and the current items untouched.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) return false;

            ViewModel.HasMore.Value = result.Obj.HasMore;

            var data = result.Obj.Data.Select(x => new ActivityListItemModel(x, async (y) =>
            {
                await OnItemTap(y);
            }));

            // Page 1 replaces the list and later pages append; for example, PageIndex 3 adds its
            // items after pages 1 and 2.
            if (ViewModel.PageIndex.Value == 1)
                ViewModel.PagerItems.Value = new ObservableCollection<ActivityListItemModel>(data);
            else
                ViewModel.PagerItems.Value.AddRange(data);

            return true;
        }

        protected async override Task OnItemTap(ActivityListItemModel item)
        {
            // Anonymous users are sent to the login screen, and base.OnItemTap is skipped for
            // them.
            if (!AppGlobal.User.IsAuthenticated)
            {
                this.ShowViewModel<LoginViewModel>();
                return;
            }
            this.ShowViewModel<DetailsViewModel>(new { activityId = item.ActivityId });

            await base.OnItemTap(item);
        }

        protected void OnAdItemTap(string uri)
        {
            ViewModelAdapter.Instance.ShowViewModel(uri);
        }
    }
}
