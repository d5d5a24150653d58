/*
 * Backs the detail page of one article. ImageModel holds the article, and bindable fields hold
 * likes, follow state, comments, products, images and hot articles. The constructor wires the
 * like, follow and like-count fields so that each change is copied into ImageModel. Like and
 * follow changes also become button colours and text. Comment changes are reported by flipping
 * CommentsHasChanged, not by setting it to a fixed value. Init records the article id and the
 * source string.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.ObjectModel;

namespace PrivaRel.Core.ViewModels.FaXian
{
	public class ImageViewModel : BaseViewModel
	{

		/// <summary>
		/// Created with a non-null Author so that the follow handler's write to Author.IsSubscribe
		/// has a target before any article is assigned.
		/// </summary>
		private ArticleResponse _ImageModel = new ArticleResponse { Author = new Author() };
		public ArticleResponse ImageModel
		{
			get
			{
				return _ImageModel;
			}
			set
			{
				SetProperty(ref _ImageModel, value);
			}
		}

		public Action<CommentItemModel> PopReplyCommentKeyBoard;

		public INC<ObservableCollection<CommentItemModel>> Comments = new NC<ObservableCollection<CommentItemModel>>(new ObservableCollection<CommentItemModel>());

		public INC<bool> CommentsHasChanged = new NC<bool>();

		public INC<bool> HasMoreComments = new NC<bool>();

		public INC<string> CommentContent = new NCString(200);

		public INCList<ProductModel> Products = new NCList<ProductModel>();

		public INCList<ImageAddress> Images = new NCList<ImageAddress>();

		public INC<bool> HasLike = new NC<bool>();

		public INC<int> LikeCount = new NC<int>();

		public INC<string> LikeButtonForecolor = new NCString();

		public INC<bool> HasFocus = new NC<bool>();

		public INC<string> FocusButtonForecolor = new NCString();

		public INC<string> FocusButtonText = new NCString();

		public INCList<ArticleResponse> Hots = new NCList<ArticleResponse>();

		public INC<bool> IsLoginUser = new NC<bool>();

		internal int ArticleId { get; private set; }

		public ImageViewModel()
		{
			// Each handler reads this.ImageModel when it runs, so after ImageModel is replaced the
			// writes go into the new instance.
			this.HasLike.Changed += (sender, e) =>
			{
				this.ImageModel.HasLike = this.HasLike.Value;
				this.LikeButtonForecolor.Value = this.HasLike.Value ? "#fe5151" : "#c6c6c6";
			};
			this.HasFocus.Changed += (sender, e) =>
			{
				this.ImageModel.Author.IsSubscribe = this.HasFocus.Value;
				this.FocusButtonForecolor.Value = this.HasFocus.Value ? "#aaaaaa" : "#222222";
				this.FocusButtonText.Value = this.HasFocus.Value ? "已关注" : "+ 关注";
			};
			this.LikeCount.Changed += (sender, e) =>
			{
				this.ImageModel.LikeCount = this.LikeCount.Value;
			};
			this.Comments.Changed += (sender, e) =>
			{
				// CommentsHasChanged is a toggle, not a state: both true and false mean something
				// changed, so views should react to every change of its value. Example: false,
				// assign a new collection gives true, then add one comment gives false.
				this.CommentsHasChanged.Value = !this.CommentsHasChanged.Value;
				// Adds and removes in each newly assigned collection flip the flag too. The
				// collection given at construction gets no such handler; only collections assigned
				// to Comments.Value later are watched.
				this.Comments.Value.CollectionChanged += (sc, ec) =>
				{
					this.CommentsHasChanged.Value = !this.CommentsHasChanged.Value;
				};
			};
		}

		/// <summary>
		/// Navigation parameters: articleId (the item's ID) is Init's parameter.
		/// </summary>
		public class Parameter
		{
			public long ID { get; set; }
			/// <summary>
			/// Read-only alias of ID; it holds no value of its own.
			/// </summary>
			public long articleId { get { return ID; } }
		}

		public void Init(int articleId, string from)
		{
			this.ArticleId = articleId;
			this.From = from;
		}

		public string From { get; private set; }

		public ShareViewModel ShareViewModel { get; set; }

		public IMvxCommand LikeCommand { get; set; }

		public IMvxCommand FocusCommand { get; set; }

		public MvxCommand<ArticleResponse> HotItemTapCommand { get; set; }

		public IMvxCommand EnterMyHomeCommand { get; set; }

		public IMvxCommand EnterStructureCommand { get; set; }

		public MvxCommand ReportCommand { get; set; }

		public MvxCommand MoreCommentCommand { get; set; }

		/// <summary>
		/// 发表评论
		/// </summary>
		public IMvxCommand SubmitCommentToCommentCommand { get; set; }

		/// <summary>
		/// 发表评论
		/// </summary>
		public IMvxCommand SubmitCommentCommand { get; set; }

		public MvxCommand<ProductModel> ProductDetailCommand { get; set; }
	}
}
