/*
 * Lets the user fill in and send the report for one live session. Each of the three screenshot
 * commands passes its own callback to a shared picker sheet. The picker calls it with the chosen
 * photo's stream and path, and the callback uploads the photo and writes the returned URL into its
 * slot. Submit sends the viewer count, the link and the three slot URLs, joined with commas in a
 * fixed order. The order id and session time come from the view model, not from user input.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Order;
using Cynovio.YanZhi.AppModel;
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Plugins.PictureChooser;
using MvvmCross.Platform;
using MvvmCross.Core.ViewModels;
using System.IO;

namespace PrivaRel.Core.Controllers.Order {
    /// <summary>
    /// One live session's report: viewer count, stream link and three screenshots, each uploaded
    /// into its own slot.
    /// </summary>
    public class LiveInfoEditController : BaseController<LiveInfoEditViewModel> {
        protected override Task OnControllerInitialize() {
            this.ViewModel.UpdateViewCountImgCommand = new MvxCommand(this.OnUploadViewCountImg);
            this.ViewModel.UpdateFansQuestionImgCommand = new MvxCommand(this.OnUploadFansQuestionImg);
            this.ViewModel.UpdateGoodsImgCommand = new MvxCommand(this.OnUploadGoodsImg);
            // LiveLink is read when the command runs, so whatever the field holds at that moment
            // is copied, whether it was loaded or edited.
            this.ViewModel.CopyLiveLinkCommand = new MvxCommand(() => {
                Mvx.Resolve<IClipboard>().SetText(this.ViewModel.LiveLink.Value);
                Dialog.Toast("已复制", isLong: true);
            });
            this.ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(this.OnSubmit);
            return base.OnControllerInitialize();
        }

        protected void OnUploadViewCountImg() {
            // IsLoading is cleared whatever the result. On a failed upload the slot keeps its
            // previous URL, and the same holds for the other two slots.
            this.OnUploadImg(async (stream, path) => {
                // This is set only inside the callback, after a photo has been picked, so
                // cancelling the sheet leaves the slot's state unchanged.
                this.ViewModel.ViewCountImg.IsLoading.Value = true;
                // Upload progress is written straight into this slot's Progress, so only this
                // slot's tile shows it.
                var response = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", progressCallback: p => { this.ViewModel.ViewCountImg.Progress.Value = p; });
                this.ViewModel.ViewCountImg.IsLoading.Value = false;
                if (!CanGetDataFromResultBaseWithToastErrorMessage(response)) return;
                this.ViewModel.ViewCountImg.Url.Value = response.Obj;
            });
        }

        /// <summary>
        /// This follows the same flow as the view-count slot, except that every read and write goes
        /// to FansQuestionImg.
        /// </summary>
        protected void OnUploadFansQuestionImg() {
            this.OnUploadImg(async (stream, path) => {
                this.ViewModel.FansQuestionImg.IsLoading.Value = true;
                var response = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", progressCallback: p => { this.ViewModel.FansQuestionImg.Progress.Value = p; });
                this.ViewModel.FansQuestionImg.IsLoading.Value = false;
                if (!CanGetDataFromResultBaseWithToastErrorMessage(response)) return;
                this.ViewModel.FansQuestionImg.Url.Value = response.Obj;
            });
        }

        /// <summary>
        /// This follows the same flow again, with every read and write going to GoodsImg.
        /// </summary>
        protected void OnUploadGoodsImg() {
            this.OnUploadImg(async (stream, path) => {
                this.ViewModel.GoodsImg.IsLoading.Value = true;
                var response = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", progressCallback: p => { this.ViewModel.GoodsImg.Progress.Value = p; });
                this.ViewModel.GoodsImg.IsLoading.Value = false;
                if (!CanGetDataFromResultBaseWithToastErrorMessage(response)) return;
                this.ViewModel.GoodsImg.Url.Value = response.Obj;
            });
        }

        /// <summary>
        /// Shared picker for all three slots. Images are scaled to at most 1000 px on the long side
        /// at quality 100, and cancelling does nothing.
        /// </summary>
        protected void OnUploadImg(Action<Stream, string> onTakePicture) {
            IMvxPictureChooserTask pictureChooser = Mvx.Resolve<IMvxPictureChooserTask>();
            // Both options pass the same callback, so a photo from the library and one from the
            // camera land in the same slot.
            Dialog.ActionSheet(new ActionSheetConfig {
                Options = new List<ActionSheetOption> {
                   new ActionSheetOption("相册", () => pictureChooser.ChoosePictureFromLibrary(1000, 100, onTakePicture, () => {})),
                   new ActionSheetOption("拍照", () => pictureChooser.TakePicture(1000, 100, onTakePicture, () => {})),
                },
            });
        }

        protected async Task OnSubmit() {
            // The slots keep fixed positions, view count then fans question then goods, which
            // matches the indexes the tab loader reads back. An empty slot interpolates as an
            // empty string, so only the first and third filled gives "a,,c".
            var response = await this.Api.Order_SubmitReport4Live(new SubmitLiveReportRequest {
                OrderId = this.ViewModel.OrderId,
                LiveTime = this.ViewModel.DateTime,
                LiveUserCount = this.ViewModel.ViewCount.Value,
                LiveRelink = this.ViewModel.LiveLink.Value,
                AttachImg = $"{this.ViewModel.ViewCountImg.Url.Value},{this.ViewModel.FansQuestionImg.Url.Value},{this.ViewModel.GoodsImg.Url.Value}",
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(response)) return;
            Dialog.Toast("提交成功", isLong: true);
            // Hidden only after a successful submit. On failure it stays visible so the user can
            // retry.
            this.ViewModel.SubmitButton.Visibility.Value = false;
            await Task.Yield();
        }
    }
}
