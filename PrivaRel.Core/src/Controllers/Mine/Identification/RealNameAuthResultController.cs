/*
 * Sets up the real-name result screen's header and, as soon as the screen initializes, publishes
 * messages asking the talent and identity authorization view models to refresh.
 */
using System.Net.Http;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.Models;

using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;

using Newtonsoft.Json.Linq;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    public class RealNameAuthResultController
        : BaseController<RealNameAuthResultViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            //Header
            ViewModel.Header.Title.Value = "实名认证";
            ViewModel.Header.LeftButton.Text.Value = "\ue663";
            ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
            {
                // The back button sends a presentation hint naming StructureView, for the
                // presenter to act on, instead of closing just this view.
                ChangePresentation(new NavigationPresentationHint(new { NavigationView = "StructureView" }));
            });

            Messenger.Publish(new Messages.ShouldRefreshTalentAuthViewModelMessage(this));
            Messenger.Publish(new Messages.ShouldRefreshIdentityAuthViewModelMessage(this));

            return base.OnControllerInitialize();
        }
    }
}
