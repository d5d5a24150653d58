/*
 * Drives a paged order list for one order state at a time. Initialization sets the title, wires
 * tab switching and subscribes to payment and status-change messages, and each of those messages,
 * like every view appearance, reloads through OnRefresh. OnRefresh hands OnPagerDataLoad to the
 * base DoRefresh. OnPagerDataLoad asks the API for the current page and tab, wraps each order in a
 * row model carrying this controller's action handlers, and replaces or extends the list. Row
 * handlers open another view model with the order's ids, show a toast when the row's local state
 * or data rule the action out, or call the API and then reload or update the row.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Order;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Messages;
using System.Collections.Generic;
using System.Linq;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using System.Collections.ObjectModel;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.Import.Image;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Core.ViewModels.Pay;
using Cynovio.MvvmCross.Plugin.Dialogs;
using PrivaRel.Core.Services;
using MvvmCross.Platform;
using IndexViewModel = PrivaRel.Core.ViewModels.Order.IndexViewModel;

namespace PrivaRel.Core.Controllers.Order {
    public class IndexController : PagerController<IndexViewModel, OrderListItemModel> {

        /// <summary>
        /// Both tokens are passed to RegistMessengerToken. The MvvmCross messenger holds
        /// subscriptions weakly by default, so a token must stay referenced for its handler to keep
        /// firing.
        /// </summary>
        MvxSubscriptionToken PaidMessengerToken, StatusChangedMessengerToken;

        protected override System.Threading.Tasks.Task OnControllerInitialize() {
            this.ViewModel.Header.Title.Value = "我的通告";
            this.ViewModel.TabChangedCommand = new MvxAsyncCommand<MenuModel>(this.OnTabChanged);
            // A payment or status change made on another screen reloads this list, so rows do not
            // keep showing the old state.
            this.PaidMessengerToken = Messenger.Subscribe<PaidMessage>(async msg => {
                await this.OnRefresh();
            });
            this.StatusChangedMessengerToken = Messenger.Subscribe<OrderStatusChangedMessage>(async msg => {
                await this.OnRefresh();
            });
            this.RegistMessengerToken(
                this.PaidMessengerToken
                , this.StatusChangedMessengerToken
            );
            return base.OnControllerInitialize();
        }

        /// <summary>
        /// The list is reloaded on every appearance, because detail screens opened from a row can
        /// change an order's state.
        /// </summary>
        protected override async Task OnViewApear() {
            await this.OnRefresh();
        }

        protected override async Task OnRefresh() {
            await base.DoRefresh(this.OnPagerDataLoad);
        }

        protected override async Task<bool> OnPagerDataLoad() {
            // CurrentTab is an EnumOrderState set by OnTabChanged, so the server filters by the
            // selected tab's state.
            var _ret = await this.Api.Order_List(new OrderRequest {
                Page = this.ViewModel.PageIndex.Value,
                State = this.ViewModel.CurrentTab
            });

            // When the result check fails, this returns false and leaves HasMore and the current
            // items unchanged.
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(_ret))
                return false;

            // Each row gets delegates back into this controller, so its buttons act through the
            // handlers below.
            var _list = _ret.Obj.Data.Select(x => new OrderListItemModel(x) {
                OnItemPay = this.OnItemPay,
                OnItemLogisticsInfo = this.OnItemLogisticsInfo,
                OnItemComfirmTake = this.OnItemComfirmTake,
                OnItemEditReport = this.OnItemEditReport,
                OnItemReportInfo = this.OnItemReportInfo,
                OnItemPostback = this.OnItemPostback,
                OnItemPostbackLogisticsInfo = this.OnItemPostbackLogisticsInfo,
                OnItemApealInfo = this.OnItemAppealInfo,
                OnItemResetOrder = async item => {
                    // OnItemResetOrder returns a Task, so it is wrapped in an async lambda to fit
                    // the row's callback.
                    await this.OnItemResetOrder(item);
                },
                OnItemLiveTimeEdit = this.OnItemLiveTimeEdit,
                OnItemLiveTimeSetting = this.OnItemLiveTimeSetting
            }).ToList();

            this.ViewModel.HasMore.Value = _ret.Obj.HasMore;
            // Page 1 replaces the whole collection, which drops rows left from another tab. Later
            // pages append, so page 2's rows follow page 1's.
            if (this.ViewModel.PageIndex.Value == 1)
                this.ViewModel.PagerItems.Value = new ObservableCollection<OrderListItemModel>(_list);
            else
                this.ViewModel.PagerItems.Value.AddRange(_list);
            return true;
        }

        protected override async Task OnItemTap(OrderListItemModel item) {

            // The detail view model is chosen by the row's current state, and the row itself is
            // passed as the navigation parameter. A state not listed opens nothing, but the base
            // handler still runs.
            switch (item.State.Value) {
                case EnumOrderState.WAIT_USER_PAY:
                    this.ShowViewModel<DetailsForWaitPayViewModel>(item);
                    break;
                case EnumOrderState.WAIT_SUPPLIER_SEND_GOODS:
                    this.ShowViewModel<DetailsForWaitDeliverViewModel>(item);
                    break;
                case EnumOrderState.WAIT_USER_CONFIRM_GOODS:
                    this.ShowViewModel<DetailsForWaitTakeViewModel>(item);
                    break;
                case EnumOrderState.WAIT_USER_INIT_REPORT:
                    this.ShowViewModel<DetailsForWaitCommitViewModel>(item);
                    break;
                case EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT:
                    this.ShowViewModel<DetailsForWaitCheckViewModel>(item);
                    break;
                case EnumOrderState.WAIT_USER_SEND_GOODS:
                    this.ShowViewModel<DetailsForWaitPostbackViewModel>(item);
                    break;
                case EnumOrderState.WAIT_SUPPLIER_CONFIRM_GOODS:
                    this.ShowViewModel<DetailsForSupplierWaitTakeViewModel>(item);
                    break;
                // Finished and refund-pending orders share one detail view.
                case EnumOrderState.FINISHED:
                case EnumOrderState.WAIT_REFUND:
                    this.ShowViewModel<DetailsForTaskDoneViewModel>(item);
                    break;
                // All three closed variants share one view, including the state set locally by
                // OnItemResetOrder.
                case EnumOrderState.CLOSED:
                case EnumOrderState.CLOSED_TIMEOUT_APPLYRRSTART:
                case EnumOrderState.CLOSED_TIMEOUT:
                    this.ShowViewModel<DetailsForTaskCloseViewModel>(item);
                    break;
                case EnumOrderState.WAIT_USER_UPDATE_REPORT:
                    this.ShowViewModel<DetailsForCheckedFailViewModel>(item);
                    break;
            }
            await base.OnItemTap(item);
        }

        protected async Task OnTabChanged(MenuModel tab) {
            // The menu ID is cast directly to EnumOrderState, so tab IDs must equal enum values.
            this.ViewModel.CurrentTab = (EnumOrderState)tab.ID;
            // FirstOrDefault allows for no tab being marked current yet.
            var _current_tab = this.ViewModel.Tabs.FirstOrDefault(x => x.IsCurrent);
            if (_current_tab != null)
                _current_tab.IsCurrent = false;

            // First throws if the tapped tab's ID is not in Tabs.
            this.ViewModel.Tabs.First(x => x.ID == tab.ID).IsCurrent = true;

            await this.OnRefresh();
        }

        protected void OnItemPay(OrderListItemModel item) {
            //US_010:付款统计
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_010");
            // The pay screen receives the order id and a fixed origin marker.
            this.ShowViewModel<PayViewModel>(new {
                orderId = item.OrderId,
                from = "OrderView"
            });
        }

        protected void OnItemAppealInfo(OrderListItemModel item) {
            this.ShowViewModel<AppealInfoViewModel>(new {
                orderId = item.OrderId
            });
        }

        protected void OnItemLogisticsInfo(OrderListItemModel item) {
            // A null, empty or whitespace tracking number shows a toast instead of opening a
            // tracking page with nothing to query.
            if (String.IsNullOrWhiteSpace(item.LogisticsNumber)) {
                this.Dialog.Toast("没有物流信息");
                return;
            }
            this.ShowViewModel<LogisticsViewModel>(new {
                logisticsId = item.LogisticsNumber,
                expressName = item.LogisticsCompanyName
            });
        }

        protected void OnItemComfirmTake(OrderListItemModel item) {
            // The row may be older than the server state, so only WAIT_USER_CONFIRM_GOODS rows may
            // confirm. Anything else asks the user to pull to refresh.
            if (item.State.Value != EnumOrderState.WAIT_USER_CONFIRM_GOODS) {
                this.Dialog.Toast("列表已过时, 请下拉刷新");
                return;
            }

            // The API is called only after the user confirms. A successful call reloads the list,
            // and a failed one leaves the list as it is.
            this.Dialog.Confirm(new ConfirmConfig {
                Title = "确认收到商家发出的商品?",
                OkText = "确认",
                CancelText = "取消",
                OnConfirm = async isOk => {
                    if (isOk == false)
                        return;
                    var _ret = await this.Api.Order_UserConfirmReceive(new BaseOrderRequest {
                        OrderId = item.OrderId
                    });

                    if (this.CanGetDataFromResultBaseWithToastErrorMessage(_ret) == false)
                        return;

                    await this.OnRefresh();
                }
            });
        }

        protected void OnItemEditReport(OrderListItemModel item) {
            // Rows with no report, and video rows, only record EditingOrderId on the view model
            // and open nothing here. Image rows open the editor. Live rows open the live info
            // editor, which is editable only while the order waits for the first report. Other
            // article types do nothing.
            if (!item.HasReport || item.ArticleType == EnumArticleType.Video) {
                this.ViewModel.EditingOrderId = item.OrderId;
                return;
            }
            if (item.ArticleType == EnumArticleType.Image) {
                this.ShowViewModel<EditViewModel>(new {
                    orderId = item.OrderId,
                    hasReport = item.HasReport
                });
            }
            else if (item.ArticleType == EnumArticleType.Live) {
                this.ShowViewModel<PrivaRel.Core.ViewModels.Order.LiveInfoEditTabViewModel>(new {
                    orderId = item.OrderId,
                    allowEdit = item.State.Value == EnumOrderState.WAIT_USER_INIT_REPORT
                });
            }
        }

        protected void OnItemReportInfo(OrderListItemModel item) {
            // Without a report there is nothing to show, so the row is treated as stale.
            if (!item.HasReport) {
                this.Dialog.Toast("列表已过时, 请下拉刷新");
                return;
            }

            // Image and video reports open by ArticleId. A live report opens the live info editor
            // by OrderId with editing always off.
            if (item.ArticleType == EnumArticleType.Image) {
                this.ShowViewModel<ImageViewModel>(new { articleId = item.ArticleId });
            }
            else if (item.ArticleType == EnumArticleType.Video) {
                this.ShowViewModel<VideoViewModel>(new { articleId = item.ArticleId });
            }
            else if (item.ArticleType == EnumArticleType.Live) {
                this.ShowViewModel<PrivaRel.Core.ViewModels.Order.LiveInfoEditTabViewModel>(new {
                    orderId = item.OrderId,
                    allowEdit = false
                });
            }
        }

		/// <summary>
		/// Asks the server to restart the order. On success only this row changes, with no reload.
		/// </summary>
		protected async Task OnItemResetOrder(OrderListItemModel item) {
            var _ret = await this.Api.Order_UserApplyRestart(new BaseOrderRequest {
                OrderId = item.OrderId
            });

            if (this.CanGetDataFromResultBaseWithToastErrorMessage(_ret) == false)
                return;

			// Setting the state locally updates the row straight away. The server's copy is picked
			// up on the next refresh.
			item.State.Value = EnumOrderState.CLOSED_TIMEOUT_APPLYRRSTART;
        }

        protected void OnItemPostback(OrderListItemModel item) {
			// Same staleness guard as confirming receipt: only WAIT_USER_SEND_GOODS rows can start a
			// return.
			if (item.State.Value != EnumOrderState.WAIT_USER_SEND_GOODS) {
                this.Dialog.Toast("列表已过时, 请下拉刷新");
                return;
            }

            // The whole row is passed, not just its id.
            this.ShowViewModel<PostbackViewModel>(item);
        }

        protected void OnItemPostbackLogisticsInfo(OrderListItemModel item) {
            // Same guard as OnItemLogisticsInfo, but it uses the return shipment's tracking number
            // and carrier.
            if (String.IsNullOrWhiteSpace(item.ReturnLogisticsNumber)) {
                this.Dialog.Toast("没有物流信息");
                return;
            }
            this.ShowViewModel<LogisticsViewModel>(new {
                logisticsId = item.ReturnLogisticsNumber,
                expressName = item.ReturnLogisticsCompanyName
            });
        }

        protected void OnItemLiveTimeEdit(OrderListItemModel item) {
            // Editing is allowed only while the order waits for the first report, as in the live
            // branch of OnItemEditReport.
            this.ShowViewModel<PrivaRel.Core.ViewModels.Order.LiveInfoEditTabViewModel>(new {
                orderId = item.OrderId,
                allowEdit = item.State.Value == EnumOrderState.WAIT_USER_INIT_REPORT
            });
        }

        protected void OnItemLiveTimeSetting(OrderListItemModel item) {
            // The whole row is handed to the live time setting view model.
            this.ShowViewModel<LiveTimeSettingViewModel>(item);
        }
    }
}
