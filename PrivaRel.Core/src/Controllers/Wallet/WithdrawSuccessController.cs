/*
 * Sets up the withdrawal result screen's header. Its left button and BackToWalletCommand share one
 * command, which asks the presenter to change presentation with a NavigationPresentationHint
 * naming WalletView.
 */
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Wallet;
using MvvmCross.Core.ViewModels;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Wallet
{
    public class WithdrawSuccessController : BaseController<WithdrawSuccessViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "提现申请结果";

            ViewModel.Header.LeftButton.Text.Value = "\uE663";

            ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
            {
                base.ChangePresentation(new NavigationPresentationHint(new { NavigationView = "WalletView" }));
            });

            ViewModel.BackToWalletCommand = ViewModel.Header.LeftButton.ClickCommand;

         return base.OnControllerInitialize();

        }
    }
}
