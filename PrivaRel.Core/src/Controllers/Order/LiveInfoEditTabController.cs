/*
 * Builds one live-info edit tab per live report of the order. It fetches the reports and creates a
 * LiveInfoEditViewModel for each, passing the order id and live time. It then fills in the viewer
 * count, link, images and edit permission before publishing the list to Tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Order;
using Cynovio.YanZhi.AppModel;
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Plugins.PictureChooser;
using MvvmCross.Platform;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Controllers.Order {
    public class LiveInfoEditTabController : BaseController<LiveInfoEditTabViewModel> {
        protected override Task OnControllerInitialize() {
            this.ViewModel.Header.Title.Value = "直播信息";
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad() {
            var reportResponse = await this.Api.Order_Report4Live(new BaseOrderRequest { OrderId = this.ViewModel.OrderId });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(reportResponse)) return;
            var tabs = new List<LiveInfoEditViewModel>();
            foreach (var x in reportResponse.Obj) {
                // Each tab is loaded with its own parameter object carrying the order id and this
                // report's time and time text.
                var tab = this.LoadViewModel<LiveInfoEditViewModel>(new { orderId = this.ViewModel.OrderId, datetime = x.LiveTime, datetimeText = x.LiveTimeText });
                tab.ViewCount.Value = x.LiveUserCount;
                tab.LiveLink.Value = x.LiveRelink;
                // The submit button is shown only when the parent view model allows editing.
                tab.SubmitButton.Visibility.Value = this.ViewModel.AllowEdit;
                // Attached images are mapped by position: the first to the viewer-count image, the
                // second to the fans-question image and the third to the goods image. Any further
                // images are ignored, and a missing one leaves its slot unchanged.
                if (x.AttachImgs?.Any() == true) {
                    tab.ViewCountImg.Url.Value = x.AttachImgs[0].Img300;
                    if (x.AttachImgs.Count > 1) tab.FansQuestionImg.Url.Value = x.AttachImgs[1].Img300;
                    if (x.AttachImgs.Count > 2) tab.GoodsImg.Url.Value = x.AttachImgs[2].Img300;
                }
                tabs.Add(tab);
            }
            // Tabs is replaced in one assignment after all tabs are built. When the request fails,
            // neither this assignment nor the base load runs.
            this.ViewModel.Tabs.Value = tabs;
            await base.OnDataLoad();
        }
    }
}
