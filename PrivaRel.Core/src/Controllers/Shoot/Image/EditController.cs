/*
 * Drives the screen for writing or editing an image article: it keeps a grid of up to 15 uploaded
 * photos and a grid of up to 9 linked products, then publishes them and optionally shares the
 * result. Each grid is an observable collection on the view model whose last entry is normally a
 * shared placeholder tile, marked by a Progress value of 200, that opens the picker or the product
 * prompt. Photo uploads and product lookups insert real items just before that tile, and
 * ChangeUploadButton or ChangeAddButton then adds or removes the tile to hold the limits.
 * OnDataLoad fills both grids from an existing article, and OnSubmit sends everything except the
 * placeholders to the publish API.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using System.Collections.ObjectModel;
using Cynovio.MvvmCross.Plugin.Dialogs;
using System.IO;
using MvvmCross.Plugins.PictureChooser;
using Cheesebaron.MvxPlugins.DeviceInfo;
using Cheesebaron.MvxPlugins.Connectivity;
using PrivaRel.Core.ViewModels.Shoot.Image;
using PrivaRel.Core.Helper;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.FaXian;
using MvvmCross.Platform;
using PrivaRel.Core.Services;
using PrivaRel.Core.Controllers.FaXian;


namespace PrivaRel.Core.Controllers.Shoot.Image
{
    public class EditController
        : BaseController<EditViewModel>
    {
        /// <summary>
        /// Placeholder tile at the end of the photo grid, shared across reloads; its Progress of
        /// 200 is how counts and submission tell it apart from real photos.
        /// </summary>
        private ImageUploadModel UploadButtonItem;
        /// <summary>
        /// Placeholder tile at the end of the product grid; like the photo tile, it is recognised
        /// by Progress 200.
        /// </summary>
        private ImageUploadModel AddButtonItem;

        public EditController()
        {
            // The photo tile's OnItemDelete action opens the picker, and its Url holds the
            // remaining-count caption instead of an image address.
            UploadButtonItem = new ImageUploadModel
            {
                OnItemDelete = item =>
                {
                    base.ViewModel.UploadImgCommand.Execute();
                },
                Url = new NCString("还可上传15张"),
                Progress = new NC<double>(200d)
            };

            // The product tile uses OnItemUpload to open the link prompt; its Url is also a
            // caption, rewritten by productChanged.
            AddButtonItem = new ImageUploadModel
            {
                OnItemUpload = item =>
                {
                    OnAddProduct();
                },
                Url = new NCString("还可添加9个"),
                Progress = new NC<double>(200d)
            };
        }

        /// <summary>
        /// Wires the commands, then sets up the caption counters, starts uploads for photos already
        /// marked loading, and makes sure both placeholder tiles are present.
        /// </summary>
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "编辑详情";

            ViewModel.HowToCopyLinkCommand = new MvxCommand(() =>
            {
                ShowViewModel<WebViewModel>(new { url = UrlFactory.HowToCopyLink(), withShare = false });
            });

            ViewModel.UploadImgCommand = new MvxCommand(OnUploadImg);

            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);

            await base.OnControllerInitialize();

            // Recomputes the remaining photo count, skipping the placeholder: with 4 photos plus
            // the tile, 4 is counted and the caption shows 11.
            Action selectedImageChanged = new Action(() =>
            {
                int uploadedImageCount = ViewModel.SelectedImages.Value.Count(x => x.Progress.Value != 200);
                UploadButtonItem.Url.Value = string.Format("还可上传{0}张", 15 - uploadedImageCount);
            });

            Action productChanged = new Action(() =>
            {
                int uploadedProductCount = ViewModel.Products.Value.Count(x => x.Progress.Value != 200);
                AddButtonItem.Url.Value = string.Format("还可添加{0}个", 9 - uploadedProductCount);
            });

            // Subscribing to both Changed and CollectionChanged keeps the caption right when the
            // collection is replaced as well as when items are added or removed.
            ViewModel.SelectedImages.Changed += (sender, e) => selectedImageChanged();
            ViewModel.SelectedImages.Value.CollectionChanged += (s, args) => selectedImageChanged();
            ViewModel.Products.Changed += (sender, e) => productChanged();
            ViewModel.Products.Value.CollectionChanged += (s, args) => productChanged();

            // Run once now so the captions match whatever the view model already holds before any
            // event fires.
            selectedImageChanged();
            productChanged();

            // Not awaited: the uploads run in the background while initialization goes on to place
            // the tiles.
            PreUpload();

            ChangeUploadButton();
            ChangeAddButton();
        }

        protected override async Task OnViewApear()
        {
            await Task.Yield();
        }

        /// <summary>
        /// An ArticleId of 0 means a new article, so there is nothing to load and the grids keep
        /// what initialization set up.
        /// </summary>
        protected override async Task OnDataLoad()
        {
            if (ViewModel.ArticleId == 0) return;

            ResultBase<ArticleDetailResponse> result = await Api.Article_Detail(new IdRequest<int>
            {
                ID = ViewModel.ArticleId
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }
            // Existing photos become finished items with the original image URL; their delete
            // action removes them and may bring the upload tile back.
            List<ImageUploadModel> imageUploadModels = result.Obj.Article.Content4Imgs != null
                ? result.Obj.Article.Content4Imgs.Select(x => new ImageUploadModel
                {
                    Url = new NCString(x.Original),
                    OnItemDelete = item =>
                    {
                        ViewModel.SelectedImages.Value.Remove(item);
                        ChangeUploadButton();
                    }
                }).ToList()
                : new List<ImageUploadModel>();

            // The tile is appended only below the limit, so a loaded article with 15 photos shows
            // no upload tile.
            if (imageUploadModels.Count < 15)
            {
                imageUploadModels.Add(UploadButtonItem);
            }

            ViewModel.Content.Value = result.Obj.Article.Desc;
            ViewModel.SelectedImages.Value = new ObservableCollection<ImageUploadModel>(imageUploadModels);

            // Each product stores its full ProductModel in Data for later submission, and shows
            // its price with two decimals as the tag, e.g. 12.5 becomes "¥12.50".
            List<ImageUploadModel> addProducts = result.Obj.Article.GuideProducts != null
                ? result.Obj.Article.GuideProducts.Select(x => new ImageUploadModel
                {
                    Url = new NCString(x.MainImg),
                    Tag = new NCString("¥" + x.Price.ToString("N2")),
                    Data = new NC<object>(new ProductModel
                    {
                        Title = x.Title,
                        Price = x.Price,
                        Link = x.Link,
                        Image = x.MainImg,
                        AmoyPassword = x.AmoyPassword
                    }),
                    IsLoading = new NC<bool>(false),
                    OnItemDelete = item =>
                    {
                        ViewModel.Products.Value.Remove(item);
                        ChangeAddButton();
                    },
                    OnItemUpload = item =>
                    {
                        // Opens a web view on the item's Url, which for products holds the main
                        // image address.
                        this.ShowViewModel<WebViewModel>(new { url = item.Url.Value, withShare = false });
                    }
                }).ToList()
                : new List<ImageUploadModel>();

            // Same limit rule as the photos, with 9 products as the ceiling.
            if (addProducts.Count < 9)
            {
                addProducts.Add(AddButtonItem);
            }

            ViewModel.Products.Value = new ObservableCollection<ImageUploadModel>(addProducts);
        }

        /// <summary>
        /// Publishes the article; the steps run in order, stopping early if validation fails, if a
        /// photo is still uploading, or if the API reports an error.
        /// </summary>
        protected async Task OnSubmit()
        {
            if (!ValidateViewModelWithToastErrorMessage())
            {
                return;
            }

            if (ViewModel.SelectedImages.Value?.Any(x => x.IsLoading.Value) == true)
            {
                Dialog.Toast("有未上传完成的照片, 请稍后...", true);
                return;
            }

            IProgressDialog progress = Dialog.Progress("上传中...", null, "取消", true);

            // Photo URLs are joined with commas, and the Progress 200 filter keeps the
            // placeholder's caption out of the list.
            string attachImg = string.Join(",", ViewModel.SelectedImages.Value
                .Where(x => x.Progress.Value != 200).Select(x => x.Url.Value));

            // The cover is whichever item is first in the photo grid.
            string coverImg = ViewModel.SelectedImages.Value.First().Url.Value;

            // Products are rebuilt from the ProductModel kept in Data and sent as one JSON string
            // in GuideData.
            List<GuideProductModel> guideProducts = ViewModel.Products.Value
                .Where(x => x.Progress.Value != 200).Select(x => new GuideProductModel
                {
                    Link = ((ProductModel)x.Data.Value).Link,
                    MainImg = ((ProductModel)x.Data.Value).Image,
                    Price = ((ProductModel)x.Data.Value).Price,
                    Title = ((ProductModel)x.Data.Value).Title,
                    AmoyPassword = ((ProductModel)x.Data.Value).AmoyPassword
                }).ToList();

            ResultBase<long> result = await Api.Article_Publish(new ArticlePublishRequest
            {
                ArticleId = ViewModel.ArticleId,
                ArticleType = EnumArticleType.Image,
                AttachImg = attachImg,
                CoverImg = coverImg,
                Desc = ViewModel.Content.Value,
                GuideData = JsonConvert.SerializeObject(guideProducts)
            });

            // The progress dialog is hidden before the result check so it closes on failure as
            // well as success.
            progress.Hide();

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            Dialog.Toast("发布成功", true);

            // result.Obj is the id of the published article, used for both the share link and the
            // navigation at the end.
            var url = UrlFactory.Article(result.Obj);

            ShareData shareData = new ShareData
            {
                ShareMediaType = ShareMediaType.Image,
                Content = ViewModel.Content.Value,
                Title = ViewModel.Content.Value,
                CoverImgUrl = coverImg,
                Url = url
            };

            if (ViewModel.ShareToSinaChecked.Value)
            {
                shareData.SharePlatformType = SharePlatformType.Sina;
                await Mvx.Resolve<IUmengSocialService>().ShareAsync(shareData);
            }

            // On phones, when Sina and WeChat Moments are both chosen, the user is told and there
            // is a two-second pause after the Sina share before WeChat starts.
            if (DeviceInfo.DeviceType == Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.Phone &&
                ViewModel.ShareToSinaChecked.Value && ViewModel.ShareToWechatTimelineChecked.Value)
            {
                Dialog.Toast("正在分享到微信...", true);
                await Task.Delay(2000);
            }

            if (ViewModel.ShareToWechatTimelineChecked.Value)
            {
                shareData.SharePlatformType = SharePlatformType.WechatTimeline;
                await Mvx.Resolve<IUmengSocialService>().ShareAsync(shareData);
            }

            // Meipai gets a media URL: the album URL on phones, the native URI on other devices.
            if (ViewModel.ShareToMeipaiChecked.Value)
            {
                shareData.MediaUrl = DeviceInfo.DeviceType == Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.Phone ? ViewModel.AlbumUrl.Value : ViewModel.NativeUri.Value;
                shareData.SharePlatformType = SharePlatformType.Meipai;
                await Mvx.Resolve<IMeipaiShareService>().ShareAsync(shareData);
            }

            // Goes to the published article's page once every chosen share has been awaited.
            ShowViewModel<ImageViewModel>(new { articleId = result.Obj, from = "MainView" });
        }

        /// <summary>
        /// Uploads photos that were already in the grid and marked loading, one after another from
        /// their PreUrl, giving each a delete action first.
        /// </summary>
        protected async Task PreUpload()
        {
            var preItems = ViewModel.SelectedImages.Value.Where(x => x.IsLoading.Value).ToList();

            foreach (var item in preItems)
            {
                item.OnItemDelete = i =>
                {
                    ViewModel.SelectedImages.Value.Remove(i);
                    ChangeUploadButton();
                };

                ResultBase<string> result = await HttpFileService.Upload(
                    AppGlobal.UPLOADAPI, 
                    item.PreUrl.Value,
                    null,
                    "image/jpeg",
                    null,
                    p =>
                    {
                        item.Progress.Value = p;
                    });
                // A failed upload removes the photo and rechecks the tile; a successful one swaps
                // in the server URL and clears the loading flag.
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    ViewModel.SelectedImages.Value.Remove(item);
                    ChangeUploadButton();
                }
                else
                {
                    item.Url.Value = result.Obj;
                    item.IsLoading.Value = false;
                }
            }
        }

        /// <summary>
        /// Offers the album or the camera; both pass a 1000-pixel maximum size and 100 percent
        /// quality to the picture chooser, and cancelling does nothing.
        /// </summary>
        protected void OnUploadImg()
        {
            // Runs once per chosen picture: a loading item is shown at once and updated with
            // progress while the stream uploads.
            Action<Stream, string> onTakePicture = async (stream, path) =>
            {
                ImageUploadModel tempItem = new ImageUploadModel
                {
                    IsLoading = new NC<bool>(true),
                    OnItemDelete = item =>
                    {
                        ViewModel.SelectedImages.Value.Remove(item);
                        ChangeUploadButton();
                    }
                };

                // Inserting at Count - 1 places the new photo just before the last entry, which is
                // the placeholder tile while it is present.
                ViewModel.SelectedImages.Value.Insert(ViewModel.SelectedImages.Value.Count - 1, tempItem);
                ChangeUploadButton();

                ResultBase<string> result = await HttpFileService.Upload(
                    AppGlobal.UPLOADAPI, 
                    path,
                    stream,
                    "image/jpeg",
                    null,
                    p =>
                {
                    tempItem.Progress.Value = p;
                });

                // On failure the temporary item is removed, so it never remains with a placeholder
                // or empty URL.
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    ViewModel.SelectedImages.Value.Remove(tempItem);
                    ChangeUploadButton();

                    return;
                }

                tempItem.Url.Value = result.Obj;
                tempItem.IsLoading.Value = false;
            };

            var pictureChooser = Mvx.Resolve<IMvxPictureChooserTask>();

            Dialog.ActionSheet(new ActionSheetConfig
            {
                Options = new List<ActionSheetOption>
                    {
                        new ActionSheetOption("相册", () => pictureChooser.ChoosePictureFromLibrary(1000, 100, onTakePicture, () => {})),
                        new ActionSheetOption("拍照", () => pictureChooser.TakePicture(1000, 100, onTakePicture, () => {}))
                    }
            });
        }

        /// <summary>
        /// Asks for a pasted product link, looks it up through Common_GuideData, and adds the
        /// returned product to the grid.
        /// </summary>
        protected void OnAddProduct()
        {
            Dialog.Prompt(new PromptConfig
            {
                OkText = "确认",
                CancelText = "取消",
                InputType = InputType.Default,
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
                    // The pasted text is sent as the lookup id unchanged; a loading indicator
                    // covers the call and is hidden before the result is checked.
                    ResultBase<GuideProductModel> result = await Api.Common_GuideData(new IdRequest<string> { ID = r.Text });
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
                        AmoyPassword = result.Obj.AmoyPassword
                    });
                }
            });
        }

        /// <summary>
        /// Builds a product item the same way OnDataLoad does, then inserts it before the add tile
        /// and rechecks the limit.
        /// </summary>
        private void AddProduct(ProductModel product)
        {
            ImageUploadModel tempItem = new ImageUploadModel
            {
                IsLoading = new NC<bool>(false),
                OnItemDelete = item =>
                {
                    ViewModel.Products.Value.Remove(item);
                    ChangeAddButton();
                },
                OnItemUpload = item =>
                {
                    this.ShowViewModel<WebViewModel>(new { url = item.Url.Value, withShare = false });
                }
            };

            // Url, Tag and Data are set after construction, on the instances that ImageUploadModel
            // provides.
            tempItem.Url.Value = product.Image;
            tempItem.Tag.Value = "¥" + product.Price.ToString("N2");
            tempItem.Data.Value = product;

            ViewModel.Products.Value.Insert(ViewModel.Products.Value.Count - 1, tempItem);
            ChangeAddButton();
        }

        /// <summary>
        /// The count includes the tile itself. With 14 photos and no tile the count is 14, so the
        /// tile is added. With 14 photos plus the tile the count is 15, so nothing changes. With 15
        /// photos plus the tile the count is 16, so the tile is removed.
        /// </summary>
        private void ChangeUploadButton()
        {
            int count = ViewModel.SelectedImages.Value.Count();
            if (count < 15 && !ViewModel.SelectedImages.Value.Contains(UploadButtonItem))
            {
                ViewModel.SelectedImages.Value.Add(UploadButtonItem);
            }
            else if (count > 15 && ViewModel.SelectedImages.Value.Contains(UploadButtonItem))
            {
                ViewModel.SelectedImages.Value.Remove(UploadButtonItem);
            }
        }

        /// <summary>
        /// Same rule with 9 as the limit: 8 products without the tile adds it, and 9 products with
        /// the tile, a count of 10, removes it.
        /// </summary>
        private void ChangeAddButton()
        {
            int count = ViewModel.Products.Value.Count();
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
