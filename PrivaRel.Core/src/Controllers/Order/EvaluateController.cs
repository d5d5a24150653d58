/*
 * Only sets the merchant evaluation screen's header title to 评价商家 and then awaits the base
 * controller's initialization. The title is assigned first, so it is already in place when the
 * base step runs.
 */
using System;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Order;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels;
using MvvmCross.Core.ViewModels;
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.ViewModels.Import.Image;
using PrivaRel.Core.Messages;


namespace PrivaRel.Core.Controllers.Order
{
    //评价
    public class EvaluateController : BaseController<EvaluateViewModel>
    {

        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "评价商家";
            await base.OnControllerInitialize();
        }

    }
}
