/*
 * Drives a screen for editing a video-with-goods report on an order. It loads the order and any
 * existing report into a list of product tiles that ends with a shared add button, lets the user
 * add products from pasted links, remove them and pick a cover shot, then submits. ChangeAddButton
 * and AddProduct keep the add button positioned as the list changes. Submission runs in a fixed
 * sequence: upload token, cover image if it is local, video upload, then the report, and it
 * finishes by navigating based on the loaded order's share requests.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Cynovio.YanZhi.AppModel;
using System.IO;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Newtonsoft.Json;
using MvvmCross.Platform;
using MvvmCross.FieldBinding;
using System.Net.Http;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Import;
using PrivaRel.Core.ViewModels.Import.Video;
using PrivaRel.Core.Models;
using MvvmCross.Plugins.Color;
using System.Linq;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;

namespace PrivaRel.Core.Controllers.Import.Video
{
	public class EditController : BaseController<EditViewModel>
	{
		/// <summary>
		/// Set by OnDataLoad. OnSubmit returns early while this is null, and later reads its
		/// ShareRequests to choose where to navigate.
		/// </summary>
		OrderResponse Order;

		public EditController () : base()
		{
			// The add button sits in the product list as an ordinary item. Its Url carries the
			// remaining-count text, and its Progress of 200 is what the counting and submit
			// filters use to leave it out.
			AddButtonItem = new ImageUploadModel () {
				OnItemUpload = (item) =>
				{
					this.OnAddProduct();
				},
				Url = new NCString("还可添加9个"),
				Progress = new NC<double>(200),
			};
		}

		protected async override Task OnControllerInitialize()
		{
			ViewModel.Header.Title.Value = "编辑详情";
			ViewModel.HowToCopyLinkCommand = new MvvmCross.Core.ViewModels.MvxCommand (() => 
				{
	                ShowViewModel<WebViewModel>(new {
						url = UrlFactory.HowToCopyLink(),
						withShare = false,
					});
				});
			ViewModel.UserUploadShotCommand = new MvvmCross.Core.ViewModels.MvxCommand (() => 
				{
					this.OnUserUploadShot();
				});
			// The async command awaits the whole upload and submit chain.
			ViewModel.SubmitButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand (async () => 
				{
					await this.OnSubmit();
				});

			await base.OnControllerInitialize();

			// The handler is attached to the collection instance held at this point. It counts
			// items whose Progress is not 200 and shows 9 minus that count, so 3 products show 6.
			ViewModel.Products.Value.CollectionChanged += (s, args) => {
				var count = ViewModel.Products.Value.Count(x => x.Progress.Value != 200);
				AddButtonItem.Url.Value = string.Format("还可添加{0}个", 9 - count);
			};

			ChangeAddButton();
		}

		protected async override Task OnViewApear()
		{
			await Task.Yield();
		}
			
		protected async override Task OnDataLoad()
		{
			var data = await Api.Order_Detail(new BaseOrderRequest{OrderId = ViewModel.OrderId.Value});
			if(!CanGetDataFromResultBaseWithToastErrorMessage(data))
			{
				return;
			}

            Order = data.Obj;
            // With no share requests there is no sharing step after submit, so the button label
            // changes. OnSubmit makes the same check to navigate back to the order view.
            if(!(Order.ShareRequests?.Any() ?? false))
            {
                ViewModel.SubmitButton.Text.Value = "提交";
            }

			// Without a report, the list starts with only the add button.
			if(!ViewModel.HasReport)
			{
				ViewModel.Products.Value = new ObservableCollection<ImageUploadModel>(new ImageUploadModel[]{
					AddButtonItem
				});
				return;
			}
				
			var report = await Api.Order_Report(new BaseOrderRequest{OrderId = ViewModel.OrderId.Value});
			if(!CanGetDataFromResultBaseWithToastErrorMessage(report))
			{
				return;
			}
			ViewModel.CommentContent.Value = report.Obj.Desc;

			// A null GuideData gives an empty list. Each entry becomes a tile priced with two
			// decimals, so 12.5 shows as ¥12.50. Deleting a tile removes it and refreshes the add
			// button, and tapping it opens its image URL in a web view.
			var products = report.Obj.GuideData?.Select(x=>new ImageUploadModel
			{
				Url = new NCString(x.MainImg),
				Tag = new NCString("¥" + x.Price.ToString("N2")),
				Data = new NC<object>(new ProductModel{ Title = x.Title, Price = x.Price, Link = x.Link, Image = x.MainImg, AmoyPassword = x.AmoyPassword }),
				IsLoading = new NC<bool>(false),
				OnItemDelete = (item) => {

					ViewModel.Products.Value.Remove(item);
					ChangeAddButton();

				},
				OnItemUpload = (item) => {
					ShowViewModel<WebViewModel>(new {
						url = item.Url.Value,
						withShare = false,
					});
				}
			}).ToList() ?? new List<ImageUploadModel>();

			// The add button is appended only while fewer than 9 products came back, so a report
			// with 9 or more has none.
			if(products.Count < 9)
			{
				products.Add(AddButtonItem);
			}

			ViewModel.Products.Value = new ObservableCollection<ImageUploadModel>(products);
		}

		protected void OnUserUploadShot()
		{
			// Shared by both picker options. It uploads the chosen JPEG under a progress dialog
			// and stores the returned value in UserUploadShot. On failure the error is toasted and
			// nothing is stored.
			Action<Stream, string> onTakePicture = async (stream, path) => {

				var progress = Dialog.Progress("上传中...");
				var result = await HttpFileService.Upload(AppGlobal.UPLOADAPI, path, stream, "image/jpeg", progressCallback: (p) => progress.PercentComplete = p);
				progress.Hide();

				if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
				{
					return;
				}

				ViewModel.UserUploadShot.Value = result.Obj;
			};

			Dialog.ActionSheet(new ActionSheetConfig () {
				Options = new List<ActionSheetOption> () {
					new ActionSheetOption ("相册", () => {

						// The empty second callback makes a cancelled pick do nothing.
						Mvx.Resolve<MvvmCross.Plugins.PictureChooser.IMvxPictureChooserTask>().ChoosePictureFromLibrary(
							1000, 100, true, onTakePicture, 
							() => { }
						);

					}),
					new ActionSheetOption ("拍照", () => {
						Mvx.Resolve<MvvmCross.Plugins.PictureChooser.IMvxPictureChooserTask>().TakePicture(
							1000, 100, true, onTakePicture,
							() => { }
						);
					}),
				}
			});
		}

		protected async Task OnSubmit()
		{
			// Nothing is sent before the order has loaded.
			if (Order == null) return;
			// Items with Progress 200 (the add button) are dropped. Every other item's Data is
			// read as a ProductModel, and the resulting list is sent as a JSON string.
			var productList = ViewModel.Products.Value.Where(x=>x.Progress.Value != 200).Select(x=>new GuideProductModel {
				Link = (x.Data.Value as ProductModel).Link,
				MainImg = (x.Data.Value as ProductModel).Image,
				Price = (x.Data.Value as ProductModel).Price,
				Title = (x.Data.Value as ProductModel).Title,
				AmoyPassword = (x.Data.Value as ProductModel).AmoyPassword,
			}).ToList();

			var model = new SubmitReportRequest {
				OrderId = ViewModel.OrderId.Value,
				Desc = ViewModel.CommentContent.Value,
				ArticleType = EnumArticleType.VideoWithGoods,
				GuideData = JsonConvert.SerializeObject(productList),
			};
			// One progress dialog spans all the steps, and each failure path hides it before
			// returning.
			var progress = Dialog.Progress("获取授权中...");
			//获取认证
			var tokenResult = await Api.Qiniu_UploadVideoToken();
			if (!CanGetDataFromResultBaseWithToastErrorMessage(tokenResult))
			{
				progress.Hide();
				return;
			}

			// A value not starting with http is treated as a local file and uploaded first.
			// Otherwise it is used as the cover unchanged.
			if (!ViewModel.SelectedShot.Value.StartsWith("http"))
			{
				progress.Title = "正在上传封面...";
				var uploadPoster = await HttpFileService.Upload(AppGlobal.UPLOADAPI, ViewModel.SelectedShot.Value, null, "image/jpeg");
				if (!CanGetDataFromResultBaseWithToastErrorMessage (uploadPoster))
				{
					progress.Hide();
					return;
				}
				model.CoverImg = uploadPoster.Obj;
			}
			else
			{
				model.CoverImg = ViewModel.SelectedShot.Value;
			}

			//上传视频
			progress.Title = "正在上传视频...";
			// The token from the first step is passed to this upload. A blank key counts as
			// failure.
			string key = await Mvx.Resolve<IQiniuService>().PutFileAsync(ViewModel.NativeUri.Value, tokenResult.Obj, (p) => progress.PercentComplete = p);
			if (string.IsNullOrWhiteSpace(key))
			{
				progress.Hide();
				Dialog.Toast("视频上传失败, 请重试");
				return;
			}
			model.AttachVideo = key;

			progress.Title = "正在提交报告...";
			var result = await Api.Order_SubmitReport(model);
			if(!CanGetDataFromResultBaseWithToastErrorMessage(result))
			{
				progress.Hide();
				return;
			}
			progress.Hide();

			// Without share requests the flow returns to the order view. Otherwise the uploaded
			// video, the cover and the article id from the submit result are passed to the share
			// screen.
			if(!(Order.ShareRequests?.Any() ?? false))
			{
				this.ChangePresentation(new NavigationPresentationHint(new { NavigationView = "OrderView" }));
				return;
			}

			this.ShowViewModel<ShareToViewModel>(new {
				orderId = ViewModel.OrderId.Value,
				mediaUri = model.AttachVideo,
				coverUri = model.CoverImg,
				content = ViewModel.CommentContent.Value,
				articleType = EnumArticleType.VideoWithGoods,
				articleId = result.Obj,
				videoUrl = model.AttachVideo,
			});
		}

		protected void OnAddProduct()
		{
			Dialog.Prompt(new PromptConfig () {
				OkText = "确认",
				CancelText = "取消",
				InputType = InputType.Default,
				Title = "添加宝贝",
				Placeholder = "复制淘宝链接到此对话框",
				OnResult = async (PromptResult r) => {
					// The clipboard is cleared before the Ok check, so it is emptied on cancel
					// too.
					Mvx.Resolve<IClipboard>().SetText(null);
					if(!r.Ok) { return; }

					Dialog.ShowLoading("正在获取宝贝信息中...");

					// The entered text is sent as the id. Loading is hidden before the result is
					// checked, so it closes on failure as well.
					var result = await Api.Common_GuideData(new IdRequest<string>{ ID = r.Text});
					Dialog.HideLoading();
					if(!CanGetDataFromResultBaseWithToastErrorMessage(result))
					{
						return;
					}
					this.AddProduct(new ProductModel{ Image = result.Obj.MainImg, Price = result.Obj.Price, Title = result.Obj.Title, Link = result.Obj.Link, AmoyPassword = result.Obj.AmoyPassword });
                }
            });
		}


		/// <summary>
		/// Created once in the constructor, and the same instance is reused in every products
		/// collection this controller builds.
		/// </summary>
		private ImageUploadModel AddButtonItem;

		void AddProduct(ProductModel product)
		{
			var item = new ImageUploadModel {
				IsLoading = new NC<bool>(false),
				OnItemDelete = (_item) => {
					ViewModel.Products.Value.Remove(_item);
					ChangeAddButton();
				},
				OnItemUpload = (_item) => {
					ShowViewModel<WebViewModel>(new {
						url = _item.Url.Value,
						withShare = false,
					});
				},
			};
			item.Url.Value = product.Image;
			item.Tag.Value = "¥" + product.Price.ToString("N2");
			item.Data.Value = product;
			// Inserting at Count - 1 assumes the add button is the last item, so new products go
			// just before it.
			ViewModel.Products.Value.Insert(ViewModel.Products.Value.Count - 1, item);
			ChangeAddButton();
			Dialog.Toast("添加成功");
		}

		void ChangeAddButton()
		{
			// Count includes the add button. Below 9 items the button is put back if missing, and
			// above 9 it is removed. At exactly 9, for example 8 products plus the button, neither
			// branch runs.
			var count = ViewModel.Products.Value.Count();
			if (count < 9 && !ViewModel.Products.Value.Contains(AddButtonItem))
			{
				ViewModel.Products.Value.Add(AddButtonItem);
			}
			else if(count > 9 && ViewModel.Products.Value.Contains(AddButtonItem))
			{
				ViewModel.Products.Value.Remove(AddButtonItem);
			}
		}
	}
}
