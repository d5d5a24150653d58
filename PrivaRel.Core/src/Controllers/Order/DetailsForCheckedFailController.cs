/*
 * Shows one order's details and the countdown to its expiry. OnControllerInitialize wires three
 * commands that open the activity, logistics and report-edit screens. OnDataLoad fetches the order
 * with Api.Order_Detail, copies its fields into the ViewModel's bindable values, builds a
 * label-to-text info table whose rows depend on the article type, and formats the income figures.
 * It then starts a background loop that ticks RemainTime down and rewrites Description once per
 * second. The commands read OriginOrderDetails, which is set only after a successful load, so they
 * do nothing before then.
 */
using MvvmCross.Core.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.Order;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Import.Image;
using System.Collections.Generic;
using System;
using MvvmCross.FieldBinding;
namespace PrivaRel.Core.Controllers.Order
{

    public class DetailsForCheckedFailController : BaseController<DetailsForCheckedFailViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "订单详情";
            ViewModel.EnterActivityDetails = new MvxCommand(() =>
            {
                // OriginOrderDetails stays null until OnDataLoad succeeds, so a tap before that is
                // ignored.
                if (ViewModel.OriginOrderDetails == null)
                    return;
                ShowViewModel<DetailsViewModel>(new { activityId = ViewModel.OriginOrderDetails.ActivityId });
            });
            ViewModel.EnterLogisticsViewCommand = new MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null)
                    return;
                ShowViewModel<LogisticsViewModel>(new { logisticsId = ViewModel.OriginOrderDetails.LogisticsNumber, expressName = ViewModel.OriginOrderDetails.LogisticsCompanyName });
            });
            ViewModel.UpdateReportCommand = new MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null)
                    return;
                // The edit screen opens only when a report exists and the article type is Img. In
                // every other case the command does nothing.
                if (ViewModel.OriginOrderDetails.HasReport && ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.Img)
                {
                    ShowViewModel<EditViewModel>(new { orderId = ViewModel.OrderId.Value, hasReport = ViewModel.OriginOrderDetails.HasReport });
                }
            });
            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            ResultBase<OrderResponse> result = await Api.Order_Detail(new BaseOrderRequest { OrderId = ViewModel.OrderId.Value });
            // When the result is rejected, nothing below runs and the ViewModel keeps its previous
            // values.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;
            ViewModel.OriginOrderDetails = result.Obj;
            // Uses the local clock. If ExpireTime is 10:05:00 and now is 10:00:00, RemainTime is 5
            // minutes. An already expired order gives a negative value, and the countdown loop
            // then never runs.
            ViewModel.RemainTime = result.Obj.ExpireTime - DateTime.Now;
            ViewModel.Status.Value = result.Obj.StateName;
            // The server text carries a "{time}" placeholder, which is replaced with the described
            // remaining time.
            ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ViewModel.RemainTime.ToDescription());
            ViewModel.UserWord.Value = result.Obj.Message;
            ViewModel.ConsigneeName.Value = result.Obj.UName;
            ViewModel.ConsigneePhone.Value = result.Obj.UMobile;
            ViewModel.ConsigneeAddress.Value = result.Obj.UAddress;
            // A missing SendKuaidi becomes an empty KuaidiResponse, so the view always binds to an
            // object.
            ViewModel.LogisticsFirstOrDefault = result.Obj.SendKuaidi != null ? result.Obj.SendKuaidi : new KuaidiResponse();
            ViewModel.ProductImg.Value = result.Obj.MainImg;
            ViewModel.ProductName.Value = result.Obj.Title;
            ViewModel.ProductPrice.Value = result.Obj.Price;
            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;
            // OrderId is overwritten with the server's value, and the commands then use that
            // value.
            ViewModel.OrderId.Value = result.Obj.OrderId;
            // ImgAndVideo orders list schedule and check times. Other orders list payment time
            // instead and show no schedule or check row.
            if (result.Obj.ArticleType == EnumArticleType.ImgAndVideo)
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string> {
                    {"创建时间",result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm") },
                    {"订单编号",result.Obj.OrderId },
                    {"通告编号",result.Obj.ActivityId.ToString() },
                    {"通告类型",result.Obj.ActivityTypeName },
                    {"发货时间",result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm") },
                    {"排期时间",result.Obj.ReceivingTime.ToString("yyyy-MM-dd HH:mm") },
                    {"提交时间",result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm") },
                    {"审核时间",result.Obj.ReportCheckTime.ToString("yyyy-MM-dd HH:mm") }
                };
            }
            else
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string> {
                    {"创建时间",result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm") },
                    {"订单编号",result.Obj.OrderId },
                    {"通告编号",result.Obj.ActivityId.ToString() },
                    {"通告类型",result.Obj.ActivityTypeName },
                    {"付款时间",result.Obj.FrozenTime.ToString("yyyy-MM-dd HH:mm") },
                    {"发货时间",result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm") },
                    {"提交时间",result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm") }
                };
            }
            // The total adds commission, share commission and postage subsidy but not Price. For
            // example, 10 + 2.5 + 0 gives "¥12.50".
            var list = new List<double> { result.Obj.Commission, result.Obj.ShareCommission, result.Obj.PostageSubsidy };
            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2");
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            ViewModel.SumIncome.Value = "¥" + list.Sum().ToString("N2");
            // A null or empty LiveTimes list leaves the previous value in place.
            if (result.Obj.LiveTimes?.Any() == true)
            {
                // 直播时间
                ViewModel.LiveTimes.Value = string.Join("\r\n", result.Obj.LiveTimes);
            }
            // The task is started but not awaited, so OnDataLoad returns at once while the
            // countdown runs. The lambda captures this load's result, so every tick reuses this
            // StateSuffix.
            new Task(async () =>
            {
                // The loop checks before each one-second step. With 2.5 s left it runs three times
                // and stops at -0.5 s.
                while (ViewModel.RemainTime.TotalSeconds > 0)
                {
                    ViewModel.RemainTime = ViewModel.RemainTime.Add(-TimeSpan.FromSeconds(1));
                    ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ViewModel.RemainTime.ToDescription());
                    await Task.Delay(1000);
                }
            }).Start();
        }
    }
}
