/*
 * Sets up the customer-service screen and loads its data. Tapping a category opens an e-service
 * chat through IOpenIMService when that service reports a login. Otherwise it shows a toast and
 * falls back to the leave-word screen for that category. Data load fills the category list and the
 * FAQ list from a single Views_Help request.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.CustomService;
using MvvmCross.Platform;
using Cynovio.YanZhi.AppModel;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.CustomService
{
    public class IndexController : BaseController<IndexViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "联系客服";
            // When chat is unavailable, the tapped CategoryResponse becomes the navigation
            // parameter for LeaveWordViewModel.
            this.ViewModel.ItemTapCommand = new MvvmCross.Core.ViewModels.MvxCommand<CategoryResponse>(item =>
            {
                if (Mvx.Resolve<IOpenIMService>().HasLogin())
                {
                    Mvx.Resolve<IOpenIMService>().OpenEServiceContact(item.EsUserId, item.GroupId);
                }
                else
                {
                    Dialog.Toast("登录旺信失败", true);
                    this.ShowViewModel<LeaveWordViewModel>(item);
                }
            });
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var response = await Api.Views_Help(new PageModel());
            if (!CanGetDataFromResultBaseWithToastErrorMessage(response))
            {
                return;
            }
            this.ViewModel.Categories.Value = response.Obj.FAQTypes;
            // If FAQs is null, the FAQ list is set to null instead of throwing.
            this.ViewModel.FAQ.Value = response.Obj.FAQs?.Data;
        }
    }
}
