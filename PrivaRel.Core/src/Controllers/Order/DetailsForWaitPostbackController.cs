/*
 * Fills the awaiting-report order detail screen. OnControllerInitialize wires four commands:
 * activity details, logistics tracking, a content viewer chosen by article type, and the postback
 * screen. Each command does nothing until OriginOrderDetails is set. OnDataLoad fetches the order
 * by ViewModel.OrderId and copies the response, including consignee and courier data, into the
 * view model. It also builds an info table whose rows depend on the article type, and starts a
 * per-second countdown that keeps Description current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Order;

namespace PrivaRel.Core.Controllers.Order
{
    /// <summary>
    /// 待回报订单详情
    /// </summary>
    public class DetailsForWaitPostbackController : BaseController<DetailsForWaitPostbackViewModel>
    {
		protected override async Task OnControllerInitialize()
		{
            ViewModel.Header.Title.Value = "订单详情";

            ViewModel.EnterActivityDetails = new MvxCommand(() =>
			{
				// The activity id is only known after a successful load, so the command returns
				// until then.
				if (ViewModel.OriginOrderDetails  == null)
					return;
				ShowViewModel<DetailsViewModel>(new DetailsViewModel.DetailsParameters(ViewModel.OriginOrderDetails.ActivityId));
			});

			ViewModel.EnterLogisticsViewCommand = new MvxCommand(() =>
			{
				if (ViewModel.OriginOrderDetails == null)
					return;
				// Passes the courier number and company name from the loaded order to the
				// logistics screen.
				ShowViewModel<LogisticsViewModel>(new LogisticsViewModel.Parameter
				{
					ExpressCode = ViewModel.OriginOrderDetails.LogisticsNumber,
                    ExpressCompanyName = ViewModel.OriginOrderDetails.LogisticsCompanyName
				});
			});

            ViewModel.BrowerMyShowCommand = new MvxCommand(() =>
                {
                    if (ViewModel.OriginOrderDetails == null)
                        return;
                    // Live opens the live-info tab for this order. Picture and Video open the
                    // matching viewer by ArticleId. Any other article type falls through every
                    // branch and does nothing.
                    if (ViewModel.OriginOrderDetails.ArticleType == Cynovio.YanZhi.AppModel.EnumArticleType.Live) {
                        ShowViewModel<LiveInfoEditTabViewModel>(new LiveInfoEditTabViewModel.Parameter
                            {
                                OrderId = ViewModel.OrderId.Value,
                                IsOnceLoad = false
                            });
                    }
                    else if (ViewModel.OriginOrderDetails.ArticleType == Cynovio.YanZhi.AppModel.EnumArticleType.Picture) {

                        ShowViewModel<ViewModels.FaXian.ImageViewModel>(new ViewModels.FaXian.ImageViewModel.Parameter
                            {
                                ID = ViewModel.OriginOrderDetails.ArticleId
                            });
                    }      
                    else if (ViewModel.OriginOrderDetails.ArticleType == Cynovio.YanZhi.AppModel.EnumArticleType.Video) {

                        ShowViewModel<ViewModels.FaXian.VideoViewModel>(new ViewModels.FaXian.VideoViewModel.Parameter
                            {
                                ID = ViewModel.OriginOrderDetails.ArticleId
                            });
                    }  

                }); 
                
			ViewModel.PostbackCommand = new MvxCommand(() =>
			{
				if (ViewModel.OriginOrderDetails == null)
					return;
				// The whole loaded order object is handed over as the navigation parameter.
				ShowViewModel<PostbackViewModel>(ViewModel.OriginOrderDetails);
			});

			await base.OnControllerInitialize();
		}

		protected override async Task OnDataLoad()
		{
			var result = await Api.Order_Detail(new Cynovio.YanZhi.AppModel.BaseOrderRequest
			{
				OrderId = ViewModel.OrderId.Value
			});

			// Returns before touching the view model when the result check fails. No countdown
			// starts, and on a first load the guarded commands stay inert.
			if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) return;
			ViewModel.OriginOrderDetails = result.Obj;
			// This is negative if ExpireTime has passed, and the countdown loop below then never
			// runs.
			ViewModel.RemainTime = result.Obj.ExpireTime - DateTime.Now;
			ViewModel.Status.Value = result.Obj.StateName;
			// The {time} placeholder in StateSuffix is replaced with the remaining-time text. The
			// countdown repeats this each second.
			ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ViewModel.RemainTime.ToDescription());
			ViewModel.UserWord.Value = result.Obj.Message;
			ViewModel.ConsigneeName.Value = result.Obj.UName;
			ViewModel.ConsigneePhone.Value = result.Obj.UMobile;
			ViewModel.ConsigneeAddress.Value = result.Obj.UAddress;
			// Falls back to an empty KuaidiResponse, so this assignment never stores null when
			// SendKuaidi is missing.
			ViewModel.LogisticsFirstOrDefault = result.Obj.SendKuaidi ?? new Cynovio.YanZhi.AppModel.KuaidiResponse();
			ViewModel.ProductImg.Value = result.Obj.MainImg;
			ViewModel.ProductName.Value = result.Obj.Title;
			ViewModel.ProductPrice.Value = result.Obj.Price;
			ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;
			// Replaces the id that was sent in the request with the one in the response.
			ViewModel.OrderId.Value = result.Obj.OrderId;

            // Both branches build eight rows, each time formatted as yyyy-MM-dd HH:mm. Live orders
            // list ReceivingTime after DeliveryGoodsTime. Other types instead list FrozenTime
            // before DeliveryGoodsTime. The remaining rows are the same in both branches.
            if (result.Obj.ArticleType == Cynovio.YanZhi.AppModel.EnumArticleType.Live) {
                ViewModel.OtherInfos.Value = new Dictionary<string, string>  
                {
                    { "创建时间", result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm") },
                    { "订单编号", result.Obj.OrderId},
                    { "通告编号", result.Obj.ActivityId.ToString()},
                    { "通告类型", result.Obj.ActivityTypeName},
                    { "发货时间", result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm")},
                    { "排期时间", result.Obj.ReceivingTime.ToString("yyyy-MM-dd HH:mm")},
                    { "提交时间", result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm")},
                    { "审核时间", result.Obj.ReportCheckTime.ToString("yyyy-MM-dd HH:mm")}
                } ;
            }
            else {
                ViewModel.OtherInfos.Value = new Dictionary<string, string>  
                {
                    { "创建时间", result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm") },
                    { "订单编号", result.Obj.OrderId},
                    { "通告编号", result.Obj.ActivityId.ToString()},
                    { "通告类型", result.Obj.ActivityTypeName},
                    { "付款时间", result.Obj.FrozenTime.ToString("yyyy-MM-dd HH:mm")},
                    { "发货时间", result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm")},
                    { "提交时间", result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm")},
                    { "审核时间", result.Obj.ReportCheckTime.ToString("yyyy-MM-dd HH:mm")}
                } ;
            }

            // SumIncome totals the three earnings without Price. For example, Commission 20,
            // ShareCommission 0 and PostageSubsidy 8 give "¥28.00".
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

            // When LiveTimes is null or empty, the previous value is kept. Otherwise each entry is
            // placed on its own line.
            if (result.Obj.LiveTimes != null && result.Obj.LiveTimes.Any())
            {
                ViewModel.LiveTimes.Value = string.Join("\r\n", result.Obj.LiveTimes);
            }

			// Background countdown that is started without being awaited. Each pass takes one
			// second off RemainTime (60 s becomes 59 s), rewrites Description with the new text,
			// then waits a second. It ends when RemainTime reaches zero or below.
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
