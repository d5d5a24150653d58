/*
 * Sets the evaluations list screen's header title to 我的评价, then awaits the base controller's
 * initialization. It adds nothing else to the view model.
 */
using System;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Order;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels;
using Cynovio.MvvmCross.Plugin.Dialogs;


namespace PrivaRel.Core.Controllers.Order
{
	//我提供的评论列表
    public class EvaluationController : BaseController<EvaluationViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "我的评价";
            await base.OnControllerInitialize();
        }
    }
}
