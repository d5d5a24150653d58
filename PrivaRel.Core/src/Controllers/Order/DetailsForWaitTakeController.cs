/*
 * Drives an order details screen: it wires the view model's navigation commands, loads the order
 * once, fills the bound fields and starts a countdown that ticks once per second. Only OnDataLoad
 * sets OriginOrderDetails, so three of the commands return early until loading succeeds.
 * OnDataLoad fetches the order by ViewModel.OrderId and writes the returned id back. The countdown
 * keeps rewriting RemainTime and Description from the loaded StateSuffix. OnConfirmReceive asks
 * the user to confirm receipt, then calls the API, marks the order 待审核, broadcasts a status change
 * and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Order;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Import.Image;
using PrivaRel.Core.Messages;

namespace PrivaRel.Core.Controllers.Order
{
    /// <summary>
    /// 订单详情 未领取 未接单
    /// </summary>
    public class DetailsForWaitTakeController : BaseController<DetailsForWaitTakeViewModel>
    {

        /// <summary>
        /// Builds each navigation command before calling the base initializer. Each lambda reads
        /// ViewModel only when it is invoked, so a command sees whatever OnDataLoad has stored by
        /// then.
        /// </summary>
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "订单详情";

            ViewModel.EnterActivityDetails = new MvvmCross.Core.ViewModels.MvxCommand(() =>
           {
               // Ignores taps until order details have loaded, because the activity id comes from
               // them.
               if (ViewModel.OriginOrderDetails == null) return;
               this.ShowViewModel<DetailsViewModel>(new { activityId = ViewModel.OriginOrderDetails.ActivityId });
           });

            ViewModel.EnterLogisticsViewCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                // Passes the tracking number and courier name to the logistics screen as an
                // anonymous parameter object.
                this.ShowViewModel<LogisticsViewModel>(new
                {
                    logisticsId = ViewModel.OriginOrderDetails.LogisticsNumber,
                    expressName = ViewModel.OriginOrderDetails.LogisticsCompanyName
                });
            });

            ViewModel.WriteReportCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // Only an existing 图文 report can be opened, so hasReport is always true here.
                if (ViewModel.OriginOrderDetails.HasReport && ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.图文)
                {
                    this.ShowViewModel<EditViewModel>(new { orderId = ViewModel.OrderId.Value, hasReport = ViewModel.OriginOrderDetails.HasReport });
                }
            });

            ViewModel.LiveTimeSettingCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // Hands the whole loaded details object, not an id, to the live time setting
                // screen as its navigation parameter.
                this.ShowViewModel<LiveTimeSettingViewModel>(ViewModel.OriginOrderDetails);
            });

            ViewModel.AppealCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
                {
                    // Uses only the order id and none of the loaded details.
                    this.ShowViewModel<AppealViewModel>(new { orderId = ViewModel.OrderId.Value });
                });

            ViewModel.ActivityRequirement = new MvvmCross.Core.ViewModels.MvxCommand(() =>
              {
                  if (ViewModel.OriginOrderDetails == null) return;
                  this.ShowViewModel<ActivityRequirementViewModel>(new { activityId = ViewModel.OriginOrderDetails.ActivityId });
              });

            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // Requests the order by the id already held in the view model. If the helper returns
            // false, the method stops and no field below is updated.
            var result = await this.Api.Order_Detail(new BaseOrderRequest { OrderId = ViewModel.OrderId.Value });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;
            ViewModel.OriginOrderDetails = result.Obj;
            // Remaining time is measured against local DateTime.Now. An expiry ten minutes ahead
            // gives about 600 seconds. An expiry already past gives a negative span, which the
            // countdown below never decrements.
            ViewModel.RemainTime = result.Obj.ExpireTime - DateTime.Now;
            ViewModel.Status.Value = result.Obj.StateName;
            // StateSuffix is a template whose {time} placeholder is replaced by the remaining-time
            // description. The countdown repeats this replacement every second.
            ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ViewModel.RemainTime.ToDescription());
            ViewModel.UserWord.Value = result.Obj.Message;
            ViewModel.ConsigneeName.Value = result.Obj.UName;
            ViewModel.ConsigneePhone.Value = result.Obj.UMobile;
            ViewModel.ConsigneeAddress.Value = result.Obj.UAddress;
            // A missing courier record is replaced by an empty KuaidiResponse, so this property is
            // never null after loading.
            ViewModel.LogisticsFirstOrDefault = result.Obj.SendKuaidi ?? new KuaidiResponse();
            ViewModel.ProductImg.Value = result.Obj.MainImg;
            ViewModel.ProductName.Value = result.Obj.Title;
            ViewModel.ProductPrice.Value = result.Obj.Price;
            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;
            // Overwrites the requested id with the one the server returned.
            ViewModel.OrderId.Value = result.Obj.OrderId;
            ViewModel.ActivityRequirementVisbility.Value = true;

            // Physical goods (实物) omit the payment time row (付款时间). Every other article type shows
            // it between the activity type and the delivery time.
            if (result.Obj.ArticleType == EnumArticleType.实物)
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string>
                {
                    {"创建时间",result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm")},
                    {"订单编号",result.Obj.OrderId},
                    {"通告编号",result.Obj.ActivityId.ToString()},
                    {"通告类型",result.Obj.ActivityTypeName},
                    {"发货时间",result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm")},
                };
            }
            else
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string>
                {
                    {"创建时间",result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm")},
                    {"订单编号",result.Obj.OrderId},
                    {"通告编号",result.Obj.ActivityId.ToString()},
                    {"通告类型",result.Obj.ActivityTypeName},
                    {"付款时间",result.Obj.FrozenTime.ToString("yyyy-MM-dd HH:mm")},
                    {"发货时间",result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm")},
                };
            }

            //佣金明细
            var list = new List<double>() { result.Obj.Commission, result.Obj.ShareCommission, result.Obj.PostageSubsidy };
            // Amounts use N2, which gives two decimals with the current culture's grouping. Price
            // is displayed but is not part of the sum. For Commission 10, ShareCommission 2.5 and
            // PostageSubsidy 0, the lines read + ¥10.00, + ¥2.50 and + ¥0.00, and SumIncome reads
            // ¥12.50.
            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2");
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            ViewModel.SumIncome.Value = "¥" + list.Sum().ToString("N2");

            //展示时间
            if (result.Obj.LiveTimes != null && result.Obj.LiveTimes.Any())
            {
                // Each live time goes on its own line. With no live times, the existing LiveTimes
                // value is left unchanged.
                ViewModel.LiveTimes.Value = string.Join("\r\n", result.Obj.LiveTimes);
            }

            //倒计时
            new Task(async () =>
            {
                // Counts down one second per pass while RemainTime is positive. A 3-second
                // remainder updates Description at 2, 1 and 0 seconds and then stops.
                while (ViewModel.RemainTime.TotalSeconds > 0)
                {
                    ViewModel.RemainTime = ViewModel.RemainTime.Add(-TimeSpan.FromSeconds(1));
                    ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ViewModel.RemainTime.ToDescription());
                    await Task.Delay(1000);
                }
            }).Start();
        }


        /// <summary>
        /// 确认收到商品
        /// </summary>
        /// <returns></returns>
        protected async Task OnConfirmReceive()
        {
            // Shows the confirmation dialog without waiting for it. The API call runs later,
            // inside OnConfirm, once the user answers.
            Dialog.Confirm(new ConfirmConfig
            {
                OkText = "确认",
                CancelText = "取消",
                Title = "确认收到商家发出的商品",
                OnConfirm = async flag =>
                {
                    // A false flag means the user cancelled, so nothing is sent.
                    if (!flag)
                        return;
                    var result = await this.Api.Order_UserConfirmReceive(new BaseOrderRequest { OrderId = ViewModel.OrderId.Value });
                    if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                        return;
                    // After the server accepts, the status is set locally to 待审核. An
                    // OrderStatusChangedMessage is then published for any subscribers, and the
                    // screen closes.
                    ViewModel.Status.Value = "待审核";
                    Messenger.Publish(new OrderStatusChangedMessage(this));
                    this.Close();
                }
            });
            // Yields once so the method completes asynchronously. It returns before the user
            // answers the dialog.
            await Task.Yield();
        }
    }
}
