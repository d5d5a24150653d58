/*
 * Sets up the claim result screen when the controller initializes: it sets the header title, makes
 * the back button jump to the promotion details view, and makes the order info command open the
 * order index.
 */
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.HuoDong;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Order;
using IndexViewModel = PrivaRel.Core.ViewModels.Order.IndexViewModel;

namespace PrivaRel.Core.Controllers.HuoDong
{
    /// <summary>
    /// Claim result screen.
    /// </summary>
    public class QiangDanLiveController : BaseController<QiangDanLiveViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "抢单结果";

            ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
            {
                // Back returns to the promotion details view, skipping the confirm screen.
                ChangePresentation(new NavigationPresentationHint(new { NavigationView = "HuodongDetailsView" }));
            });

            ViewModel.OrderInfoCommand = new MvxCommand(() =>
            {
                // The alias at the top resolves IndexViewModel to the Order namespace's type.
                ShowViewModel<IndexViewModel>();
            });
            // Base initialization runs only after the header and commands are assigned.
            return base.OnControllerInitialize();
        }
    }
}
