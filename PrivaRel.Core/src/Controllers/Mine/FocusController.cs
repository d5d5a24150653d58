/*
 * Lists followed users page by page and lets each row be unfollowed. OnDataLoad just runs
 * OnPagerDataLoad, which fetches the page at ViewModel.PageIndex, builds row models and wires each
 * row's focus callback to OnItemTap_Focus. Tapping a row opens that user's home page. Confirming
 * an unfollow calls the API, drops the row and publishes a FocusMessage.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Mine;

using Cynovio.YanZhi.AppModel;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Mine
{
    public class FocusController : PagerController<FocusViewModel, RelationListItemModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "我的关注";
            return base.OnControllerInitialize();
        }

        protected async override Task OnDataLoad()
        {
            await OnPagerDataLoad();
        }

        /// <summary>
        /// Returns false on a failed request, leaving HasMore and the rows untouched, so the pager
        /// can tell the load did not succeed.
        /// </summary>
        protected async override Task<bool> OnPagerDataLoad()
        {
            ResultBase<PageData<RelationResponse>> middle = await Api.Relation_GetSub(new PageModel
            {
                Page = ViewModel.PageIndex.Value
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(middle)) { return false; }

            ViewModel.HasMore.Value = middle.Obj.HasMore;
            // Select is lazy, so the row models are built when the collection below copies them or
            // AddRange enumerates them.
            var temp = middle.Obj.Data.Select(x =>
            {
                var model = new RelationListItemModel(x);
                // Each row captures this controller, so tapping its follow control runs
                // OnItemTap_Focus for that row.
                model.OnItemFocus = async item =>
                {
                    await this.OnItemTap_Focus(item);
                };
                return model;
            });
            // Page 1 replaces the collection, so a refresh drops earlier rows. Later pages append,
            // so page 2 adds its rows after page 1's.
            if (ViewModel.PageIndex.Value == 1)
            {
                ViewModel.PagerItems.Value = new ObservableCollection<RelationListItemModel>(temp);
            }
            else
            {
                ViewModel.PagerItems.Value.AddRange(temp);
            }
            return true;
        }

        protected async override Task OnItemTap(RelationListItemModel item)
        {
            // The row's UserId is passed as userId to open that user's profile before the base tap
            // handling runs.
            this.ShowViewModel<HomeViewModel>(new { userId = item.UserId });
            await base.OnItemTap(item);
        }

        protected async Task OnItemTap_Focus(RelationListItemModel item)
        {
            // Every row here is followed, mutually or one way, so unfollowing is the only action
            // and there is no follow branch.
            if (item.RelationState.Value == EnumRelationState.FRIEND || item.RelationState.Value == EnumRelationState.SUBSCRIBE)
            {
                Dialog.Confirm(new Cynovio.MvvmCross.Plugin.Dialogs.ConfirmConfig
                {
                    Message = "",
                    Title = "确定取消关注？",
                    OkText = "确定",
                    CancelText = "取消",
                    OnConfirm = async flag =>
                    {
                        // A cancelled prompt sends nothing and leaves the row in place.
                        if (!flag) { return; }

                        ResultBase middle = await Api.Relation_UnSubscribe(new IdRequest<long>
                        {
                            ID = item.UserId
                        });
                        // On failure the error is toasted, and the row stays and no message is
                        // sent.
                        if (!CanGetDataFromResultBaseWithToastErrorMessage(middle)) { return; }

                        // Removed rather than restated, because an unfollowed user no longer
                        // belongs in this list.
                        ViewModel.PagerItems.Value.Remove(item);
                        // False signals an unfollow.
                        Messenger.Publish<FocusMessage>(new FocusMessage(this, false));
                        Dialog.Toast("取消关注成功", true);
                    }
                });
            }
            // Keeps the method asynchronous on paths that await nothing, including the prompt
            // path, whose callback runs separately.
            await Task.Yield();
        }
    }
}
