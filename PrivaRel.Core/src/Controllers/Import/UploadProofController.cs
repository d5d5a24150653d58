/*
 * Lets the user attach screenshot proofs of shares and submit them for an order. Each upload
 * command offers a choice between the photo library and the camera. The chosen picture is uploaded
 * under a progress dialog, and the returned URL is stored in that channel's ImageUploadModel.
 * Submit sends the Weibo and WeChat proof URLs for the order. On success it shows a toast, waits
 * two seconds and navigates to the order view.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Import;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using Cynovio.MvvmCross.Plugin.Dialogs;
using System.IO;
using MvvmCross.Platform;
using MvvmCross.Plugins.PictureChooser;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Import
{
    /// <summary>
    /// 上传分享凭证
    /// </summary>
    public class UploadProofController : BaseController<UploadProofViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "上传分享凭证";

            // All three commands share OnUploadImg and differ only in the target model, so each
            // result lands in its matching proof slot.
            ViewModel.UploadWeixinProofCommand = new MvxCommand(() =>
            {
                OnUploadImg(ViewModel.WeixinProof);
            });

            ViewModel.UploadWeiboProofCommand = new MvxCommand(() =>
            {
                OnUploadImg(ViewModel.WeiboProof);
            });

            ViewModel.UploadTaobaoProofCommand = new MvxCommand(() =>
            {
                OnUploadImg(ViewModel.TaobaoProof);
            });

            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);

            return base.OnControllerInitialize();
        }

        protected void OnUploadImg(ImageUploadModel model)
        {
            // Runs once a picture has been picked or taken, and both action sheet options share
            // it.
            Action<System.IO.Stream, string> onTakePicture = async (stream, path) =>
            {
                var progress = Dialog.Progress("上传中...", null, "取消", true);

                var result = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", null, (p) =>
                {
                    // Upload progress is written straight into the dialog's percentage.
                    progress.PercentComplete = p;
                });

                // The dialog is hidden before the result check, so it closes on failure as well as
                // on success.
                progress.Hide();

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                    return;

  
                // The upload result's Obj is stored as the image URL. On failure the return above
                // leaves the model's previous URL in place.
                model.Url.Value = result.Obj;
                model.IsLoading.Value = false;
            };

            var pictureChooser = Mvx.Resolve<IMvxPictureChooserTask>();

            Dialog.ActionSheet(new ActionSheetConfig()
            {
                Options = new List<ActionSheetOption>()
                {
                    new ActionSheetOption("相册", () => {
                        // Both sources use the same limits, a largest dimension of 1000 pixels at
                        // quality 100, and the same callback. The empty lambda means a cancelled
                        // pick does nothing.
                        pictureChooser.ChoosePictureFromLibrary (1000, 100, onTakePicture, () => {});
                    }), new ActionSheetOption("拍照", () => {
                        pictureChooser.TakePicture (1000, 100, onTakePicture, () => {});
                    })
                }
            });
        }


        /// <summary>
        /// 提交
        /// </summary>
        /// <returns></returns>
        protected async Task OnSubmit()
        {
            // Only the Weibo and WeChat proof URLs go into the request.
            var result = await Api.Order_SubmitReport4Share(new SubmitReport4ShareRequest()
            {
                OrderId = ViewModel.OrderId,
                Share4Weibo = ViewModel.WeiboProof.Url.Value,
                Share4Weixin = ViewModel.WeixinProof.Url.Value
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;

            Dialog.Toast("上传成功");

            // The two-second wait keeps the success toast visible before the page changes.
            await Task.Delay(2000);

            // Navigation hint naming the order view as the destination.
            ChangePresentation(new PrivaRel.Core.ViewModels.Components.NavigationPresentationHint(new { NavigationView = "OrderView" }));
        }
    }
}
