/*
 * Shows a closed order's details and lets the user request a restart. OnDataLoad fetches the order
 * by ViewModel.OrderId, copies its fields into bindable values and builds a short info table. It
 * also formats the income amounts and starts a once-per-second countdown on Description. The
 * restart button's visibility is set by the load. Its command, OnResetOrder, calls the restart
 * API, toasts, waits, publishes an OrderStatusChangedMessage and closes the screen. The two
 * navigation commands read OriginOrderDetails, which only a successful load sets.
 */
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels.Order;

namespace PrivaRel.Core.Controllers.Order
{
    public class DetailsForTaskCloseController : BaseController<DetailsForTaskCloseViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "订单详情";
            // MvxAsyncCommand awaits OnResetOrder when the button is invoked. OnResetOrder needs
            // only OrderId, not the loaded details.
            ViewModel.ResetOrderButton.ClickCommand = new MvxAsyncCommand(OnResetOrder);

            ViewModel.EnterActivityDetails = new MvxCommand(() =>
            {
                // Null until a load succeeds, so earlier taps do nothing.
                if (ViewModel.OriginOrderDetails == null)
                {
                    return;
                }

                this.ShowViewModel<ViewModels.HuoDong.DetailsViewModel>(new
                {
                    activityId = ViewModel.OriginOrderDetails.ActivityId
                });
            });
            ViewModel.EnterLogisticsViewCommand = new MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null)
                {
                    return;
                }

                this.ShowViewModel<LogisticsViewModel>(new
                {
                    logisticsId = ViewModel.OriginOrderDetails.LogisticsNumber,
                    expressName = ViewModel.OriginOrderDetails.LogisticsCompanyName
                });
            });

            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // If the base check rejects the result, the method returns and leaves the view model
            // as it was.
            var result = await Api.Order_Detail(new BaseOrderRequest
            {
                OrderId = ViewModel.OrderId.Value
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            ViewModel.OriginOrderDetails = result.Obj;
            // Computed as ExpireTime minus local now. When this is zero or negative, the countdown
            // loop below exits immediately.
            ViewModel.RemainTime = result.Obj.ExpireTime - DateTime.Now;

            ViewModel.Description.Value = result.Obj.StateSuffix
                .Replace("{time}", ViewModel.RemainTime.ToDescription());
            ViewModel.Status.Value = result.Obj.StateName;
            ViewModel.Description.Value = result.Obj.StateSuffix;
            ViewModel.UserWord.Value = result.Obj.Message;

            ViewModel.ConsigneeName.Value = result.Obj.UName;
            ViewModel.ConsigneePhone.Value = result.Obj.UMobile;
            ViewModel.ConsigneeAddress.Value = result.Obj.UAddress;
            ViewModel.LogisticsFirstOrDefault = result.Obj.SendKuaidi ?? new KuaidiResponse();
            ViewModel.ProductImg.Value = result.Obj.MainImg;
            ViewModel.ProductName.Value = result.Obj.Title;
            ViewModel.ProductPrice.Value = result.Obj.Price;
            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;

            // Restart can be requested only while the order is in the CLOSED_TIMEOUT state.
            ViewModel.ResetOrderButton.Visibility.Value = result.Obj.State == EnumOrderState.CLOSED_TIMEOUT;

            //商品转发
            if (result.Obj.ArticleType == EnumArticleType.Product)
            {
                // Product articles show the four shared rows plus delivery time. Other articles
                // show only the four shared rows.
                ViewModel.OtherInfos.Value = new Dictionary<string, string>
                {
                    { "创建时间", result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm") },
                    { "订单编号", result.Obj.OrderId },
                    { "通告编号", result.Obj.ActivityId.ToString() },
                    { "通告类型", result.Obj.ActivityTypeName },
                    { "发货时间", result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm") },
                };
            }
            else
            {
                //商品图文
                ViewModel.OtherInfos.Value = new Dictionary<string, string>
                {
                    { "创建时间", result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm") },
                    { "订单编号", result.Obj.OrderId },
                    { "通告编号", result.Obj.ActivityId.ToString() },
                    { "通告类型", result.Obj.ActivityTypeName }
                };
            }

            // The displayed total covers these three amounts and excludes Price. For example, 5 +
            // 0 + 3 displays as ¥8.00.
            var incomes = new List<double>
            {
                result.Obj.Commission,
                result.Obj.ShareCommission,
                result.Obj.PostageSubsidy
            };

            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2");
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            ViewModel.SumIncome.Value = "¥" + incomes.Sum().ToString("N2");

            // Leaves LiveTimes unchanged when there are no entries. Otherwise the entries are
            // joined with CRLF, one per line.
            if (result.Obj.LiveTimes != null && result.Obj.LiveTimes.Any())
            {
                ViewModel.LiveTimes.Value = string.Join("\r\n", result.Obj.LiveTimes);
            }

            // Started without being awaited. While RemainTime is above zero, each tick subtracts a
            // second and rebuilds Description from the StateSuffix template.
            new Task(async () =>
            {
                while (ViewModel.RemainTime.TotalSeconds > 0)
                {
                    ViewModel.RemainTime = ViewModel.RemainTime.Add(-TimeSpan.FromSeconds(1));
                    ViewModel.Description.Value = result.Obj.StateSuffix
                        .Replace("{time}", ViewModel.RemainTime.ToDescription());
                    await Task.Delay(1000);
                }
            }).Start();
        }

        /// <summary>
        /// Requests a restart for the current OrderId. On a rejected result the method returns and
        /// the screen stays open. On success it shows a toast and waits two seconds. It then
        /// publishes the status change and closes the screen.
        /// </summary>
        protected async Task OnResetOrder()
        {
            var result = await Api.Order_UserApplyRestart(new BaseOrderRequest
            {
                OrderId = ViewModel.OrderId.Value
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            Dialog.Toast("提交成功", true);

            await Task.Delay(2000);

            // The message carries this controller as its sender. It is published before Close, so
            // subscribers hear of the change while this controller is still alive.
            Messenger.Publish(new OrderStatusChangedMessage(this));

            this.Close();
        }
    }
}
