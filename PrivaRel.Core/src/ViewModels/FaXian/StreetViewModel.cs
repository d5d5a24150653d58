/*
 * Backs an article page: it keeps the article currently shown, the like and comment state the view
 * binds to, and the commands for liking and commenting. Navigation passes the article id and
 * source to Init, which only records them; loading the article into StreetModel is not done here.
 */
using System.Linq;
using MvvmCross.Plugins.Messenger;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using Cynovio.MvvmCross.Plugin.Dialogs;
using PrivaRel.Core.Services;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Messages;

namespace PrivaRel.Core.ViewModels.FaXian
{
    public class StreetViewModel : PagerViewModel<ArticleResponse>
    {
        /// <summary>
        /// Starts with an empty Author so bindings that read StreetModel.Author fields find an
        /// object before a real article is assigned.
        /// </summary>
        ArticleResponse _StreetModel = new ArticleResponse()
        {
            Author = new Author()
        };

        public ArticleResponse StreetModel
        {
            get { return _StreetModel; }
            // SetProperty stores the new value and raises change notification so bound views
            // refresh.
            set { this.SetProperty(ref _StreetModel, value); }
        }
        public ShareViewModel ShareViewModel { get; set; }
        /// <summary>
        /// These are public fields rather than properties; the FieldBinding plugin binds to INC
        /// fields and follows their own change notifications.
        /// </summary>
        public INC<bool> HasLike = new NC<bool>();
        public INC<string> CommentContent = new NCString(200);
        public INC<int> LikeCount = new NC<int>();
        public INC<int> CommentCount = new NC<int>();

        /// <summary>
        /// 文章id
        /// </summary>
        public int ArticleId { get; private set; }

        /// <summary>
        /// 由哪里点击而来
        /// </summary>
        public string From { get; private set; }

        /// <summary>
        /// 喜欢命令
        /// </summary>
        public IMvxCommand LikeCommand { get; set; }

        /// <summary>
        /// 提交评论命令
        /// </summary>
        public IMvxCommand SubmitCommentCommand { get; set; }

        /// <summary>
        /// 评论命令
        /// </summary>
        public IMvxCommand EnterCommentViewCommand { get; set; }

        /// <summary>
        /// MvvmCross navigation calls this, matching the parameters by name.
        /// </summary>
        public void Init(int articleId, string from)
        {
            this.ArticleId = articleId;
            this.From = from;
        }
    }
}
