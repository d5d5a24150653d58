/*
 * Drives a screen for publishing a video post: it keeps a product list capped by a trailing add
 * button, uploads a cover shot and the video, publishes the article, then shares to the checked
 * platforms. The constructor builds the add-button item, and OnControllerInitialize wires the
 * commands and the list handlers. Items whose Progress is 200 are treated as the add button; every
 * other item carries a ProductModel in Data. AddProduct and the delete callback both call
 * ChangeAddButton, which keeps the button present and at the end of the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.Helper;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using Cheesebaron.MvxPlugins.DeviceInfo;
using PrivaRel.Core.ViewModels.FaXian;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.FieldBinding;
using Newtonsoft.Json;
using MvvmCross.Plugins.PictureChooser;

namespace PrivaRel.Core.Controllers.Shoot.Video
{
    public class EditController : BaseController<ViewModels.Shoot.Video.EditViewModel>
    {
        /// <summary>
        /// Single placeholder item shared for the controller's lifetime, so Contains and Remove in
        /// ChangeAddButton can find it by reference.
        /// </summary>
        private ImageUploadModel AddButtonItem;

        public EditController()
        {
            // A Progress of 200 marks this item as the add button, which the label count and the
            // submit filter both rely on; tapping it opens the add-product prompt.
            AddButtonItem = new ImageUploadModel
            {
                OnItemUpload = p => OnAddProduct(),
                Url = new NCString("还可添加9个"),
                Progress = new NC<double>(200d)
            };
        }

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "编辑详情";
            ViewModel.HowToCopyLinkCommand = new MvvmCross.Core.ViewModels.MvxCommand(() => ShowViewModel<WebViewModel>(new { url = UrlFactory.HowToCopyLink(), withShare = false }));
            ViewModel.UserUploadShotCommand = new MvvmCross.Core.ViewModels.MvxCommand(OnUserUploadShot);
            ViewModel.SubmitButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(OnSubmit);

            // Recomputes the remaining-count label from the real products only, e.g. 3 products
            // with the button present gives 9 - 3 = 6.
            Action productChanged = () =>
            {
                var uploadedCount = ViewModel.Products.Value.Count(x => x.Progress.Value != 200);
                AddButtonItem.Url.Value = "还可添加{0}个".Fmt(9 - uploadedCount);
            };

            // The label is refreshed both when Products raises Changed and when the list held at
            // initialization raises CollectionChanged.
            ViewModel.Products.Changed += (sender, e) =>
            {
                productChanged();
            };

            ViewModel.Products.Value.CollectionChanged += (s, args) =>
            {
                productChanged();
            };

            // Appends the add button to the initial list before the view is shown.
            ChangeAddButton();

            return base.OnControllerInitialize();
        }

        protected override async Task OnViewApear()
        {
            await Task.Yield();
        }

        protected void OnUserUploadShot()
        {
            // Shared by both action-sheet options: uploads the picked image as JPEG, drives the
            // progress dialog's percentage, and stores the returned URL in UserUploadShot only
            // when the result passes the error check.
            Action<Stream, string> onTakePicture =  async (stream, path) =>
            {
                var progress = this.Dialog.Progress("上传中...", cancelText: "取消", isDeterminate: true);
                var result = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", progressCallback: p => progress.PercentComplete = p);
                progress.Hide();
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                ViewModel.UserUploadShot.Value = result.Obj;
            };

            Dialog.ActionSheet(new ActionSheetConfig
            {
                Options = new List<ActionSheetOption>
                {
                    new ActionSheetOption("相册", () =>
                    {
                        Mvx.Resolve<IMvxPictureChooserTask>().ChoosePictureFromLibrary(1000, 100,true, onTakePicture, ()=>{});
                    }),
                    new ActionSheetOption("拍照", () =>
                    {
                        Mvx.Resolve<IMvxPictureChooserTask>().TakePicture(1000, 100, true, onTakePicture, ()=>{});
                    }),
                }
            });
        }

        /// <summary>
        /// Steps run in a fixed order: validation, upload token, cover upload, video upload,
        /// publish, then sharing. Every failure hides the progress dialog and returns before
        /// publishing, so no article is created without a video URL.
        /// </summary>
        protected async Task OnSubmit()
        {
            if (!ValidateViewModelWithToastErrorMessage())
            {
                return;
            }

            var progress = this.Dialog.Progress("获取授权中...", cancelText: "取消", isDeterminate: true);
            var tokenResult = await Api.Qiniu_UploadVideoToken();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(tokenResult))
            {
                progress.Hide();
                return;
            }

            string selectShot = ViewModel.SelectedShot.Value;
            //上传封面
            if (!selectShot.StartsWith("http"))
            {
                progress.Title = "正在上传封面...";
                var uploadResult = await HttpFileService.Upload(AppGlobal.UPLOADAPI, ViewModel.SelectedShot.Value, null, "image/jpeg", null, null);
                if (!CanGetDataFromResultBaseWithToastErrorMessage(uploadResult))
                {
                    progress.Hide();
                    return;
                }
                selectShot = uploadResult.Obj;
            }

            progress.Title = "正在上传视频...";
            var qiniu = Mvx.Resolve<IQiniuService>();
            // An empty or whitespace result from the Qiniu upload is treated as failure.
            var videoUrl = await qiniu.PutFileAsync(ViewModel.NativeUri.Value, tokenResult.Obj, p => progress.PercentComplete = p);
            if (string.IsNullOrWhiteSpace(videoUrl))
            {
                progress.Hide();
                Dialog.Toast("视频上传失败, 请重试", true);
                return;
            }

            progress.Title = "正在提交...";
            // Filters out the add button and serializes each product's link, image, price, title
            // and password into the GuideData JSON.
            var guides = ViewModel.Products.Value.Where(x => x.Progress.Value != 200).Select(x => new GuideProductModel { Link = (x.Data.Value as ProductModel).Link, MainImg = (x.Data.Value as ProductModel).Image, Price = (x.Data.Value as ProductModel).Price, Title = (x.Data.Value as ProductModel).Title, AmoyPassword = (x.Data.Value as ProductModel).AmoyPassword }).ToList();
            var result = await this.Api.Article_Publish(new ArticlePublishRequest
            {
                ArticleType = EnumArticleType.VideoPost,
                CoverImg = selectShot,
                Desc = ViewModel.CommentContent.Value,
                AttachVideo = videoUrl,
                GuideData = JsonConvert.SerializeObject(guides),
            });
            progress.Hide();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }
            Dialog.Toast("发布成功", true);
            var article = UrlFactory.Article(result.Obj);
            // One ShareData is reused for every platform; only SharePlatformType, and MediaUrl for
            // Meipai, are changed before each share.
            var shareData = new ShareData
            {
                ShareMediaType = ShareMediaType.Video,
                Content = ViewModel.CommentContent.Value,
                Title = ViewModel.CommentContent.Value,
                CoverImgUrl = selectShot,
                Url = article,
                MediaUrl = videoUrl,
            };

            if (ViewModel.ShareToSinaChecked.Value)
            {
                shareData.SharePlatformType = SharePlatformType.Sina;
                await Mvx.Resolve<IUmengSocialService>().ShareAsync(shareData);
            }

            // The two-second pause only happens on phones when both Sina and WeChat Timeline are
            // checked, placing a delay between the two shares.
            if (DeviceInfo.DeviceType == DeviceType.Phone && ViewModel.ShareToSinaChecked.Value && ViewModel.ShareToWechatTimelineChecked.Value)
            {
                //Warn: 微博分享后直接分享不会有任何反应, 需要等一下, 我这个我不知道什么时候可以分享好, 只是先用着, 找到一个好办法后在换掉
                this.Dialog.Toast("正在分享到微信...", true);
                await Task.Delay(2000);
            }

            if (ViewModel.ShareToWechatTimelineChecked.Value)
            {
                shareData.SharePlatformType = SharePlatformType.WechatTimeline;
                await Mvx.Resolve<IUmengSocialService>().ShareAsync(shareData);
            }

            if (ViewModel.ShareToMeipaiChecked.Value)
            {
                // On phones Meipai gets the album URL; on other devices it gets the native file
                // URI.
                shareData.MediaUrl = DeviceInfo.DeviceType == DeviceType.Phone ? ViewModel.AlbumUrl.Value : ViewModel.NativeUri.Value;
                shareData.SharePlatformType = SharePlatformType.Meipai;
                await Mvx.Resolve<IMeipaiShareService>().ShareAsync(shareData);
            }

            // Navigation to the published video happens only after all selected shares have been
            // awaited.
            this.ShowViewModel<VideoViewModel>(new { articleId = result.Obj, from = "MainView" });
        }

        protected void OnAddProduct()
        {
            Dialog.Prompt(new PromptConfig
            {
                OkText = "确认",
                CancelText = "取消",
                InputType = InputType.DefaultText,
                Title = "添加宝贝",
                Placeholder = "复制淘宝链接到此对话框",
                OnResult = async r =>
                {
                    // The clipboard is cleared as soon as the prompt closes, whether it was
                    // confirmed or cancelled.
                    Mvx.Resolve<IClipboard>().SetText(null);
                    if (!r.Ok)
                    {
                        return;
                    }
                    Dialog.ShowLoading("正在获取宝贝详情中...");
                    // The entered text is sent as the ID, and the returned guide data fills the
                    // new ProductModel.
                    var result = await Api.Common_GuideData(new IdRequest<string>
                    {
                        ID = r.Text,
                    });
                    Dialog.HideLoading();
                    if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                    {
                        return;
                    }
                    AddProduct(new ProductModel
                    {
                        Image = result.Obj.MainImg,
                        Price = result.Obj.Price,
                        Title = result.Obj.Title,
                        Link = result.Obj.Link,
                        AmoyPassword = result.Obj.AmoyPassword,
                    });
                },
            });
        }

        /// <summary>
        /// Wraps a product in a list item that opens its URL when tapped and removes itself when
        /// deleted, recalculating the add button afterwards.
        /// </summary>
        private void AddProduct(ProductModel product)
        {
            var item = new ImageUploadModel
            {
                IsLoading = new NC<bool>(false),
                OnItemDelete = p =>
                {
                    ViewModel.Products.Value.Remove(p);
                    ChangeAddButton();
                },
                OnItemUpload = p =>
                {
                    ShowViewModel<WebViewModel>(new { url = p.Url.Value, withShare = false });
                },
            };
            item.Url.Value = product.Image;
            // The price tag is formatted with two decimals, e.g. 12.5 becomes "¥12.50" under a
            // culture that uses a dot separator.
            item.Tag.Value = "¥" + product.Price.ToString("N2");
            item.Data.Value = product;
            // Inserts before the last item, the position where ChangeAddButton places the add
            // button.
            ViewModel.Products.Value.Insert(ViewModel.Products.Value.Count - 1, item);
            ChangeAddButton();
        }

        /// <summary>
        /// Count includes the add button. With 9 products plus the button the count is 10, so the
        /// button is removed; deleting one product leaves 8 with no button, so the count is 8 and
        /// the button is appended again. A count of exactly 9 changes nothing.
        /// </summary>
        private void ChangeAddButton()
        {
            var count = ViewModel.Products.Value.Count();
            if (count < 9 && !ViewModel.Products.Value.Contains(AddButtonItem))
            {
                ViewModel.Products.Value.Add(AddButtonItem);
            }
            else if (count > 9 && ViewModel.Products.Value.Contains(AddButtonItem))
            {
                ViewModel.Products.Value.Remove(AddButtonItem);
            }
        }
    }
}
