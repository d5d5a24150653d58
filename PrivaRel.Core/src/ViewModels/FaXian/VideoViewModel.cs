/*
 * Backs a video article page. VideoModel is the article shown, and bindable fields for likes,
 * follow state, comments, products and related lists mirror it for the view. The constructor links
 * these fields back into the model, so changing HasLike, HasFocus or LikeCount updates VideoModel
 * along with derived colors and labels. Init only records the article id and where the page was
 * opened from, and the commands are public settable properties with nothing assigned here.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.FaXian;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace PrivaRel.Core.ViewModels.FaXian
{
    public class VideoViewModel : BaseViewModel
    {
        public Cynovio.YanZhi.AppModel.ArticleResponse VideoModel
        {
            get
            {
                return _VideoModel;
            }
            set
            {
                this.SetProperty(ref _VideoModel, value);
            }
        }
        public string From { get; private set; }

        public ShareViewModel ShareViewModel { get; set; }

        public MvvmCross.Core.ViewModels.MvxCommand<int> HersMoreCommand { get; set; }

        public MvvmCross.Core.ViewModels.IMvxCommand LikeCommand { get; set; }

        public MvvmCross.Core.ViewModels.IMvxCommand FocusCommand { get; set; }

        public MvvmCross.Core.ViewModels.MvxCommand<ArticleResponse> HotItemTapCommand { get; set; }

        public MvvmCross.Core.ViewModels.IMvxCommand EnterMyHomeCommand { get; set; }
        public MvvmCross.Core.ViewModels.IMvxCommand EnterStructureCommand { get; set; }


        public System.Action<CommentItemModel> PopReplyCommentKeyBoard;
        public MvvmCross.Core.ViewModels.MvxCommand ReportCommand { get; set; }
        public MvvmCross.Core.ViewModels.MvxCommand MoreCommentCommand { get; set; }
        public MvvmCross.Core.ViewModels.IMvxCommand SubmitCommentToCommentCommand { get; set; }
        public MvvmCross.Core.ViewModels.IMvxCommand SubmitCommentCommand { get; set; }

        public MvvmCross.Core.ViewModels.MvxCommand<ProductModel> ProductDetailCommand { get; set; }

        #region fields

        /// <summary>
        /// Starts with an Author so that the constructor's Author.UserId read and the focus handler
        /// do not hit a null Author before a real model is set.
        /// </summary>
        private ArticleResponse _VideoModel = new ArticleResponse() { Author = new Author() };
        public int ArticleId { get; private set; }




        /// <summary>
        /// Starts with an empty collection, so Comments.Value is not null unless null is assigned.
        /// </summary>
        public MvvmCross.FieldBinding.INC<ObservableCollection<CommentItemModel>> Comments = new MvvmCross.FieldBinding.NC<ObservableCollection<CommentItemModel>>(new ObservableCollection<CommentItemModel>());
        public MvvmCross.FieldBinding.INC<bool> CommentsHasChanged = new MvvmCross.FieldBinding.NC<bool>();
        public MvvmCross.FieldBinding.INC<bool> HasMoreComments = new MvvmCross.FieldBinding.NC<bool>();
        public MvvmCross.FieldBinding.INC<string> CommentContent = new NCString(200);


        public MvvmCross.FieldBinding.INCList<ProductModel> Products = new MvvmCross.FieldBinding.NCList<ProductModel>();

        public MvvmCross.FieldBinding.INC<string> VideoUrl = new NCString();


        #region Hits
        public MvvmCross.FieldBinding.INC<bool> HasLike = new MvvmCross.FieldBinding.NC<bool>();
        public MvvmCross.FieldBinding.INC<string> LikeButtonForecolor = new NCString();

        public MvvmCross.FieldBinding.INC<bool> HasFocus = new MvvmCross.FieldBinding.NC<bool>();
        public MvvmCross.FieldBinding.INC<int> LikeCount = new MvvmCross.FieldBinding.NC<int>();

        public MvvmCross.FieldBinding.INC<string> FocusButtonForecolor = new NCString();
        public MvvmCross.FieldBinding.INC<string> FocusButtonText = new NCString();

        public MvvmCross.FieldBinding.INCList<ArticleResponse> Hots = new MvvmCross.FieldBinding.NCList<ArticleResponse>();
        public MvvmCross.FieldBinding.INCList<ArticleResponse> HersMore = new MvvmCross.FieldBinding.NCList<ArticleResponse>();

        public MvvmCross.FieldBinding.INC<bool> IsLoginUser = new MvvmCross.FieldBinding.NC<bool>();
        #endregion
        #endregion

        /// <summary>
        /// Navigation parameters: articleId (the item's ID) is Init's parameter.
        /// </summary>
        public class Parameter
        {
            public long ID { get; set; }
            public long articleId { get { return ID; } }
        }

        /// <summary>
        /// Only stores values; nothing here loads the article.
        /// </summary>
        public void Init(int articleId,string from)
        {
            ArticleId = articleId;
            From = from;
        }

        public VideoViewModel()
        {


            // Each handler reads this.VideoModel when it fires, so updates go to whatever model is
            // current and not to the one present at construction.
            this.HasLike.Changed += (sender, e) =>
            {
                this.VideoModel.HasLike = this.HasLike.Value;
                // Liked shows the first hex color and not liked the second; the focus handler
                // below follows the same pattern for its color and label.
                this.LikeButtonForecolor.Value = this.HasLike.Value ? "#fe5151" : "#c6c6c6";
            };

            this.HasFocus.Changed += (sender, e) =>
            {
                this.VideoModel.Author.IsSubscribe = this.HasFocus.Value;
                this.FocusButtonForecolor.Value = this.HasFocus.Value ? "#aaaaaa" : "#222222";
                this.FocusButtonText.Value = this.HasFocus.Value ? "已关注" : "+ 关注";
            };

            this.LikeCount.Changed += (sender, e) =>
            {
                this.VideoModel.LikeCount = this.LikeCount.Value;
            };


            // Computed once, while VideoModel still holds the placeholder from the field
            // initializer; AppGlobal.User must be set before construction.
            this.IsLoginUser.Value = VideoModel.Author.UserId == AppGlobal.User.UserId;

            // CommentsHasChanged flips on every change rather than holding a meaning, so a binding
            // sees a change each time. Replacing Comments flips it once and hooks the new
            // collection so that each add, remove or move flips it again; the collection from the
            // field initializer is not hooked, because this handler is attached after that
            // collection was created.
            this.Comments.Changed += (sender, e) =>
            {
                this.CommentsHasChanged.Value = !this.CommentsHasChanged.Value;
                this.Comments.Value.CollectionChanged += (sc, ec) =>
                {
                    this.CommentsHasChanged.Value = !this.CommentsHasChanged.Value;
                };
            };
        }
    }
}
