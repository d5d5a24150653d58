/*
 * Loads one order's details and fills the order-details view model for an order awaiting delivery.
 * OnControllerInitialize wires one command, which opens the order's activity. That command does
 * nothing until OnDataLoad has stored OriginOrderDetails. OnDataLoad fetches the order by the view
 * model's OrderId and copies the fields. It builds the info rows and income lines, and then starts
 * a background countdown toward ExpireTime that keeps Description up to date.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.HuoDong;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using PrivaRel.Core.ViewModels.Order;

namespace PrivaRel.Core.Controllers.Order
{
    public class DetailsForWaitDeliverController : BaseController<DetailsForWaitDeliverViewModel>
    {
        /// <summary>
        /// The command's null guard covers taps made before a successful load, since only
        /// OnDataLoad assigns OriginOrderDetails.
        /// </summary>
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "订单详情";

            ViewModel.EnterActivityDetails = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null)
                {
                    return;
                }

                ShowViewModel<DetailsViewModel>(new { activityId = ViewModel.OriginOrderDetails.ActivityId });
            });

            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // Requested with the view model's current OrderId, which is replaced by the response's
            // OrderId below.
            var result = await Api.Order_Detail(new BaseOrderRequest()
            {
                OrderId = ViewModel.OrderId.Value,
            });

            // On a failed result the method returns before assigning anything, so the previous
            // values remain.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            // Kept for the activity command. RemainTime is ExpireTime minus the device clock and
            // is negative for an expired order; its text fills the {time} placeholder in
            // StateSuffix.
            ViewModel.OriginOrderDetails = result.Obj;

            //计算过期
            ViewModel.RemainTime = result.Obj.ExpireTime - DateTime.Now;

            //主标题
            ViewModel.Status.Value = result.Obj.StateName;

            //描述
            ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ExtTools.ToDescription(ViewModel.RemainTime));

            //用户寄言	
            ViewModel.UserWord.Value = result.Obj.Message;

            //收货人姓名
            ViewModel.ConsigneeName.Value = result.Obj.UName;

            //收货人手机
            ViewModel.ConsigneePhone.Value = result.Obj.UMobile;

            //地址
            ViewModel.ConsigneeAddress.Value = result.Obj.UAddress;

            //产品相关信息
            ViewModel.ProductImg.Value = result.Obj.MainImg;

            ViewModel.ProductName.Value = result.Obj.Title;

            ViewModel.ProductPrice.Value = result.Obj.Price;

            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;//订单信息

            ViewModel.OrderId.Value = result.Obj.OrderId;//订单信息

			// 微直播 orders show four rows; the others add a 付款时间 row. Times are formatted yyyy-MM-dd
			// HH:mm.
			if (result.Obj.ArticleType == EnumArticleType.微直播)
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string>()
                {
                    {"创建时间",result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm")},
                    {"订单编号",result.Obj.OrderId},
                    {"通告编号",result.Obj.ActivityId.ToString()},
                    {"通告类型",result.Obj.ActivityTypeName},
                };
            }
            else
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string>()
                {
                    {"创建时间",result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm")},
                    {"订单编号",result.Obj.OrderId},
                    {"通告编号",result.Obj.ActivityId.ToString()},
                    {"通告类型",result.Obj.ActivityTypeName},
                    {"付款时间",result.Obj.FrozenTime.ToString("yyyy-MM-dd HH:mm")},
                };
            }


            //列表

            var commissions = new List<double>()
            {

              result.Obj.Commission,
              result.Obj.ShareCommission,
              result.Obj.PostageSubsidy
            };

            // Amounts are formatted with N2, e.g. 1234.5 becomes 1,234.50 under a culture that
            // groups with commas. The guarantee line shows Price, which is not counted in
            // SumIncome.
            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2"); //增加担保金
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            // Sums commission, share commission and postage subsidy. For example, 20 + 0 + 8.5 =
            // 28.5 is shown as ¥28.50.
            ViewModel.SumIncome.Value = "¥" + commissions.Sum().ToString("N2"); ;


            // A null or empty LiveTimes list leaves the field untouched; otherwise each time goes
            // on its own line.
            if (result.Obj.LiveTimes?.Any() == true) //增加播出时间
            {
                ViewModel.LiveTimes.Value = string.Join("\r\n", result.Obj.LiveTimes);
            }

            // Decrements the shared RemainTime by one second per iteration, about once a second,
            // and refreshes Description. It does nothing for an already expired order and stops at
            // zero.
            async void RemainTime()
            {
                while (ViewModel.RemainTime.TotalSeconds > 0)
                {
                    ViewModel.RemainTime = ViewModel.RemainTime.Add(-TimeSpan.FromSeconds(1));
                    ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ExtTools.ToDescription(ViewModel.RemainTime));
                    await Task.Delay(1000);
                }
            }

            // Runs without being awaited, so the countdown outlives OnDataLoad. The Task wrapping
            // this async void method completes at its first await.
            new Task(RemainTime).Start();
        }
    }
}
