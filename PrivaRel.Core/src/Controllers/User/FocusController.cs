/*
 * Shows a list of recommended users and lets the user follow or unfollow each one, follow them
 * all, or skip the screen. Initialization sets up the header and the follow-all command.
 * OnDataLoad fetches the list once and wraps each entry in an item whose callbacks lead back into
 * OnItemTap_Focus or open that user's home view. Follow and unfollow requests update the item's
 * RelationState in place and publish a FansMessage. Follow-all ends with the same navigation hint
 * as the skip button.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Cheesebaron.MvxPlugins.DeviceInfo;
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using FocusViewModel = PrivaRel.Core.ViewModels.User.FocusViewModel;
using HomeViewModel = PrivaRel.Core.ViewModels.Mine.HomeViewModel;

namespace PrivaRel.Core.Controllers.User
{
    public class FocusController : BaseController<FocusViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "推荐达人";
            ViewModel.Header.LeftButton.Text.Value = "";
            ViewModel.Header.RightButton.Text.Value = "跳过";
            // The skip button leaves by device type: on mobile the hint names "Dismiss", otherwise
            // "MainView"; OnFocusAll ends with the identical hint.
            ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() => { ChangePresentation(new NavigationPresentationHint(new { NavigationView = DeviceInfo.DeviceType == DeviceType.Mobile ? "Dismiss" : "MainView" })); });
            ViewModel.FocusAllButton.ClickCommand = new MvxAsyncCommand(OnFocusAll);
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // A list that already has items is kept with its current relation states and is not
            // fetched again; a null or empty list lets the request go ahead.
            if (ViewModel.PagerItems.Value?.Any() == true) return;

            var dataSource = await Api.Views_AdviseTalent();

            // On a failed result the helper shows an error toast and PagerItems stays as it was.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(dataSource)) return;

            // Each returned entry becomes an item whose callbacks route back here: focusing goes
            // through OnItemTap_Focus, and entering home opens HomeViewModel with the item's
            // UserId.
            var dataSource2 = dataSource.Obj.Select(x => new RelationListItemModel(x)
            {
                OnItemFocus = async item => { await OnItemTap_Focus(item); },
                OnEnterHome = item => { ShowViewModel<HomeViewModel>(new { userId = item.UserId }); }
            }).ToList();

            ViewModel.PagerItems.Value = new ObservableCollection<RelationListItemModel>(dataSource2);
        }

        /// <summary>
        /// The action is chosen from the current state: SUBSCRIBE or FRIEND counts as already
        /// following, so unfollowing waits for a confirm dialog; NONE or SUBSCRIPTION follows at
        /// once.
        /// </summary>
        protected async Task OnItemTap_Focus(RelationListItemModel item)
        {
            if (item.RelationState.Value == EnumRelationState.SUBSCRIBE ||
                item.RelationState.Value == EnumRelationState.FRIEND)
            {
                Dialog.Confirm(new ConfirmConfig
                {
                    Message = "",
                    Title = "确定取消关注？",
                    OkText = "确定",
                    CancelText = "取消",
                    OnConfirm = async flag =>
                    {
                        // flag is false when the dialog is cancelled, and then no request is sent.
                        if (!flag) return;

                        var dataSource = await Api.Relation_UnSubscribe(new IdRequest<long>
                        {
                            ID = item.UserId
                        });

                        if (!CanGetDataFromResultBaseWithToastErrorMessage(dataSource)) return;

                        // Following back a fan becomes FRIEND, so unfollowing FRIEND falls
                        // back to SUBSCRIPTION, and unfollowing SUBSCRIBE to NONE.
                        ViewModel.PagerItems.Value
                            .First(x => x == item).RelationState.Value = item.RelationState.Value == EnumRelationState.FRIEND ? EnumRelationState.SUBSCRIPTION : EnumRelationState.NONE;

                        // The FansMessage flag is false after unfollowing and true after
                        // following, so subscribers can tell the direction of the change.
                        Messenger.Publish(new FansMessage(this, false));
                        Dialog.Toast("取消关注成功");
                    }
                });
            }
            else if (item.RelationState.Value == EnumRelationState.NONE ||
                     item.RelationState.Value == EnumRelationState.SUBSCRIPTION)
            {
                var dataSource = await Api.Relation_Subscribe(new IdRequest<long> {ID = item.UserId});

                if (!CanGetDataFromResultBaseWithToastErrorMessage(dataSource)) return;

                // The ternary reads the state before it is overwritten: SUBSCRIPTION becomes FRIEND,
                // NONE becomes SUBSCRIBE.
                ViewModel.PagerItems.Value
                    .First(x => x == item).RelationState.Value = item.RelationState.Value == EnumRelationState.SUBSCRIPTION
                    ? EnumRelationState.FRIEND
                    : EnumRelationState.SUBSCRIBE;

                Messenger.Publish(new FansMessage(this, true));
                Dialog.Toast("关注成功");
            }
            // In the unfollow branch this line is reached as soon as the dialog is shown, because
            // the request runs later in the OnConfirm callback; in the follow branch it runs only
            // after a successful request.
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_003");
        }

        private async Task OnFocusAll()
        {
            // Every user id goes out in one request as a comma-joined string, so ids 12, 34 and 56
            // give "12,34,56"; this is why IdRequest<string> is used instead of the per-item long
            // form.
            var dataSource = await Api.Relation_Subscribe(new IdRequest<string> {ID = string.Join(",", ViewModel.PagerItems.Value.Select(x => x.UserId))});

            if (!CanGetDataFromResultBaseWithToastErrorMessage(dataSource)) return;

            foreach (var item in ViewModel.PagerItems.Value)
            {
                // After the single request succeeds, each item is set to SUBSCRIBE whatever its
                // earlier state, and no per-item result is read.
                item.RelationState.Value = EnumRelationState.SUBSCRIBE;
            }

            Dialog.Toast("关注成功");

            // Gives the success toast two seconds on screen before the navigation hint leaves the
            // view.
            await Task.Delay(2000);

            ChangePresentation(new NavigationPresentationHint(new { NavigationView = DeviceInfo.DeviceType == DeviceType.Mobile ? "Dismiss" : "MainView" }));
        }
    }
}
