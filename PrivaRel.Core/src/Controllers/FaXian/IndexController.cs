/*
 * Sets up the discover screen's tab host. It creates two category tabs with fixed CategoryId
 * values, an auth command that opens the identification structure view for signed-in users, and a
 * CanChange guard that lets only the first tab be chosen while signed out.
 */
using PrivaRel.Core.ViewModels.FaXian;
using System.Collections.Generic;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Core.ViewModels;
using FocusViewModel = PrivaRel.Core.ViewModels.FaXian.FocusViewModel;

namespace PrivaRel.Core.Controllers.FaXian
{
    public class IndexController : BaseController<IndexViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "发现";
            ViewModel.Header.LeftButton.Text.Value = "";
            ViewModel.AuthCommand = new MvxCommand(() =>
            {

                if (!AppGlobal.User.IsAuthenticated)
                {
                    ShowViewModel<LoginViewModel>();
                    return;
                }

                ShowViewModel<ViewModels.Mine.Identification.StructureViewModel>();
            });
            ViewModel.CategorieTabs.Value = new List<CategoryViewModel>
            {
                LoadViewModel<HomeViewModel>(new { CategoryId = "热门" }),
                LoadViewModel<FocusViewModel>(new { CategoryId = "关注" }),
            };
            // Index 0 is always allowed; any later tab, e.g. index 1, opens login while signed out
            // and returns false, so the switch is refused.
            ViewModel.CanChange = (index) =>
            {
                if (index > 0 && !AppGlobal.User.IsAuthenticated)
                {
                    this.ShowViewModel<LoginViewModel>();
                    return false;
                }

                return true;
            };
            return base.OnControllerInitialize();
        }
    }
}
