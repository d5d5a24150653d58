/*
 * Drives the two screens of the large-V application. The step-one controller loads the job list
 * and then reloads any earlier large-V application into the form. It lets the user upload three
 * images through one shared handler, which stores each returned URL in the image model it was
 * given. Its next-step command validates the form under the "one" rule set and passes the job, the
 * three image URLs and the introduction to step two as navigation parameters. The step-two
 * controller validates under "submit", sends those values in one request and, on success, opens
 * the result screen in the checking state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;
using PrivaRel.Core.Models;
using Cynovio.YanZhi.AppModel;
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Platform;
using MvvmCross.Plugins.PictureChooser;
using System.IO;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    public class ApplyLargeVipStepOneController
        : BaseController<ApplyLargeVipStepOneViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            //Header
            ViewModel.Header.Title.Value = "大V认证申请";
            ViewModel.Header.RightButton.Text.Value = "\ue609";
            // The right header button opens the rules page in the web view model, with pureWeb set
            // to false.
            ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
            {
                ShowViewModel<WebViewModel>(new
                {
                    url = UrlFactory.Rule(),
                    pureWeb = false
                });
            });

            // Each upload command passes a different image model to OnUploadImg, so the uploaded
            // URL lands in the field whose button the user tapped.
            ViewModel.UploadJobCertificateImageCommand = new MvxCommand(() =>
            {
                this.OnUploadImg(ViewModel.Model.JobCertificateImage);
            });

            ViewModel.UploadTaobaoLargeVipImageCommand = new MvxCommand(() =>
            {
                this.OnUploadImg(ViewModel.Model.TaobaoLargeVipImage);
            });

            ViewModel.UploadElseFansCountImageCommand = new MvxCommand(() =>
            {
                this.OnUploadImg(ViewModel.Model.ElseFansCountImage);
            });

            ViewModel.NextStepCommand = new MvxCommand(() =>
            {
                // Only the first validation failure is shown, as a short toast, and navigation is
                // blocked until the "one" rule set passes.
                var errors = Validator.Validate(ViewModel.Model, "one");

                if (!errors.IsValid)
                {
                    Dialog.Toast(errors.First().Message, isShort: true);

                    return;
                }

                // Values travel as anonymous-object navigation parameters, so step two receives
                // plain values rather than the model itself. The property names are the parameter
                // keys, so renaming one changes what step two is given.
                ShowViewModel<ApplyLargeVipStepTwoViewModel>(new
                {
                    job = ViewModel.Model.Job.Value,
                    jobimg = ViewModel.Model.JobCertificateImage.Url.Value,
                    taobaoimg = ViewModel.Model.TaobaoLargeVipImage.Url.Value,
                    elseimg = ViewModel.Model.ElseFansCountImage.Url.Value,
                    intro = ViewModel.Model.Introduce.Value
                });
            });

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            //职业
            {
                // The job list is loaded first because the reload below matches the saved job
                // against it. If this call fails, the method returns and the reload is skipped.
                var result = await Api.Common_Identity();

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }

                // Each tuple becomes a dropdown item, with Item1 as the int key and Item2 as the
                // name.
                ViewModel.Jobs.Value = new DropdownList<int, string>(result.Obj.Select(x => new DropdownItem<int, string>(x.Item1, x.Item2)));
            }

            //数据重载
            {
                // Asks for any earlier application at the LargeV level. A null Obj means there is
                // none, so the form stays empty.
                var result = await Api.Talent_ReApply(new IdRequest<EnumUserLevel>()
                {
                    ID = EnumUserLevel.LargeV 
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }

                if (result.Obj == null)
                {
                    return;
                }

                // The saved job is matched by comparing each item's Name, as a string, to the
                // stored identity. If nothing matches, SelectedJob is null.
                ViewModel.SelectedJob.Value = ViewModel.Jobs.Value
                    .FirstOrDefault(x => x.Name.ToString() == result.Obj.Identity);
                // Only the job certificate image, the Taobao image and the introduction are
                // restored. IsLoading is cleared as soon as a URL is present, just as after an
                // upload.
                ViewModel.Model.JobCertificateImage.Url.Value = result.Obj.Image4Identity;
                ViewModel.Model.JobCertificateImage.IsLoading.Value = false;
                ViewModel.Model.TaobaoLargeVipImage.Url.Value = result.Obj.Image4TaobaoTalent;
                ViewModel.Model.TaobaoLargeVipImage.IsLoading.Value = false;
                ViewModel.Model.Introduce.Value = result.Obj.Intro;

                await base.OnDataLoad();
            }          
        }

        /// <summary>
        /// Shows an action sheet with album and camera options. Both options feed the chosen
        /// picture to the same callback, which shows a progress dialog and uploads the picture as
        /// image/jpeg. When the result is usable, the callback writes the returned URL into the
        /// given model.
        /// </summary>
        protected void OnUploadImg(ImageUploadModel model)
        {
            var onTakePicture = new Action<Stream,string>(async (stream, path) =>
            {
                var progress = Dialog.Progress("上传中...");
                var result = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg",
                        progressCallback: p =>
                        {
                            // The upload's progress value is copied straight into the dialog's
                            // percentage.
                            progress.PercentComplete = p;
                        });
                progress.Hide();

                // On failure the error is toasted and the model keeps its previous URL.
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }

                model.Url.Value = result.Obj;
                model.IsLoading.Value = false;
            });

            Dialog.ActionSheet(new ActionSheetConfig
            {
                Options = new List<ActionSheetOption>
                {
                    new ActionSheetOption(
                        "相册",
                        () =>
                        {
                            // The picture chooser is resolved when the option is tapped. The
                            // values 1000 and 100 are the maximum pixel dimension and the quality,
                            // and the empty cancel callback means cancelling does nothing.
                            Mvx.Resolve<IMvxPictureChooserTask>()
                                .ChoosePictureFromLibrary(1000, 100,
                                onTakePicture,
                                () =>
                                {

                                });
                        }),
                    new ActionSheetOption(
                        "拍照",
                        () =>
                        {
                            Mvx.Resolve<IMvxPictureChooserTask>().TakePicture(1000, 100,
                                onTakePicture,
                                () =>
                                {

                                });
                        })
                }
            });
        }
    }

    public class ApplyLargeVipStepTwoController
        : BaseController<ApplyLargeVipStepTwoViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            //Header
            ViewModel.Header.Title.Value = "大V认证申请";

            // MvxAsyncCommand runs OnSubmit as an awaitable task rather than a fire-and-forget
            // action.
            ViewModel.SubmitCommand = new MvxAsyncCommand(OnSubmit);

            return base.OnControllerInitialize();
        }

        protected async Task OnSubmit()
        {
            var errors = Validator.Validate(ViewModel.Model,"submit");

            if (!errors.IsValid)
            {
                Dialog.Toast(errors.First().Message, isShort: true);

                return;
            }

            // The submit button is disabled and shows a busy label while the request runs. It is
            // restored only when the request fails; on success the screen moves on without
            // re-enabling it.
            ViewModel.SubmitButtonEnabled.Value = false;
            ViewModel.SubmitButtonText.Value = "正在提交中...";
            var result = await Api.Talent_NextApply(new Apply2Request()
            {
                Identity = ViewModel.Model.Job.Value,
                Image4Identity = ViewModel.Model.JobCertificateImage.Url.Value,
                Image4TaobaoTalent = ViewModel.Model.TaobaoLargeVipImage.Url.Value,
                Image4OtherPlat = ViewModel.Model.ElseFansCountImage.Url.Value,
                Experience = ViewModel.Model.Introduce.Value,
                UserLevel = EnumUserLevel.LargeV
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                ViewModel.SubmitButtonEnabled.Value = true;
                ViewModel.SubmitButtonText.Value = "提交";

                return;
            }

            // The result screen receives the checking status, a message and the LargeV level.
            ShowViewModel<ApplyResultViewModel>(new
            {
                status = EnumCheckStatus.Checking,
                message = "我们将会在3个工作日内审核您的信息",
                applyLevel = EnumUserLevel.LargeV
            });
        }
    }
}
