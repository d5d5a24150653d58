/*
 * Drives the paged comment list. Each page is fetched from the community comment API using the
 * view model's IsSelf flag and page index. The results are wrapped into CommentItemModel objects
 * with reply, article and author callbacks, and they either replace or extend the list. Toggling
 * IsSelf, or receiving a ShouldRefreshReplyListMessage such as the one CommentReplyController
 * publishes after posting, triggers a refresh that restarts at page 1.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.XiaoXi;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.FaXian;
using System;
using CommentViewModel = PrivaRel.Core.ViewModels.XiaoXi.CommentViewModel;
using HomeViewModel = PrivaRel.Core.ViewModels.Mine.HomeViewModel;

namespace PrivaRel.Core.Controllers.XiaoXi
{
    public class CommentController : PagerController<CommentViewModel, CommentItemModel>
    {
        /// <summary>
        /// The token is kept in a field because an MvvmCross messenger subscription lasts only as
        /// long as its token is referenced. It is also handed to RegistMessengerToken.
        /// </summary>
        private MvxSubscriptionToken ShouldRefreshMessengerToken;
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "所有评论";
            // Switching between own and all comments updates the title and reloads from the first
            // page, because the pages already loaded belong to the other filter.
            ViewModel.IsSelf.Changed += async (sender, e) =>
            {
                ViewModel.Header.Title.Value = ViewModel.IsSelf.Value ? "我评论的" : "所有评论";
                await OnRefresh ();
            };
            ShouldRefreshMessengerToken = this.Messenger.Subscribe<ShouldRefreshReplyListMessage>(async msg =>
            {
                await OnRefresh ();
            });
            this.RegistMessengerToken(ShouldRefreshMessengerToken);
            return base.OnControllerInitialize();
        }

        protected override Task OnDataLoad()
        {
            // The first load reuses the page loader with whatever page index the view model
            // currently holds.
            return OnPagerDataLoad ();
        }

        protected override async Task<bool> OnPagerDataLoad()
        {
            var result = await this.Api.Community_CommentList(new CommentRequest()
                {
                    IsSelf = ViewModel.IsSelf.Value,
                    Page = ViewModel.PageIndex.Value
                });
            // On a failed call an error toast is shown and false is returned. OnLoadMore in the
            // base class then steps the page index back.
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return false;
            }
            this.ViewModel.HasMore.Value = result.Obj.HasMore;
            // A null Data list produces an empty list instead of failing, so the page still counts
            // as loaded.
            var models = result.Obj.Data?.Select(x =>
                {
                    return new CommentItemModel(x)
                    {
                        OnReply = OnItemReply,
                        OnShowArticleView = OnItemShowArticleView,
                        OnShowAuthorView = item => ShowViewModel<HomeViewModel>(new
                            {
                                userId = item.Author.UserId
                            })
                    };
                })?.ToList () ?? new List<CommentItemModel>();
            // Page 1 replaces the whole collection, which is how a refresh drops old items. Later
            // pages are appended to the existing collection.
            if (ViewModel.PageIndex.Value == 1)
            {
                ViewModel.PagerItems.Value = new ObservableCollection<CommentItemModel>(models);
            }
            else
            {
                ViewModel.PagerItems.Value.AddRange (models);
            }
            return true;
        }

        protected async Task OnItemReply(CommentItemModel item)
        {
            // When the item has no author, the article's author supplies the avatar, nick name and
            // level. The reply time falls back from the comment time to the article's creation
            // time.
            this.ShowViewModel<CommentReplyViewModel>(new
                {
                    articleId = item.Article.ID,
                    objectId = item.Comment.CommentId,
                    replyText = item.Comment.Content,
                    replyAvatar = (item.Author ?? item.Article.Author).Avatar,
                    replyNick = (item.Author ?? item.Article.Author).NickName,
                    replyTime = ((item.Comment ?.CommentTime) ?? item.Article ?.CreateTime).Value,
                    replyUserLevel = (item.Author ?? item.Article.Author).UserLevel,
                    objectType = EnumDirectType.Comment
                });
            await Task.Yield();
        }

        protected async Task OnItemShowArticleView (CommentItemModel item)
        {
            // Article types other than video, image and street open no view, but the method still
            // completes.
            if (item.Article.ArticleType == EnumArticleType.Video)
            {
                this.ShowViewModel<VideoViewModel>(new
                    {
                        articleId = item.Article.ID
                    });
            }
            else if (item.Article.ArticleType == EnumArticleType.Image)
            {
                this.ShowViewModel<ImageViewModel>(new
                    {
                        articleId = item.Article.ID
                    });
            }
            else if (item.Article.ArticleType == EnumArticleType.Street)
            {
                this.ShowViewModel<StreetViewModel>(new
                    {
                        articleId = item.Article.ID
                    });
            }
            await Task.Yield();
        }
    }
}
