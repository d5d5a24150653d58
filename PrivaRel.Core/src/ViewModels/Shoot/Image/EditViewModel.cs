/*
 * Backs the image-post editor. Init stores the article id, wires up the rule that enables the
 * publish button, attaches guards that untick a share target whose client app is missing, and then
 * builds the image list from a comma-separated URL string. The publish rule depends on Content,
 * SelectedImages and the items inside the collection, so it is re-run on each of those changes.
 * NativeUri takes the first image's preview URL.
 */
using System.Collections.ObjectModel;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using Cynovio.MvvmCross.Plugin.Dialogs;
using MvvmCross.Platform;
using System.Linq;
using System.Collections.Specialized;
using MvvmCross.FieldBinding;
using Newtonsoft.Json;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Shoot.Image
{
	public class EditViewModel : BaseViewModel
	{
		internal int ArticleId
		{
			get;
			set;
		}

		public IMvxCommand HowToCopyLinkCommand { get; set; }

		public IMvxCommand UploadImgCommand { get; set; }

		public ButtonModel SubmitButton
		{
			get;
			set;
		} = new ButtonModel("发布", false);

		public void Init(string urls, int articleId)
		{
			ArticleId = articleId;
			// Enables publish only when Content has non-whitespace text, SelectedImages is not
			// null, and at least three images have Progress not equal to 200. Example: four images
			// with one at 200 leaves three, so the button is enabled.
			var changeSubmitEnabled = new System.Action(() =>
				{
					SubmitButton.Enabled.Value = !string.IsNullOrWhiteSpace(this.Content.Value)
						&& this.SelectedImages.Value != null
						&& this.SelectedImages.Value.Count(x => x.Progress.Value != 200d) >= 3;
				});
			this.Content.Changed += (sender, e) =>
				{
					changeSubmitEnabled();
				};
			// When the whole collection is replaced, the rule is re-run and a handler goes onto
			// the new collection, so later adds and removes also update the button.
			this.SelectedImages.Changed += (sender, e) => 
			{
				changeSubmitEnabled();
				if(this.SelectedImages.Value != null){
					this.SelectedImages.Value.CollectionChanged += (object s, NotifyCollectionChangedEventArgs args) =>
						{
							changeSubmitEnabled();
						};
				}
			};
			this.ShareToSinaChecked.Changed += (sender, e) =>
				{
					// Setting the value back to false raises Changed again, but the first
					// condition is then false, so the handler does not loop. The same holds for
					// the other two share guards.
					if (this.ShareToSinaChecked.Value
						&& !Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.Sina))
					{
						this.ShareToSinaChecked.Value = false;
						Mvx.Resolve<IMvxDialogService>().Toast("您没有安装微博客户端");
					}
				};
			this.ShareToWechatTimelineChecked.Changed += (sender, e) =>
				{
					if (this.ShareToWechatTimelineChecked.Value
						&& !Mvx.Resolve<IUmengSocialService>().IsClientInstalled(SharePlatformType.WechatTimeline))
					{
						this.ShareToWechatTimelineChecked.Value = false;
						Mvx.Resolve<IMvxDialogService>().Toast("您没有安装微信客户端");
					}
				};
			this.ShareToMeipaiChecked.Changed += (sender, e) =>
				{
					if (this.ShareToMeipaiChecked.Value
					    && !Mvx.Resolve<PrivaRel.Core.Services.IMeipaiShareService>().IsClientInstalled
					    && this.ShareToMeipaiChecked.Value
					    && !Mvx.Resolve<PrivaRel.Core.Services.IMeipaiShareService>().IsClientInstalled)
					{
						this.ShareToMeipaiChecked.Value = false;
                        Mvx.Resolve<IMvxDialogService>().Toast("您没有安装美拍客户端");
					}
				};
			// For empty or whitespace urls, SelectedImages stays null, which keeps publish
			// disabled through the null check.
			if (!string.IsNullOrWhiteSpace(urls))
			{
				// "a,b" yields two items with preview URLs a and b, each starting with IsLoading
				// true.
				this.SelectedImages.Value = new ObservableCollection<ImageUploadModel>(urls.Split(',').Select(x => new ImageUploadModel
				{
                    PreUrl = new NCString(x),
                    IsLoading = new NC<bool>(true)
				}));
			    this.NativeUri.Value = this.SelectedImages.Value?.FirstOrDefault()?.PreUrl.Value;
			}
		}

		#region fields
        internal INC<string> NativeUri = new NCString();

		public INC<string> AlbumUrl = new NCString();

		public INC<ObservableCollection<ImageUploadModel>> SelectedImages = new NC<ObservableCollection<ImageUploadModel>>();

		public INC<ObservableCollection<ImageUploadModel>> Products = new NC<ObservableCollection<ImageUploadModel>>(new ObservableCollection<ImageUploadModel>());

		public INC<string> Content = new NCString(255);

		public INC<bool> ShareToSinaChecked = new NC<bool>();

		public INC<bool> ShareToWechatTimelineChecked = new NC<bool>();

		public INC<bool> ShareToMeipaiChecked = new NC<bool>();
		#endregion
	}
}
