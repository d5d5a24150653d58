/*
 * Drives the appeal submission screen. It loads the reason dropdown, lets the user pick or shoot
 * up to nine photos that upload one by one as they are chosen, and posts the appeal with the
 * uploaded URLs. SelectedImages is the shared state: it holds upload placeholders followed by one
 * upload-button item. The remaining-count text and the presence of that button are recomputed as
 * the list changes. OnSubmit refuses to send while any photo is still loading, then returns to the
 * order view after a short pause.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Order;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using MvvmCross.Plugins.PictureChooser;
using MvvmCross.Plugins.Sqlite;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Order {
    public class AppealController : BaseController<AppealViewModel> {
        #region // Public

        /// <summary>
        /// Commands are wired before the base initialization runs. The change handler attaches to
        /// the collection instance that exists at that point, so replacing SelectedImages.Value
        /// later would leave the new collection without it.
        /// </summary>
        protected override async Task OnControllerInitialize() {
            this.ViewModel.Header.Title.Value = "提交申诉";
            this.ViewModel.UploadImgCommand = new MvxCommand(OnUploadImg);
            this.ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);
            await base.OnControllerInitialize();
            this.ViewModel.SelectedImages.Value.CollectionChanged += (s, args) => {
                // Counts every item whose Progress is not 200, which leaves out the upload button
                // item because it is created with Progress 200. With three photos the text shows 9
                // - 3 = 6.
                var count = this.ViewModel.SelectedImages.Value.Count(x => x.Progress.Value != 200);
                this.UploadButtonItem.Url.Value = $"还可上传{ 9 - count }张";
            };
            // Makes sure the upload button item is in the list, added at the end, so later inserts
            // at Count - 1 place photos in front of it.
            this.ChangeUploadButton();
        }

        protected override async Task OnDataLoad() {
            var appealReason = await this.Api.Common_AppealReason();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(appealReason)) return;
            // Each reason pair becomes a dropdown item and the first entry is preselected.
            // FirstOrDefault yields null when the server returns no reasons.
            this.ViewModel.AppealReasonSource.Value = new DropdownList<int, string>(appealReason.Obj.Select(x => new DropdownItem<int, string>(x.Value, x.Key)));
            this.ViewModel.AppealReason.Value = this.ViewModel.AppealReasonSource.Value.FirstOrDefault();
        }
        
        #endregion

        #region // Helper

        protected async Task OnSubmit() {
            // If validation fails or any photo is still uploading, a toast is shown and nothing is
            // sent.
            if (!this.ValidateViewModelWithToastErrorMessage(null)) return;
            if (this.ViewModel.SelectedImages.Value?.Any(x => x.IsLoading.Value) == true) {
                Dialog.Toast("有未上传完成的照片, 请稍后...", isLong: true); return;
            }
            var progress = Dialog.Progress("上传中...");
            // Builds a comma-separated string of photo URLs, again skipping items with Progress
            // 200 such as the upload button item.
            var images = string.Join(",", this.ViewModel.SelectedImages.Value.Where(x => x.Progress.Value != 200).Select(x => x.Url.Value));
            var response = await Api.Order_UserAppeal(new AppealRequest {
                OrderId = this.ViewModel.OrderId,
                ReasonID = this.ViewModel.AppealReason.Value.Name,
                Reason = this.ViewModel.AppealReason.Value.Value,
                OtherReason = this.ViewModel.AppealReasonDetail.Value,
                AttachImg = images,
            });
            // The progress dialog is hidden before the result is checked, so it closes on success
            // and before an error toast.
            progress.Hide();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(response)) return;
            Dialog.Toast("提交成功", isLong: true);
            // The two-second pause lets the success toast be seen before navigating to the order
            // view.
            await Task.Delay(2000);
            base.ChangePresentation(new NavigationPresentationHint(new { NavigationView = "OrderView" }));
        }

  
        /// <summary>
        /// A single shared tile kept as the last item of SelectedImages. Its delete action runs the
        /// upload command instead of removing anything, so it acts as the add-photo button.
        /// </summary>
        ImageUploadModel UploadButtonItem;
        public AppealController() {
            UploadButtonItem = new ImageUploadModel {
                OnItemDelete = item => {
                    this.ViewModel.UploadImgCommand.Execute();
                },
                Url = new NCString("还可上传9张"),
                Progress = new NC<double>(200),
            };
        }

        protected void OnUploadImg() {
            // Handles a chosen picture. It inserts a loading placeholder just before the upload
            // button item, uploads the stream as a JPEG and feeds upload progress into the
            // placeholder.
            var onTakePicture = new Action<Stream, string>(async (stream, path) => {
                var tempItem = new ImageUploadModel {
                    IsLoading = new NC<bool>(true),
                    OnItemDelete = item => {
                        this.ViewModel.SelectedImages.Value.Remove(item);
                        ChangeUploadButton();
                    },
                };
                this.ViewModel.SelectedImages.Value.Insert(this.ViewModel.SelectedImages.Value.Count - 1, tempItem);
                ChangeUploadButton();
                var response = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", progressCallback: p => { tempItem.Progress.Value = p; });
                // On a failed upload the placeholder is dropped and the button state recomputed.
                // On success the placeholder keeps the returned URL and stops loading, which is
                // the flag OnSubmit checks.
                if (!CanGetDataFromResultBaseWithToastErrorMessage(response)) {
                    this.ViewModel.SelectedImages.Value.Remove(tempItem);
                    ChangeUploadButton();
                    return;
                }
                tempItem.Url.Value = response.Obj;
                tempItem.IsLoading.Value = false;
            });
            IMvxPictureChooserTask pictureChooser = Mvx.Resolve<IMvxPictureChooserTask>();
            Dialog.ActionSheet(new ActionSheetConfig {
                Options = new List<ActionSheetOption> {
                   new ActionSheetOption("相册", () => pictureChooser.ChoosePictureFromLibrary(1000, 100, onTakePicture, () => {})),
                   new ActionSheetOption("拍照", () => pictureChooser.TakePicture(1000, 100, onTakePicture, () => {})),
                },
            });
        }

        /// <summary>
        /// The count includes the button itself. With eight photos plus the button the count is 9
        /// and neither branch runs. Below 9, a missing button is re-added; above 9, a present one
        /// is removed.
        /// </summary>
        void ChangeUploadButton() {
            var count = this.ViewModel.SelectedImages.Value.Count();
            if (count < 9 && !this.ViewModel.SelectedImages.Value.Contains(this.UploadButtonItem)) {
                this.ViewModel.SelectedImages.Value.Add(this.UploadButtonItem);
            } else if (count > 9 && this.ViewModel.SelectedImages.Value.Contains(this.UploadButtonItem)) {
                this.ViewModel.SelectedImages.Value.Remove(this.UploadButtonItem);
            }
        }

        #endregion
    }


}
