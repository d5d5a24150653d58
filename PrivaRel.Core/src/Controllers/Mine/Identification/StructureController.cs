/*
 * Hosts the talent growth screen, which embeds two child view models loaded at initialization;
 * closing it destroys the children's messenger tokens before the base close.
 */
using PrivaRel.Core.ViewModels.Mine.Identification;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    #region

    using System.Threading.Tasks;

    using global::PrivaRel.Core.Services;

    using MvvmCross.FieldBinding;

    using Cynovio.YanZhi.AppModel;
    using global::PrivaRel.Core.ViewModels.Settings.Profile;
    using global::PrivaRel.Core.ViewModels.Components;

    using MvvmCross.Core.ViewModels;

    #endregion

    public class StructureController : BaseController<StructureViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "达人成长体系";
            this.ViewModel.Header.LeftButton.Text.Value = "\ue663";
            // The method group resolves to this class's Close, so the back button also tears down
            // the children's subscriptions.
            this.ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(Close);
            this.ViewModel.TalentAuthViewModel = LoadViewModel<TalentAuthViewModel>();
            this.ViewModel.IdentityAuthViewModel = LoadViewModel<IdentityAuthViewModel>();
            return base.OnControllerInitialize();
        }

        protected override Task OnDataLoad()
        {
            // The update is started but not awaited, so data loading continues at once and errors
            // from it are not observed here.
            UserContext.Update().GetAwaiter();
            return base.OnDataLoad();
        }

        protected void Close()
        {
            // Child tokens are destroyed before base.Close.
            ViewModel.TalentAuthViewModel.DestroyMessengerTokens();
            ViewModel.IdentityAuthViewModel.DestroyMessengerTokens();
            base.Close();
        }
    }
}
