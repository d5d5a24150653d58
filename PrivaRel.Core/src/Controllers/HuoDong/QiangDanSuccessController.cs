/*
 * Shows the result of a successful order grab. On load it builds the flow text from FrozenMoney
 * and Commission according to ActivityType. It also starts a background countdown that lowers
 * RemainPayTime once a second until it reaches zero. OnPay reads that same countdown and refuses
 * payment once it has run out. The back button returns to HuodongDetailsView through a
 * presentation hint.
 */
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Pay;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks; 

namespace PrivaRel.Core.Controllers.HuoDong
{
    public class QiangDanSuccessController : BaseController<QiangDanSuccessViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "抢单结果";
 
            ViewModel.PayCommand = new MvxCommand(this.OnPay);
            ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
            {
                this.ChangePresentation(new NavigationPresentationHint(new { NavigationView = "HuodongDetailsView" }));
            });
            return base.OnControllerInitialize();
        }

        protected async override Task OnDataLoad()
        {
            // Only the 曝光 and 体验 types set FlowIntro; any other type leaves it as it was.
            if (ViewModel.ActivityType == EnumActivityType.曝光)
            {
                ViewModel.FlowIntro.Value = string.Format("1. 在平台支付商品担保金:{0}元\n\n2. 等待收货提交相应的内容报告\n\n3. 报告通过, 系统返还担保金{1}元", ViewModel.FrozenMoney.Value, ViewModel.FrozenMoney.Value);
            }
            if (ViewModel.ActivityType == EnumActivityType.体验)
            {
                // The frozen amount appears twice, once for the payment and once for the refund,
                // with Commission shown between them.
                ViewModel.FlowIntro.Value = string.Format("1. 在平台支付商品担保金:{0}元\n\n2. 等待收货提交买家秀视频及报告\n\n3. 报告通过，系统返还佣金{1}元(含回寄运费补贴10元)\n\n4. 回寄商品给商家\n\n5. 商家确认收货, 返还担保金{2}元", ViewModel.FrozenMoney.Value, ViewModel.Commission.Value, ViewModel.FrozenMoney.Value);
            }
           // OnDataLoad does not await this countdown. For example, 90 seconds remaining reaches
           // zero after about 90 one-second ticks.
           new Task(async () =>
                {
                    while (true)
                    {
                        // The check comes before the decrement, so a zero or negative start stops
                        // at once and never goes lower.
                        if (ViewModel.RemainPayTime.Value.TotalSeconds <= 0) break;
                        ViewModel.RemainPayTime.Value = ViewModel.RemainPayTime.Value.Add(TimeSpan.FromSeconds(-1));
                        await Task.Delay(1000);
                    }

                }).Start();

            await Task.Yield();
        }

        private void OnPay()
        {
            // Once the shared countdown reaches zero, payment is refused with an alert.
            if (ViewModel.RemainPayTime.Value.TotalSeconds <= 0)
            {
                Dialog.Alert("已结束");
                return;
            }

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_009");
            // OrderId and the origin view name are passed as navigation parameters.
            this.ShowViewModel<PayViewModel>(new { orderId = ViewModel.OrderId, from = "HuodongDetailsView" });
        }
    }
}
