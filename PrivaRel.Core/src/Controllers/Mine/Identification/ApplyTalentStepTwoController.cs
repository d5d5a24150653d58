/*
 * Runs the second page of the talent application: attaching three photos and submitting. Each
 * picture's OnItemUpload opens an action sheet, the picture chooser hands the image to an upload
 * callback, and the returned address is written back into that picture's model. OnSubmit validates
 * the model with rule set "submit", blocks the button while Talent_Apply runs, then navigates
 * based on the boolean result.
 */
using PrivaRel.Core.ViewModels.Mine.Identification;

using MvvmCross.Core.ViewModels;

using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using global::PrivaRel.Core.Models;

    using MvvmCross.Platform;
    using MvvmCross.Plugins.PictureChooser;

    #endregion

    public class ApplyTalentStepTwoController : BaseController<ApplyTalentStepTwoViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "达人认证申请";

                // All three pictures share one handler; the model argument decides which picture
                // receives the uploaded address.
                this.ViewModel.Model.BodyPicture.OnItemUpload = model =>
                    {
                        this.OnUploadImg(model);
                    };
                this.ViewModel.Model.SelfiePicture.OnItemUpload = model =>
                    {
                        this.OnUploadImg(model);
                    };
                this.ViewModel.Model.FacePicture.OnItemUpload = model =>
                    {
                        this.OnUploadImg(model);
                    };

                // MvxAsyncCommand awaits OnSubmit, so the button state set inside it follows the
                // request.
                this.ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(this.OnSubmit);

            return base.OnControllerInitialize();
        }

        protected void OnUploadImg(ImageUploadModel model)
        {
            // Called by the picture chooser with the image stream and path. It shows a cancelable
            // progress dialog whose percent follows the upload callback.
            Action<System.IO.Stream, string> onTakePicture = async (stream, path) =>
                {
                    var progress = this.Dialog.Progress("上传中...", null, "取消", true);
                    var result = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", null, (p) =>
   {
                        progress.PercentComplete = p;
                    });
                    // Hidden before the result check, so the dialog also closes when the upload
                    // fails.
                    progress.Hide();
                    if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                        return;
                }

                    // Url and PreUrl both get the returned address; IsLoading is cleared only on
                    // success.
                    model.Url.Value = result.Obj;
                    model.PreUrl.Value = result.Obj;
                    model.IsLoading.Value = false;
                };
            // Both options use the chooser's maximum pixel size of 1000 and quality of 100, with
            // an empty cancel callback, so cancelling leaves the model untouched.
            IMvxPictureChooserTask pictureChooser = Mvx.Resolve<IMvxPictureChooserTask>();
            this.Dialog.ActionSheet(new ActionSheetConfig
                {
                    Options = new List<ActionSheetOption>
            {
                        new ActionSheetOption("相册", () =>
                        {
                            pictureChooser.ChoosePictureFromLibrary(1000, 100, onTakePicture, () => { });
                        }),
                        new ActionSheetOption("拍照", () =>
                        {
                            pictureChooser.TakePicture(1000, 100, onTakePicture, () => { });
                        })
                    }
                });
        }

        protected async Task OnSubmit()
        {
            // Stops a second submit while the button is disabled during a request.
            if (!this.ViewModel.SubmitButton.Enabled.Value)
            {
                return;
                }

            var result = this.Validator.Validate(this.ViewModel.Model, "submit");
            if (!result.IsValid)
                {
                this.Dialog.Toast(result.First().Message, true);
                return;
            }

            this.ViewModel.SubmitButton.Enabled.Value = false;
            this.ViewModel.SubmitButton.Text.Value = "正在保存中...";

                // Order is body, selfie, face, joined with commas.
                var requestImages = new List<string>
            {
                    this.ViewModel.Model.BodyPicture.Url.Value,
                    this.ViewModel.Model.SelfiePicture.Url.Value,
                    this.ViewModel.Model.FacePicture.Url.Value
                };
                var images = string.Join(",", requestImages);
                // The birthday is built from three integers, and DateTime throws if they do not
                // form a valid date, e.g. month 2, day 30. BWH is rebuilt in the dash format that
                // step one splits. Style sends the space-joined texts, not IDs.
                var result1 = await this.Api.Talent_Apply(new Apply1Request
                    {
                    NickName = this.ViewModel.Model.Nickname.Value,
                        AreaCode = this.ViewModel.Model.AreaCode.Value,
                    AreaName = this.ViewModel.Model.FullName.Value,
                        Images = images,
                        QQ = this.ViewModel.Model.QQ.Value,
                        Weixin = this.ViewModel.Model.Weixin.Value,
                        Intro = this.ViewModel.Model.Intro.Value,
                    Birthday = new DateTime(this.ViewModel.Model.Birthday_Year.Value, this.ViewModel.Model.Birthday_Month.Value, this.ViewModel.Model.Birthday_Day.Value),
                    Sex = this.ViewModel.Model.Sex.Value,
                    BWH = this.ViewModel.Model.Circumference.Value + "-" + this.ViewModel.Model.Waistline.Value + "-" + this.ViewModel.Model.Hipline.Value,
                    Style = this.ViewModel.Model.SelectedStylesStr.Value,
                });

            // Restored before the result check, so the button is usable again after a failure too.
            this.ViewModel.SubmitButton.Enabled.Value = true;
            this.ViewModel.SubmitButton.Text.Value = "下一步";

            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result1))
                {
                        return;
                    }

            // True opens the result page as pending review for the DaRen level; false opens the
            // first real-name authentication step.
            if (result1.Obj)
                    {
                this.ShowViewModel<ApplyResultViewModel>(new
                    {
                        status = EnumCheckStatus.待审核,
                        message = "我们将会在3个工作日内审核您的信息",
                        applyLevel = EnumUserLevel.DaRen
                    });
            }
            else
            {
                this.ShowViewModel<RealNameAuthStepOneViewModel>();
            }
        }
    }
}
