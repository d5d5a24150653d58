/*
 * Shows the current user's followers as a paged list and lets each row follow or unfollow that
 * user. Each page comes from Api.Relation_GetSuber for ViewModel.PageIndex; page 1 replaces the
 * list and later pages are appended to it. Every row gets a callback into OnItemTap_Focus, which
 * changes the relation on the server, updates the row's RelationState and publishes a FansMessage
 * whose flag is true after a follow and false after an unfollow. Tapping a row itself opens that
 * user's home page.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Mine;

using MvvmCross.Platform;

using Cynovio.YanZhi.AppModel;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Mine
{
    public class FansController : PagerController<FansViewModel, RelationListItemModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "我的粉丝";
            return base.OnControllerInitialize();
        }

        /// <summary>
        /// The initial load is the same as a page load, and its success flag is dropped.
        /// </summary>
        protected async override Task OnDataLoad()
        {
            await OnPagerDataLoad();
        }

        protected async override Task<bool> OnPagerDataLoad()
        {
            ResultBase<PageData<RelationResponse>> middle = await Api.Relation_GetSuber(new PageModel
            {
                Page = ViewModel.PageIndex.Value
            });
            // On a failed check the method returns false before HasMore or the items are changed.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(middle)) { return false; }

            ViewModel.HasMore.Value = middle.Obj.HasMore;
            // Select is lazy, so the row models and their focus callbacks are only built when the
            // collection below enumerates temp.
            var temp = middle.Obj.Data.Select(x =>
            {
                var model = new RelationListItemModel(x);
                model.OnItemFocus = async item =>
                {
                    await this.OnItemTap_Focus(item);
                };
                return model;
            });
            // For example, PageIndex 1 swaps in a new collection holding the first page's rows,
            // while PageIndex 3 adds its rows to the end of the existing collection.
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
            this.ShowViewModel<HomeViewModel>(new { userId = item.UserId });
            await base.OnItemTap(item);
        }

        protected async Task OnItemTap_Focus(RelationListItemModel item)
        {
            // A mutual follow needs confirmation to unfollow. The row stays listed as SUBSCRIPTION
            // because that user still follows back.
            if (item.RelationState.Value == EnumRelationState.FRIEND)
            {
                Dialog.Confirm(new Cynovio.MvvmCross.Plugin.Dialogs.ConfirmConfig
                {
                    Message = "",
                    Title = "确定取消关注？",
                    OkText = "确定",
                    CancelText = "取消",
                    OnConfirm = async flag =>
                    {
                        if (!flag) { return; }

                        ResultBase middle = await Api.Relation_UnSubscribe(new IdRequest<long>
                        {
                            ID = item.UserId
                        });
                        if (!CanGetDataFromResultBaseWithToastErrorMessage(middle)) { return; }

                        ViewModel.PagerItems.Value.First(x => x == item).RelationState.Value = EnumRelationState.SUBSCRIPTION;

                        Messenger.Publish<FansMessage>(new FansMessage(this, false));
                        Dialog.Toast("取消关注成功", true);
                    }
                });
            }
            else if (item.RelationState.Value == EnumRelationState.SUBSCRIPTION)
            {
                // From SUBSCRIPTION the follow is sent at once with no confirmation dialog, and on
                // success the row becomes FRIEND.
                ResultBase middle = await Api.Relation_Subscribe(new IdRequest<long>
                {
                    ID = item.UserId
                });
                if (!CanGetDataFromResultBaseWithToastErrorMessage(middle)) { return; }

                ViewModel.PagerItems.Value.First(x => x == item).RelationState.Value = EnumRelationState.FRIEND;

                Messenger.Publish<FansMessage>(new FansMessage(this, true));
                Dialog.Toast("关注成功", true);
            }
            // The analytics event is sent on every tap, including taps on rows in neither state
            // and unfollows cancelled in the dialog.
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_003");
        }
    }
}
