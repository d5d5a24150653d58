/*
 * Loads one order's details and fills the order-details view model from the response, for an order
 * that is counting down to its ExpireTime. OnControllerInitialize wires the navigation commands.
 * Each command reads OriginOrderDetails, which only a successful OnDataLoad assigns. OnDataLoad
 * copies the response into the view model's fields, builds the info rows and income lines, and
 * then starts a background countdown that keeps rewriting Description until the remaining time
 * runs out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.HuoDong;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using PrivaRel.Core.ViewModels.Order;
using PrivaRel.Core.ViewModels.Import.Image;

namespace PrivaRel.Core.Controllers.Order
{
    public class DetailsForWaitCommitController : BaseController<DetailsForWaitCommitViewModel>
    {
        /// <summary>
        /// Every handler below returns early while OriginOrderDetails is null, so a tap before the
        /// first successful load does nothing.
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

            ViewModel.EnterLogisticsViewCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                ShowViewModel<ViewModels.Order.LogisticsViewModel>(new { logisticsId = ViewModel.OriginOrderDetails.LogisticsNumber, expressName = ViewModel.OriginOrderDetails.LogisticsCompanyName });
            });

            ViewModel.WriteReportCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                // Navigation happens only for 图文 orders whose HasReport is true, so the hasReport
                // value passed on is always true; any other order ignores the tap.
                if (ViewModel.OriginOrderDetails.HasReport == true && ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.图文)//填报
                {
                    ShowViewModel<EditViewModel>(new { orderId = ViewModel.OrderId.Value, hasReport = ViewModel.OriginOrderDetails.HasReport });//填报
                }
            });

            ViewModel.LiveInfoEditCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                // Only 微直播 orders open the live-info editor, and editing is always allowed.
                if (ViewModel.OriginOrderDetails.ArticleType == EnumArticleType.微直播)
                {
                    ShowViewModel<LiveInfoEditTabViewModel>(new { orderId = ViewModel.OrderId.Value, allowEdit = true });
                }
            });

            ViewModel.ActivityRequirement = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                ShowViewModel<ActivityRequirementViewModel>(new { activityId = ViewModel.OriginOrderDetails.ActivityId });
            });

            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // The request uses the OrderId already on the view model; the response's OrderId is
            // written back into it further down.
            var result = await Api.Order_Detail(new BaseOrderRequest()
            {
                OrderId = ViewModel.OrderId.Value,
            });

            // On failure nothing below runs, so on a first load the fields stay unset and the
            // commands' null guards stay in effect.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            // Stored so the command handlers can read it. RemainTime is ExpireTime minus the
            // device clock, so it is negative once the order has expired, and its text replaces
            // the {time} placeholder in StateSuffix.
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

            //物流信息
            ViewModel.LogisticsFirstOrDefault = result.Obj.SendKuaidi??new KuaidiResponse();

            //产品相关信息
            ViewModel.ProductImg.Value = result.Obj.MainImg;

            ViewModel.ProductName.Value = result.Obj.Title;

            ViewModel.ProductPrice.Value = result.Obj.Price;

            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;//订单信息

            ViewModel.OrderId.Value = result.Obj.OrderId;//订单信息

            // Set to true for every order on this screen, whatever its ArticleType.
            ViewModel.ActivityRequirementVisbility.Value = true;

            // 微直播 orders get five rows with no 付款时间 entry; the others insert 付款时间 before 发货时间. All
            // times use yyyy-MM-dd HH:mm.
            if (result.Obj.ArticleType == EnumArticleType.微直播)
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string>()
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
                ViewModel.OtherInfos.Value = new Dictionary<string, string>()
                {
                    {"创建时间",result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm")},
                    {"订单编号",result.Obj.OrderId},
                    {"通告编号",result.Obj.ActivityId.ToString()},
                    {"通告类型",result.Obj.ActivityTypeName},
                    {"付款时间",result.Obj.FrozenTime.ToString("yyyy-MM-dd HH:mm")},
                    {"发货时间",result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm")},
                };
            }
            //列表


            var commissions = new List<double>()
            {
                result.Obj.Commission,
                result.Obj.ShareCommission,
                result.Obj.PostageSubsidy
            };




            // N2 gives two decimals with the current culture's group separator, e.g. 1234.5
            // becomes 1,234.50. The guarantee shows Price alone, and Price is not part of
            // SumIncome.
            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2"); //增加担保金
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            // SumIncome adds the three amounts in the list above. For example, 30 + 5 + 12.5 =
            // 47.5 is shown as ¥47.50.
            ViewModel.SumIncome.Value = "¥" + commissions.Sum().ToString("N2"); ;


            // Set only when the list has entries, one per line; for a null or empty list the field
            // keeps its previous value.
            if (result.Obj.LiveTimes?.Any() == true) //增加播出时间
            {
                ViewModel.LiveTimes.Value = string.Join("\r\n", result.Obj.LiveTimes);
            }

            // Subtracts one second from the shared RemainTime roughly every second and rewrites
            // Description to match. If the order has already expired, the loop body never runs,
            // and the loop stops once RemainTime reaches zero.
            async void RemainTime()
            {
                while (ViewModel.RemainTime.TotalSeconds > 0)
                {
                    ViewModel.RemainTime = ViewModel.RemainTime.Add(-TimeSpan.FromSeconds(1));
                    ViewModel.Description.Value = result.Obj.StateSuffix.Replace("{time}", ExtTools.ToDescription(ViewModel.RemainTime));
                    await Task.Delay(1000);
                }
            }

            // Started on the thread pool and not awaited, so OnDataLoad returns while the
            // countdown keeps running. Because the method is async void, the started Task
            // completes at its first await, not when the countdown ends.
            new Task(RemainTime).Start();
        }
    }
}
