/*
 * Shows the tracking trace of one shipment. Initialization sets the title and a copy command that
 * puts the tracking number on the clipboard and shows a toast. Data loading queries Order_Kuaidi
 * with that same number and stores the result in Trace.
 */
using PrivaRel.Core.ViewModels.Order;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Services;
using MvvmCross.Platform;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.Controllers.Order {
    public class LogisticsController : BaseController<LogisticsViewModel> {

        protected override async Task OnControllerInitialize() {
            this.ViewModel.Header.Title.Value = "查看物流";
            this.ViewModel.CopyCommand = new MvxCommand(() => {
                Mvx.Resolve<IClipboard>().SetText(this.ViewModel.LogisticsId.Value);
                this.Dialog.Toast("已复制");
            });

            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad() {
            var _ret = await this.Api.Order_Kuaidi(new IdRequest<string> {
                ID= this.ViewModel.LogisticsId.Value
            });

            // After a failed check, Trace keeps its previous value.
            if (this.CanGetDataFromResultBaseWithToastErrorMessage(_ret) == false)
                return;

            this.ViewModel.Trace.Value = _ret.Obj;
        }
    }
}
