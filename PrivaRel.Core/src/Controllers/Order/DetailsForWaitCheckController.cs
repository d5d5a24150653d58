/*
 * Fills the order-details view model for an order awaiting review and keeps a live countdown in
 * its status description. Initialization wires two commands, to activity details and outbound
 * logistics, and both are guarded by OriginOrderDetails, which OnDataLoad sets after a successful
 * fetch. OnDataLoad copies the order fields and builds a timestamp table like the finished-order
 * screen. It then derives RemainTime from ExpireTime and starts a background loop that ticks it
 * down once a second and rewrites Description.
 */
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Order;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels;

namespace PrivaRel.Core.Controllers.Order
{
    public class DetailsForWaitCheckController : BaseController<DetailsForWaitCheckViewModel>
    {
        /// <summary>
        /// 事件侦听点
        /// </summary>
        /// <example>
        /// ViewModel.GoDetailsCommand = new MvxCommand(() => base.ShowViewModel<XXXXViewModel>());
        /// </example>
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "订单详情";
            ViewModel.EnterActivityDetails = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // A tap before a successful load finds OriginOrderDetails null and does nothing.
                if (ViewModel.OriginOrderDetails == null) return;
                base.ShowViewModel<DetailsViewModel>(new { activityId = ViewModel.OriginOrderDetails.ActivityId });
            });
            ViewModel.EnterLogisticsViewCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                base.ShowViewModel<LogisticsViewModel>(new { 
                    logisticsId = ViewModel.OriginOrderDetails.LogisticsNumber,
                    expressName=ViewModel.OriginOrderDetails.LogisticsCompanyName
                });
            });
            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var result = await this.Api.Order_Detail(new BaseOrderRequest { OrderId = ViewModel.OrderId.Value });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) return;
            ViewModel.OriginOrderDetails = result.Obj;
            // RemainTime is measured against the device clock; an ExpireTime already past gives a
            // negative span, which skips the countdown loop.
            ViewModel.RemainTime = result.Obj.ExpireTime - DateTime.Now;
            ViewModel.Status.Value = result.Obj.StateName;
            // Replaces the {time} placeholder in StateSuffix with the remaining-time text; a
            // suffix without the placeholder is shown unchanged.
            ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ViewModel.RemainTime.ToDescription());
            ViewModel.UserWord.Value = result.Obj.Message;
            ViewModel.ConsigneeName.Value = result.Obj.UName;
            ViewModel.ConsigneePhone.Value = result.Obj.UMobile;
            ViewModel.ConsigneeAddress.Value = result.Obj.UAddress;
            ViewModel.LogisticsFirstOrDefault =result.Obj.SendKuaidi??new KuaidiResponse();
            ViewModel.ProductImg.Value=result.Obj.MainImg;
            ViewModel.ProductName.Value = result.Obj.Title;
            ViewModel.ProductPrice.Value = result.Obj.Price;
            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;
            ViewModel.OrderId.Value = result.Obj.OrderId;
            // These rows match the finished-order screen minus the review time and the optional
            // return, confirm and settle rows.
            if (result.Obj.ArticleType == EnumArticleType.解密)
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string> { 
                    { "创建时间" ,result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm")},
                    {"订单编号",result.Obj.OrderId},
                    {"通告编号",result.Obj.ActivityId.ToString()},
                    {"通告类型",result.Obj.ActivityTypeName},
                    {"发货时间",result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm")},
                    {"排期时间",result.Obj.ReceivingTime.ToString("yyyy-MM-dd HH:mm")},
                    {"提交时间",result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm")}
                };
            }
            else
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string> { 
                    { "创建时间" ,result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm")},
                    {"订单编号",result.Obj.OrderId},
                    {"通告编号",result.Obj.ActivityId.ToString()},
                    {"通告类型",result.Obj.ActivityTypeName},
                    {"付款时间",result.Obj.FrozenTime.ToString("yyyy-MM-dd HH:mm")},
                    {"发货时间",result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm")},
                    {"提交时间",result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm")}
                };
            }
            // SumIncome totals Commission, ShareCommission and PostageSubsidy and leaves Price
            // out; each part is shown as N2 text, so 12.5 gives "+ ¥12.50".
            var list = new List<double> { result.Obj.Commission, result.Obj.ShareCommission, result.Obj.PostageSubsidy };
            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2");
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            ViewModel.SumIncome.Value = "¥" + list.Sum().ToString("N2");

            // Left untouched when LiveTimes is null or empty; otherwise each entry goes on its own
            // CRLF-separated line.
            if (result.Obj.LiveTimes?.Any() == true)
                ViewModel.LiveTimes.Value = string.Join("\r\n",result.Obj.LiveTimes);

            /* 修改订单状态剩余时间 */
            var tasker = new Task(async () =>
            {
                // Each pass subtracts one second, rewrites Description from the captured result's
                // StateSuffix and then waits one second; 3 s remaining gives writes at 2, 1 and 0
                // before stopping, while 2.5 s gives 1.5, 0.5 and -0.5.
                while (ViewModel.RemainTime.TotalSeconds > 0)
                {
                    ViewModel.RemainTime = ViewModel.RemainTime.Add(-TimeSpan.FromSeconds(1));
                    ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ViewModel.RemainTime.ToDescription());
                    await Task.Delay(1000);
                }
            });
            tasker.Start();
        }
    }
}
