/*
 * Shows a read-only appeal for the order. After setting the title, it fetches the appeal and
 * copies its reason, detail text and attached images into the view model.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Order;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using MvvmCross.Plugins.Sqlite;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Order {
    public class AppealInfoController : BaseController<AppealInfoViewModel> {
        #region // Public

        protected override async Task OnControllerInitialize() {
            this.ViewModel.Header.Title.Value = "查看申诉";
            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad() {
            var response = await this.Api.Order_Appeal(new BaseOrderRequest { OrderId = this.ViewModel.OrderId, });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(response)) return;
            this.ViewModel.AppealReason.Value = response.Obj.AppealReason;
            this.ViewModel.AppealReasonDetail.Value = response.Obj.OtherReason;
            // Proofs gets the Img200 link of each image for display, while OriginProofs keeps the
            // full image records. If AttachImgs is null, both end up null.
            this.ViewModel.Proofs.Value = response.Obj.AttachImgs?.Select(x => x.Img200).ToList();
            this.ViewModel.OriginProofs.Value = response.Obj.AttachImgs;
        }
        
        #endregion
    }


}
