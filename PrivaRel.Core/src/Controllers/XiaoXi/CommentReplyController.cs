/*
 * Runs the reply screen. It loads the article identified by ArticleId, opens that article's
 * matching view on request, and posts the typed reply against ObjectId and ObjectType. After a
 * successful post it shows a toast, publishes ShouldRefreshReplyListMessage so the comment list
 * reloads, and closes itself.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels.XiaoXi;
using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.FaXian;

namespace PrivaRel.Core.Controllers.XiaoXi
{
    public class CommentReplyController : BaseController<CommentReplyViewModel>
    {
        protected override Task OnControllerInitialize ()
        {
            ViewModel.Header.Title.Value = "回复";
            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand (OnSubmit);
            ViewModel.ShowArticleViewCommand = new MvxCommand (OnItemShowArticleView);
            return base.OnControllerInitialize ();
        }

        protected override async Task OnDataLoad ()
        {
            var result = await this.Api.Article_Detail (new IdRequest<int> ()
                {
                ID = ViewModel.ArticleId
            });
            // On failure the error is toasted and Article stays unset, which leaves
            // OnItemShowArticleView doing nothing.
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }
            ViewModel.Article.Value = result.Obj;
        }

        protected void OnItemShowArticleView ()
        {
            // Nothing opens until the article detail has loaded.
            if (ViewModel.Article.Value == null)
            {
                return;
            }
            if (ViewModel.Article.Value.Article.ArticleType == EnumArticleType.Video)
            {
                this.ShowViewModel<VideoViewModel>(new
                    {
                        articleId = ViewModel.Article.Value.Article.ID
                    });
            }
            else if (ViewModel.Article.Value.Article.ArticleType == EnumArticleType.Image)
            {
                this.ShowViewModel<ImageViewModel>(new
                    {
                        articleId = ViewModel.Article.Value.Article.ID
                    });
            }
            else if (ViewModel.Article.Value.Article.ArticleType == EnumArticleType.Street)
            {
                this.ShowViewModel<StreetViewModel>(new
                    {
                        articleId = ViewModel.Article.Value.Article.ID
                    });
            }
        }

        protected async Task OnSubmit ()
        {
            // Empty or whitespace-only content returns before any request is made, and no message
            // is shown.
            if (string.IsNullOrWhiteSpace (ViewModel.Content.Value))
            {
                return;
            }
            // ReplyContent carries the text of the comment being replied to, alongside the new
            // content.
            var result = await this.Api.Community_ToComment (new ToCommentRequest()
                {
                    Content = ViewModel.Content.Value,
                    ObjectId = ViewModel.ObjectId,
                    ObjectType = ViewModel.ObjectType,
                    ReplyContent = ViewModel.ReplyText.Value
                });
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }
            Dialog.Toast ("评论成功", true);
            // This message makes CommentController refresh its list from page 1, so the new reply
            // appears there after this screen closes.
            Messenger.Publish (new ShouldRefreshReplyListMessage (this));
            Close ();
        }
    }
}
