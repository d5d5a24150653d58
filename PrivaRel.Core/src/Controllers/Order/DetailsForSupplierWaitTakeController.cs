/*
 * Loads one order's details into an order-details screen and keeps its status text counting down.
 * Initialization wires three navigation commands. Each command reads OriginOrderDetails, which
 * only a successful OnDataLoad sets, so taps before a good load do nothing. OnDataLoad fetches the
 * order by ViewModel.OrderId and copies its fields into bindable values. It also builds a
 * label-to-value table whose rows depend on the article and activity type, and formats the income
 * amounts. It then starts a detached loop that shares RemainTime and Description with the load,
 * rewriting the description from the same StateSuffix template each second.
 */
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Order;

namespace PrivaRel.Core.Controllers.Order
{
    public class DetailsForSupplierWaitTakeController : BaseController<DetailsForSupplierWaitTakeViewModel>
    {
        /// <summary>
        /// Sets the header and the commands before calling the base initializer. The lambdas read
        /// OriginOrderDetails when tapped, not when created, so they see whatever the latest load
        /// stored.
        /// </summary>
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "订单详情";
            ViewModel.EnterActivityDetails = new MvxCommand(() =>
            {
                // Null until OnDataLoad succeeds, so taps before loading or after a rejected
                // result are ignored.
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

            // Opens the same logistics view as the command above, but passes the return shipment's
            // tracking number and carrier instead of the outbound ones.
            ViewModel.EnterLogisticsForPostbackViewCommand = new MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null)
                {
                    return;
                }

                this.ShowViewModel<LogisticsViewModel>(new
                {
                    logisticsId = ViewModel.OriginOrderDetails.ReturnLogisticsNumber,
                    expressName = ViewModel.OriginOrderDetails.ReturnLogisticsCompanyName
                });
            });

            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // If the base check rejects the result, the method returns and the view model keeps
            // its previous values.
            var result = await Api.Order_Detail(new BaseOrderRequest
            {
                OrderId = ViewModel.OrderId.Value
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            ViewModel.OriginOrderDetails = result.Obj;
            // The remaining time is ExpireTime minus the device's local now. For example, an
            // expiry 90 seconds ahead gives 00:01:30. An expiry already passed gives a negative
            // span, so the countdown loop below never runs.
            ViewModel.RemainTime = result.Obj.ExpireTime - DateTime.Now;

            ViewModel.Status.Value = result.Obj.StateName;
            // StateSuffix is a template whose {time} placeholder is replaced by the formatted
            // remaining time. The countdown below repeats this replacement every second.
            ViewModel.Description.Value = result.Obj.StateSuffix
                .Replace("{time}", ViewModel.RemainTime.ToDescription());
            ViewModel.UserWord.Value = result.Obj.Message;

            ViewModel.ConsigneeName.Value = result.Obj.UName;
            ViewModel.ConsigneePhone.Value = result.Obj.UMobile;
            ViewModel.ConsigneeAddress.Value = result.Obj.UAddress;
            // Falls back to an empty KuaidiResponse so the view model receives an object rather
            // than null.
            ViewModel.LogisticsFirstOrDefault = result.Obj.SendKuaidi ?? new KuaidiResponse();
            ViewModel.ProductImg.Value = result.Obj.MainImg;
            ViewModel.ProductName.Value = result.Obj.Title;
            ViewModel.ProductPrice.Value = result.Obj.Price;
            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;
            // Replaces the requested id with the id returned by the server.
            ViewModel.OrderId.Value = result.Obj.OrderId;

            //商品转发
            if (result.Obj.ArticleType == EnumArticleType.Product)
            {
                // Product articles list delivery and scheduling times. Other articles show payment
                // time (FrozenTime) instead of scheduling. All dates use the yyyy-MM-dd HH:mm
                // format.
                ViewModel.OtherInfos.Value = new Dictionary<string, string>
                {
                    { "创建时间", result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm") },
                    { "订单编号", result.Obj.OrderId },
                    { "通告编号", result.Obj.ActivityId.ToString() },
                    { "通告类型", result.Obj.ActivityTypeName },
                    { "发货时间", result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm") },
                    { "排期时间", result.Obj.ReceivingTime.ToString("yyyy-MM-dd HH:mm") },
                    { "提交时间", result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm") },
                    { "审核时间", result.Obj.ReportCheckTime.ToString("yyyy-MM-dd HH:mm") }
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
                    { "通告类型", result.Obj.ActivityTypeName },
                    { "付款时间", result.Obj.FrozenTime.ToString("yyyy-MM-dd HH:mm") },
                    { "发货时间", result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm") },
                    { "提交时间", result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm") },
                    { "审核时间", result.Obj.ReportCheckTime.ToString("yyyy-MM-dd HH:mm") }
                };
            }

            // Free-sample activities append a return-time row to whichever table was just built.
            // Neither table already contains that key, so the Add does not collide.
            if (result.Obj.ActivityType == EnumActivityType.FreeSample)
            {
                ViewModel.OtherInfos.Value.Add("回寄时间", result.Obj.ReturnTime.ToString("yyyy-MM-dd HH:mm"));
            }

            // SumIncome totals these three amounts only; Price is shown separately as the
            // guarantee. For example, 10 + 2.5 + 6 displays as ¥18.50.
            var incomes = new List<double>
            {
                result.Obj.Commission,
                result.Obj.ShareCommission,
                result.Obj.PostageSubsidy
            };

            // N2 gives two decimals with culture-dependent group separators, e.g. 1234.5 becomes
            // 1,234.50.
            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2");
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            ViewModel.SumIncome.Value = "¥" + incomes.Sum().ToString("N2");


            // When the list is null or empty, LiveTimes keeps its previous value. Otherwise the
            // entries are joined one per line.
            if (result.Obj.LiveTimes != null && result.Obj.LiveTimes.Any())
            {
                ViewModel.LiveTimes.Value = string.Join("\r\n", result.Obj.LiveTimes);
            }

            // The Task wraps an async lambda, so Start returns at once and OnDataLoad completes
            // without waiting for the loop. Nothing here awaits or cancels the loop.
            new Task(async () =>
            {
                // Each tick subtracts one second and then waits one second. For example, 3 seconds
                // left shows 2, then 1, then 0, and the loop exits.
                while (ViewModel.RemainTime.TotalSeconds > 0)
                {
                    ViewModel.RemainTime = ViewModel.RemainTime.Add(-TimeSpan.FromSeconds(1));
                    ViewModel.Description.Value = result.Obj.StateSuffix
                        .Replace("{time}", ViewModel.RemainTime.ToDescription());
                    await Task.Delay(1000);
                }
            }).Start();
        }
    }
}
