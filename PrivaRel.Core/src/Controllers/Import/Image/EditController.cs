/*
 * Drives an order's edit screen, which holds a description, a list of images and a list of linked
 * products, and submits them as a report. OnDataLoad fetches the order and, when the view model
 * has a report, rebuilds both lists from it. OnUploadImg and PreUpload upload pictures through
 * HttpFileService, and OnAddProduct looks products up through Api. Each list ends with a button
 * item kept in a field, which ChangeUploadButton and ChangeAddButton add or remove as entries come
 * and go. OnSubmit sends every entry except the button items, then opens the share screen or sends
 * a navigation hint naming OrderView, depending on the order's share requests.
 */
using PrivaRel.Core.Helper;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Import;
using PrivaRel.Core.ViewModels.Import.Image;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.FieldBinding;
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Plugins.PictureChooser;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Import.Image
{
    /// <summary>
    /// Both lists share one item type for real entries and for the trailing button. The button
    /// items are told apart only by a Progress value of 200, which the count handlers and the
    /// submit filters exclude.
    /// </summary>
    public class EditController : BaseController<EditViewModel>
    {
        /// <summary>
        /// One instance is reused for the whole life of the controller, so Contains and Remove find
        /// it by reference in whichever image collection is current.
        /// </summary>
        private ImageUploadModel UploadButtonItem;
        private ImageUploadModel AddButtonItem;
        /// <summary>
        /// Stays null until OnDataLoad succeeds, and OnSubmit does nothing while it is null.
        /// </summary>
        private OrderResponse Order;

        public EditController()
        {
            // The upload button opens the picture source sheet from its delete callback, not its
            // upload callback.
            UploadButtonItem = new ImageUploadModel
            {
                OnItemDelete = (item) =>
                {
                    ViewModel.UploadImgCommand.Execute();
                },
                Url = new NCString("还可上传15张"),
                Progress = new NC<double>(200)
            };
            // The add button works the other way round and starts the product prompt from its
            // upload callback.
            AddButtonItem = new ImageUploadModel()
            {
                OnItemUpload = (item) =>
                {
                    OnAddProduct();
                },
                Url = new NCString("还可添加9个"),
                Progress = new NC<double>(200)
            };
        }

        protected async override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "编辑详情";
            // Commands are assigned before the base initialization runs.
            ViewModel.HowToCopyLinkCommand = new MvxCommand(() =>
            {
                ShowViewModel<WebViewModel>(new
                {
                    url = UrlFactory.HowToCopyLink(),
                    autoBack = false
                });
            });
            ViewModel.UploadImgCommand = new MvxCommand(OnUploadImg);
            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);

            await base.OnControllerInitialize();

            // The handlers attach to the collection instances held at this moment; assigning a new
            // ObservableCollection to the property later does not carry them over. For example, 4
            // images plus the button give X = 4, so the label shows 15 - 4 = 11.
            ViewModel.SelectedImages.Value.CollectionChanged += (s, args) => 
            {
                var X = ViewModel.SelectedImages.Value.Count(x => x.Progress.Value != 200);
                UploadButtonItem.Url.Value = string.Format("还可上传{0}张", 15 - X);
            };
            ViewModel.Products.Value.CollectionChanged += (s, args) =>
            {
                var X = ViewModel.Products.Value.Count(x => x.Progress.Value != 200);
                AddButtonItem.Url.Value = string.Format("还可添加{0}个", 9 - X);
            };
            // The result is not awaited, so initialization continues while items already flagged
            // as loading are still uploading.
            PreUpload().GetAwaiter();
            ChangeUploadButton();
            ChangeAddButton();
        }

        protected override async Task OnViewApear()
        {
            await Task.Yield();
        }

        protected override async Task OnDataLoad()
        {
            var resp_order = await Api.Order_Detail(new BaseOrderRequest
            {
                OrderId = ViewModel.OrderId.Value
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(resp_order))
                return;

            Order = resp_order.Obj;

            // This is true when ShareRequests is null or empty; the same test in OnSubmit picks
            // the screen shown after submitting.
            if (!(Order.ShareRequests?.Any() ?? false))
            {
                ViewModel.SubmitButton.Text.Value = "提交";
            }

            // Without a report only the product list is reset, to the add button alone; the image
            // list keeps whatever it held.
            if (!ViewModel.HasReport)
            {
                ViewModel.Products.Value = new ObservableCollection<ImageUploadModel>
                {
                    AddButtonItem
                };
                return;
            }

            // --------- Report
            var resp = await Api.Order_Report(new BaseOrderRequest
            {
                OrderId = ViewModel.OrderId.Value
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(resp))
                return;

            // A null image list from the server becomes an empty list, so the upload button is
            // still appended.
            var imgs = (resp.Obj.Content4Imgs?.Select(x => new ImageUploadModel
            {
                Url = new NCString(x.Original),
                OnItemDelete = (item) =>
                {
                    ViewModel.SelectedImages.Value.Remove(item);
                    ChangeUploadButton();
                }
            }))?.ToList() ?? new System.Collections.Generic.List<ImageUploadModel>();

            // The upload button is appended only while fewer than 15 images came back.
            if (imgs.Count < 15)
                imgs.Add(UploadButtonItem);

            ViewModel.Content.Value = resp.Obj.Desc;
            ViewModel.SelectedImages.Value = new ObservableCollection<ImageUploadModel>(imgs);

            // Each product keeps its full ProductModel in Data, so OnSubmit can rebuild
            // GuideProductModel from it without another lookup.
            var products = (resp.Obj.GuideData?.Select(x => new ImageUploadModel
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
                OnItemDelete = (item) =>
                {
                    ViewModel.Products.Value.Remove(item);
                    ChangeAddButton();
                },
                OnItemUpload = (item) =>
                {
                    ShowViewModel<WebViewModel>(new
                    {
                        url = item.Url.Value,
                        autoBack = false
                    });
                }
            }))?.ToList() ?? new System.Collections.Generic.List<ImageUploadModel>();

            // Same rule as the images, with a limit of 9 products.
            if (products.Count < 9)
                products.Add(AddButtonItem);

            ViewModel.Products.Value = new ObservableCollection<ImageUploadModel>(products);
        }

        protected async Task OnSubmit()
        {
            // Nothing is sent before the order has loaded.
            if (Order == null) return;
            if (!ValidateViewModelWithToastErrorMessage())
                return;

            // The result is null when the image collection is null, and that counts as nothing
            // still loading.
            var imgs = ViewModel.SelectedImages.Value?.Any(x => x.IsLoading.Value);
            if (imgs ?? false)
            {
                Dialog.Toast("有未上传完成的照片, 请稍后...");
                return;
            }

            // The Progress filter drops the add button; every remaining entry is expected to carry
            // a ProductModel in Data.
            var products = ViewModel.Products.Value.Where(x => x.Progress.Value != 200).Select(x => new GuideProductModel
            {
                Link = (x.Data.Value as ProductModel).Link,
                MainImg = (x.Data.Value as ProductModel).Image,
                Price = (x.Data.Value as ProductModel).Price,
                Title = (x.Data.Value as ProductModel).Title,
                AmoyPassword = (x.Data.Value as ProductModel).AmoyPassword
            }).ToList();

            var submit = new SubmitReportRequest
            {
                OrderId = ViewModel.OrderId.Value,
                Desc = ViewModel.Content.Value,
                ArticleType = EnumArticleType.GuideBlogPost,
                GuideData = JsonConvert.SerializeObject(products)
            };

            // Image URLs are joined with commas after the button item is filtered out.
            submit.AttachImg = string.Join(",", ViewModel.SelectedImages.Value.Where(x => (int)x.Progress.Value != 200)
                .Select(x => x.Url.Value));

            // The cover is the URL of the first entry in the image list.
            submit.CoverImg = ViewModel.SelectedImages.Value[0].Url.Value;

            var progress = Dialog.Progress("上传中...", null);
            var resp = await Api.Order_SubmitReport(submit);
            // The progress dialog is hidden on both the failure path and the success path.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(resp))
            {
                progress.Hide();
                return;
            }

            progress.Hide();

            if (!(Order.ShareRequests?.Any() ?? false))
            {
                ChangePresentation(new NavigationPresentationHint(new { NavigationView = "OrderView" }));
                return;
            }

            // The shared media string is built with the same filter and join as AttachImg.
            var img = string.Join(",", ViewModel.SelectedImages.Value.Where(x => x.Progress.Value != 200).Select(x => x.Url.Value));
            ShowViewModel<ShareToViewModel>(new
            {
                orderId = ViewModel.OrderId.Value,
                mediaUri = img,
                coverUri = ViewModel.SelectedImages.Value[0].Url.Value,
                content=ViewModel.Content.Value,
                articleType = EnumArticleType.GuideBlogPost,
                articleId = resp.Obj
            });
        }

        protected async Task PreUpload()
        {
            // The list is copied first because failed uploads remove items from the collection
            // while the loop runs.
            var imgs = ViewModel.SelectedImages.Value.Where(x => x.IsLoading.Value).ToList();
            foreach (var item in imgs)
            {
                // Delete callbacks are replaced so that removing an item also refreshes the upload
                // button.
                item.OnItemDelete = (i) =>
                {
                    ViewModel.SelectedImages.Value.Remove(i);
                    ChangeUploadButton();
                };
                // Items are uploaded one at a time from their PreUrl path with no stream, and each
                // progress report is written to that item.
                var resp = await HttpFileService.Upload(AppGlobal.UPLOADAPI, item.PreUrl.Value, null, "image/jpeg", null, (p) =>
                {
                    item.Progress.Value = p;
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(resp))
                {
                    ViewModel.SelectedImages.Value.Remove(item);
                    ChangeUploadButton();
                    continue;
                }

                // On success the returned URL replaces the local one and the loading flag is
                // cleared, which lets OnSubmit proceed.
                item.Url.Value = resp.Obj;
                item.IsLoading.Value = false;
            }
        }

        protected void OnUploadImg()
        {
            // Both picker options share this callback, which runs asynchronously inside an Action,
            // so the picker does not wait for the upload.
            Action<Stream, string> onTakePicture = async (stream, path) =>
            {
                var tempItem = new ImageUploadModel
                {
                    IsLoading = new NC<bool>(true),
                    OnItemDelete = (item) =>
                    {
                        ViewModel.SelectedImages.Value.Remove(item);
                        ChangeUploadButton();
                    }
                };
                // The placeholder goes in just before the last element, which is expected to be
                // the upload button, so the button stays at the end.
                ViewModel.SelectedImages.Value.Insert(ViewModel.SelectedImages.Value.Count-1, tempItem);
                ChangeUploadButton();
                var resp = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", null, (p) =>
                {
                    tempItem.Progress.Value = p;
                });

                // A failed upload removes the placeholder again, so no half-finished entry is left
                // in the list.
                if (!CanGetDataFromResultBaseWithToastErrorMessage(resp))
                {
                    ViewModel.SelectedImages.Value.Remove(tempItem);
                    ChangeUploadButton();
                    return;
                }

                tempItem.Url.Value = resp.Obj;
                tempItem.IsLoading.Value = false;
            };

            Dialog.ActionSheet(new ActionSheetConfig
            {
                Options = new System.Collections.Generic.List<ActionSheetOption>
                {
                    new ActionSheetOption("相册", () =>
                    {
                        // In the MvvmCross picture chooser the numbers are the maximum pixel size
                        // and the JPEG quality percentage; cancelling does nothing.
                        Mvx.Resolve<IMvxPictureChooserTask>().ChoosePictureFromLibrary(1000, 100, onTakePicture, () =>{ });
                    }),
                    new ActionSheetOption("拍照", () =>
                    {
                        Mvx.Resolve<IMvxPictureChooserTask>().TakePicture(1000, 100, onTakePicture, () =>{ });
                    }),
                }
            });
        }

        protected void OnAddProduct()
        {
            Dialog.Prompt(new PromptConfig
            {
                OkText = "确认",
                CancelText = "取消",
                InputType = InputType.Default,
                Title = "添加宝贝",
                Placeholder = "复制淘宝链接到此对话框",
                OnResult = async (r) =>
                {
                    // The clipboard is cleared before the Ok check, so it is emptied even when the
                    // prompt is cancelled.
                    Mvx.Resolve<Services.IClipboard>().SetText(null);
                    if (!r.Ok)
                        return;

                    Dialog.ShowLoading("正在获取宝贝信息中...");
                    // The entered text is sent as-is as the lookup id.
                    var resp = await Api.Common_GuideData(new IdRequest<string>
                    {
                        ID = r.Text
                    });
                    // Loading is hidden before the result is checked, so it closes on both failure
                    // and success.
                    Dialog.HideLoading();
                    if (!CanGetDataFromResultBaseWithToastErrorMessage(resp))
                        return;

                    AddProduct(new ProductModel
                    {
                        Image = resp.Obj.MainImg,
                        Price = resp.Obj.Price,
                        Title = resp.Obj.Title,
                        Link = resp.Obj.Link,
                        AmoyPassword = resp.Obj.AmoyPassword
                    });
                }
            });
        }

        /// <summary>
        /// Url, Tag and Data are set through Value, which relies on ImageUploadModel creating those
        /// holders itself.
        /// </summary>
        private void AddProduct(ProductModel product)
        {
            var tempItem = new ImageUploadModel
            {
                IsLoading = new NC<bool>(false),
                OnItemDelete = (item) =>
                {
                    ViewModel.Products.Value.Remove(item);
                    ChangeAddButton();
                },
                OnItemUpload = (item) =>
                {
                    ShowViewModel<WebViewModel>(new
                    {
                        url = item.Url.Value,
                        autoBack = false
                    });
                }
            };
            tempItem.Url.Value = product.Image;
            tempItem.Tag.Value = "¥" + product.Price.ToString("N2");
            tempItem.Data.Value = product;

            // Like uploaded images, new products are inserted before the last element so the add
            // button stays at the end.
            ViewModel.Products.Value.Insert(ViewModel.Products.Value.Count - 1, tempItem);
            ChangeAddButton();
            Dialog.Toast("添加成功");
        }

        /// <summary>
        /// The count includes the button item. For example, 14 entries without the button add it
        /// and reach 15, and the button is removed only when the count goes above 15.
        /// </summary>
        private void ChangeUploadButton()
        {
            var count = ViewModel.SelectedImages.Value.Count();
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
        /// This follows the same rule with 9: below 9 the missing button is added, above 9 it is
        /// removed, and at exactly 9 nothing changes.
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
