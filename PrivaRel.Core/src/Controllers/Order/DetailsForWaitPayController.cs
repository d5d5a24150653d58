/*
 * Fills the awaiting-payment order detail screen. OnControllerInitialize sets the title and two
 * commands, and OnDataLoad fetches the order by ViewModel.OrderId and copies the response into the
 * view model. OnDataLoad then starts a background loop that counts RemainTime down once per second
 * and rewrites Description. EnterActivityDetails depends on OriginOrderDetails, which only
 * OnDataLoad fills. PayCommand reads OrderId, which is set before loading and replaced by the
 * response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Order;
using MvvmCross.FieldBinding;
using PrivaRel.Core.ViewModels.Pay;
using MvvmCross.Platform;
using PrivaRel.Core.Services;

namespace PrivaRel.Core.Controllers.Order
{
    /// <summary>
    /// 待付款订单详情
    /// </summary>
    public class DetailsForWaitPayController : BaseController<DetailsForWaitPayViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "订单详情";

            ViewModel.EnterActivityDetails = new MvxCommand(() =>
            {
                // Does nothing until OnDataLoad has stored a successful response, because the
                // activity id comes from it.
                if (ViewModel.OriginOrderDetails  == null)
                    return;
                ShowViewModel<DetailsViewModel>(new DetailsViewModel.DetailsParameters(ViewModel.OriginOrderDetails.ActivityId));
            });

            ViewModel.PayCommand = new MvxCommand(() =>
            {
                // Logs the analytics event before navigating. The payment screen receives the
                // order id and the caller tag "OrderView".
                Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_010");
                ShowViewModel<PayViewModel>(new PayViewModel.PayParameter(ViewModel.OrderId.Value, "OrderView"));
            });

			await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var  result = await Api.Order_Detail(new Cynovio.YanZhi.AppModel.BaseOrderRequest
            {
                OrderId = ViewModel.OrderId.Value
            });

            // When the result check fails, the method returns before touching the view model, so
            // no countdown is started.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) return;
			ViewModel.OriginOrderDetails = result.Obj;
			// This is negative when ExpireTime has already passed, and the countdown loop below
			// then never runs.
			ViewModel.RemainTime = result.Obj.ExpireTime - DateTime.Now;
			ViewModel.Status.Value = result.Obj.StateName;
            // StateSuffix carries a {time} placeholder, which is replaced by the remaining-time
            // text. The countdown repeats this substitution on every tick.
            ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ViewModel.RemainTime.ToDescription());
            ViewModel.UserWord.Value = result.Obj.Message;
            ViewModel.ProductImg.Value = result.Obj.MainImg;
            ViewModel.ProductName.Value = result.Obj.Title;
            ViewModel.ProductPrice.Value = result.Obj.Price;
            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;
            // Overwrites the id used for the request with the one returned in the response.
            ViewModel.OrderId.Value = result.Obj.OrderId;
            ViewModel.OtherInfos.Value = new Dictionary<string, string>  
            {
                { "创建时间", result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm") },
                { "订单编号", result.Obj.OrderId},
                { "通告编号", result.Obj.ActivityId.ToString()},
                { "通告类型", result.Obj.ActivityTypeName}
            } ;

            // SumIncome adds the three earnings but not Price. For example, 10 + 5 + 2.5 gives
            // "¥17.50" under N2 formatting.
            var l = new List<double>
            {
                result.Obj.Commission,
                result.Obj.ShareCommission,
                result.Obj.PostageSubsidy
            };
            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2");
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            ViewModel.SumIncome.Value = "¥" + l.Sum().ToString("N2");

            // LiveTimes keeps its previous value when the list is null or empty. Otherwise each
            // entry goes on its own line.
            if (result.Obj.LiveTimes != null && result.Obj.LiveTimes.Any())
            {
                ViewModel.LiveTimes.Value = string.Join("\r\n", result.Obj.LiveTimes);
            }

            // Started without being awaited. Each pass subtracts one second (90 s becomes 89 s),
            // refreshes Description, then waits a second. It stops once RemainTime is zero or
            // below.
            new Task(async () =>
            {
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
