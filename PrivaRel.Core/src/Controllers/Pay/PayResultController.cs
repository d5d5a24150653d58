/*
 * Sets the payment result screen's title and replaces the back and status buttons with commands,
 * then logs an analytics event before the base initialization runs.
 */
using PrivaRel.Core.ViewModels.Pay;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Order;
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Platform;
using PrivaRel.Core.Services;

namespace PrivaRel.Core.Controllers.Pay
{
    /// <summary>
    /// Back sends From in a navigation hint instead of closing plainly. The status button opens the
    /// order's waiting-for-delivery details.
    /// </summary>
    public class PayResultController : BaseController<PayResultViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "支付结果";
            ViewModel.Header.LeftButton.Text.Value = "\uE663";
            ViewModel.Header.LeftButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // ViewModel.From is read when the button is clicked, not at setup, so the hint
                // carries whatever From holds at that moment.
                this.ChangePresentation(new NavigationPresentationHint(new { NavigationView = ViewModel.From }));
            });
            
            ViewModel.StatusCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // OrderId is likewise read at click time and passed as the navigation parameter.
                this.ShowViewModel<DetailsForWaitDeliverViewModel>(new { OrderId = ViewModel.OrderId });
            });

            // The analytics service is resolved from the MvvmCross container here rather than
            // injected.
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_011");
            return base.OnControllerInitialize();
        }
    }
}
