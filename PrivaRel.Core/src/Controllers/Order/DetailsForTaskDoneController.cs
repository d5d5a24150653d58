/*
 * Fills an order-details view model for a finished order and wires its navigation commands.
 * Initialization assigns four commands that open activity details, outbound logistics, return
 * logistics and evaluation, and each one reads OriginOrderDetails, which only OnDataLoad sets.
 * OnDataLoad fetches the order by the view model's OrderId and copies its fields onto bound
 * values. It then builds a label-to-text table of timestamps whose rows depend on article type,
 * activity type and state, and formats the income figures as currency strings.
 */
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Order;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Controllers.Order
{
    public class DetailsForTaskDoneController : BaseController<DetailsForTaskDoneViewModel>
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
                // OriginOrderDetails stays null until a load succeeds, so a tap before that, or
                // after a failed load, does nothing.
                if (ViewModel.OriginOrderDetails == null) return;
                base.ShowViewModel<DetailsViewModel>(new { activityId = ViewModel.OriginOrderDetails.ActivityId });
            });
            ViewModel.EnterLogisticsViewCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                // Passes the outbound tracking number and carrier name as navigation parameters;
                // the postback command below sends the return pair to the same view model.
                base.ShowViewModel<LogisticsViewModel>(new
                {
                    logisticsId = ViewModel.OriginOrderDetails.LogisticsNumber,
                    expressName = ViewModel.OriginOrderDetails.LogisticsCompanyName
                });
            });
            ViewModel.EnterLogisticsForPostbackViewCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                base.ShowViewModel<LogisticsViewModel>(new
                {
                    logisticsId = ViewModel.OriginOrderDetails.ReturnLogisticsNumber,
                    expressName =ViewModel.OriginOrderDetails.ReturnLogisticsCompanyName
                });
            });
            ViewModel.EvaluateCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (ViewModel.OriginOrderDetails == null) return;
                // Hands the whole order details object to the evaluation view model, not an
                // anonymous parameter object like the other commands.
                base.ShowViewModel<EvaluateViewModel>(ViewModel.OriginOrderDetails);
            });
            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // The request uses the OrderId already on the view model, which is later overwritten
            // with the id the server returns.
            var result = await this.Api.Order_Detail(new BaseOrderRequest
            {
                OrderId = ViewModel.OrderId.Value
            });
            // When the result check fails the method returns and leaves every bound value,
            // OriginOrderDetails included, as it was.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) return;
            ViewModel.OriginOrderDetails = result.Obj;
            ViewModel.Status.Value = result.Obj.StateName;
            ViewModel.Description.Value = result.Obj.StateSuffix;
            ViewModel.UserWord.Value = result.Obj.Message;
            ViewModel.ConsigneeName.Value = result.Obj.UName;
            ViewModel.ConsigneePhone.Value = result.Obj.UMobile;
            ViewModel.ConsigneeAddress.Value = result.Obj.UAddress;
            // Substitutes an empty KuaidiResponse when no outbound logistics came back, so
            // bindings read its members instead of a null.
            ViewModel.LogisticsFirstOrDefault = result.Obj.SendKuaidi ?? new KuaidiResponse();
            ViewModel.ProductImg.Value = result.Obj.MainImg;
            ViewModel.ProductName.Value = result.Obj.Title;
            ViewModel.ProductPrice.Value = result.Obj.Price;
            ViewModel.ActivityType.Value = result.Obj.ActivityTypeName;
            ViewModel.OrderId.Value = result.Obj.OrderId;
            // Both branches start with creation time, order number, activity number and type, and
            // format every timestamp as 24-hour yyyy-MM-dd HH:mm; the EnumArticleType.解密 branch
            // has a ReceivingTime row where the other has FrozenTime.
            if (result.Obj.ArticleType == EnumArticleType.解密)
            {
                ViewModel.OtherInfos.Value = new Dictionary<string, string> { 
                    { "创建时间" ,result.Obj.CreateTime.ToString("yyyy-MM-dd HH:mm")},
                    {"订单编号",result.Obj.OrderId},
                    {"通告编号",result.Obj.ActivityId.ToString()},
                    {"通告类型",result.Obj.ActivityTypeName},
                    {"发货时间",result.Obj.DeliveryGoodsTime.ToString("yyyy-MM-dd HH:mm")},
                    {"排期时间",result.Obj.ReceivingTime.ToString("yyyy-MM-dd HH:mm")},
                    {"提交时间",result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm")},
                    {"审核时间",result.Obj.ReportCheckTime.ToString("yyyy-MM-dd HH:mm")}
                };
                // An EnumActivityType.邮寄通告 order adds two rows, from ReturnTime and LastUpdate;
                // their keys differ from the initial ones, so Add does not throw.
                if (result.Obj.ActivityType == EnumActivityType.邮寄通告)
                {
                    ViewModel.OtherInfos.Value.Add("回寄时间", result.Obj.ReturnTime.ToString("yyyy-MM-dd HH:mm"));
                    ViewModel.OtherInfos.Value.Add("确认时间", result.Obj.LastUpdate.ToString("yyyy-MM-dd HH:mm"));
                }
                // A 已完成 state adds a row from LastUpdate, so for a 邮寄通告 activity the same
                // timestamp appears twice under different labels.
                if (ViewModel.OriginOrderDetails.State == PrivaRel.Core.Controllers.OrderState.已完成)
                    ViewModel.OtherInfos.Value.Add("结算时间", result.Obj.LastUpdate.ToString("yyyy-MM-dd HH:mm"));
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
                    {"提交时间",result.Obj.ReportSubmitTime.ToString("yyyy-MM-dd HH:mm")},
                    {"审核时间",result.Obj.ReportCheckTime.ToString("yyyy-MM-dd HH:mm")}
                };
                if (result.Obj.ActivityType == EnumActivityType.邮寄通告)
                {
                    ViewModel.OtherInfos.Value.Add("回寄时间", result.Obj.ReturnTime.ToString("yyyy-MM-dd HH:mm"));
                    ViewModel.OtherInfos.Value.Add("确认时间", result.Obj.LastUpdate.ToString("yyyy-MM-dd HH:mm"));
                }
            }
            // SumIncome adds the three commission-type amounts but not Price, which is shown on
            // its own: 20 + 5 + 10 gives "¥35.00". N2 follows the current culture, so 1234.5 shows
            // as 1,234.50 under en-US.
            var list = new List<double> { result.Obj.Commission, result.Obj.ShareCommission, result.Obj.PostageSubsidy };
            ViewModel.GuaranteePrice.Value = "¥" + result.Obj.Price.ToString("N2");
            ViewModel.ShotCommission.Value = "+ ¥" + result.Obj.Commission.ToString("N2");
            ViewModel.ShareCommission.Value = "+ ¥" + result.Obj.ShareCommission.ToString("N2");
            ViewModel.SubsidyCommission.Value = "+ ¥" + result.Obj.PostageSubsidy.ToString("N2");
            ViewModel.SumIncome.Value = "¥" + list.Sum().ToString("N2");

            // LiveTimes is set only when the list is non-null and has an entry, one entry per line
            // joined with CRLF; otherwise the earlier value stays.
            if (result.Obj.LiveTimes?.Any() == true) ViewModel.LiveTimes.Value = string.Join("\r\n",result.Obj.LiveTimes);
        }
    }
}
