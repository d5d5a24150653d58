/*
 * Drives a paged list of comments on one article. Each page comes from the community API, and each
 * returned comment is wrapped in an item model wired to the reply, Zan and author-profile
 * callbacks; page 1 replaces the list and later pages extend it. Posting a comment or a reply
 * inserts a local item at the top before the server call, removes it again on failure, and writes
 * in the returned id on success. Replies depend on OnItemReply storing its target in ReplyComment
 * before the reply command runs. Successful posts and Zans publish
 * ShouldRefreshArticleViewMessage, and an incoming ShouldRefreshReplyListMessage reruns OnRefresh.
 */
using MvvmCross.Plugins.Messenger;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Core.Messages;
using HomeViewModel = PrivaRel.Core.ViewModels.Mine.HomeViewModel;

namespace PrivaRel.Core.Controllers.FaXian
{
    public class CommentController :  PagerController<CommentViewModel, CommentItemModel>
    {
        /// <summary>
        /// Kept in a field and passed to RegistMessengerToken because MvvmCross messenger
        /// subscriptions hold weak references by default, so a token that nobody keeps lets the
        /// subscription be collected.
        /// </summary>
        MvxSubscriptionToken ShouldRefreshMessengerToken;

        public CommentController()
        {
        }

        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "所有评论";

            ViewModel.SubmitCommentCommand = new MvxAsyncCommand(OnSubmitComment);
            // ReplyComment is read when the command executes, not when it is wired, so the reply
            // targets whichever item OnItemReply stored last.
            ViewModel.SubmitCommentToCommentCommand = new MvxCommand(async () =>
                {
                    await OnSubmitCommentToComment(ReplyComment);
                });

            ShouldRefreshMessengerToken = Messenger.Subscribe<ShouldRefreshReplyListMessage>(async (msg) =>
                {
                    await this.OnRefresh();
                });

            RegistMessengerToken(ShouldRefreshMessengerToken);

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            await OnPagerDataLoad();
        }

        /// <summary>
        /// Loads the page named by PageIndex for ViewModel.ArticleId and returns false, leaving
        /// HasMore and the list untouched, when CanGetDataFromResultBaseWithToastErrorMessage
        /// rejects the result.
        /// </summary>
        protected override async Task<bool> OnPagerDataLoad()
        {
            var result = await Api.Community_CommentList(new Cynovio.YanZhi.AppModel.CommentRequest()
            {
                Page = ViewModel.PageIndex.Value,
                ObjectId = ViewModel.ArticleId,
                ObjectType = EnumDirectType.Article,
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return false;
            }

            ViewModel.HasMore.Value = result.Obj.HasMore;

            // When Data is null the Select is skipped and commentItems is null, which the page-1
            // branch turns into an empty collection.
            var commentItems = result.Obj.Data?.Select((x) =>
            {
                return new CommentItemModel(x)
                {
                    OnReply = this.OnItemReply,
                    OnZan = this.OnItemZan,
                    OnShowAuthorView = (item) =>
                    {
                        this.ShowViewModel<HomeViewModel>(new { userId = item.Author.UserId });
                    },
                };
            }).ToList();

            // Page 1 swaps in a new collection, so a reload from page 1 drops earlier pages; pages
            // 2, 3 and so on append in load order.
            if(ViewModel.PageIndex.Value == 1)
            {
                ViewModel.PagerItems.Value = new ObservableCollection<CommentItemModel>(commentItems ?? new List<CommentItemModel>());
            }
            else
            {
                ViewModel.PagerItems.Value.AddRange(commentItems);    
            }

            return true;
        }


        /// <summary>
        /// Posts a top-level comment on the article: it shows a local item first, then calls the
        /// server, and either keeps it with the server id or takes it back out.
        /// </summary>
        protected async Task OnSubmitComment()
        {
            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }

            if (string.IsNullOrWhiteSpace(ViewModel.CommentContent.Value))
            {
                return;
            }

            // The local item has no server CommentId yet; until one is written back, the Zan and
            // reply handlers treat a CommentId of 0 as unsaved and refuse to act. Unlike a reply,
            // a top-level comment gets the CanComment flag.
            var item = new CommentItemModel(new CommentResponse()
            {
                IsSelf = true,
                CommunityType = EnumCommunity.WithPraise | EnumCommunity.CanComment | EnumCommunity.Delete,
                Comment = new Comment
                {
                    CommentTime = DateTime.Now,
                    Content = ViewModel.CommentContent.Value,
                    FixContent = ViewModel.CommentContent.Value,
                },
                Author = new Author()
                {
                    UserId = AppGlobal.User.UserId,
                    Avatar = base.UserContext.ExtProfile.Avatar,
                    NickName = base.UserContext.ExtProfile.NickName,
                    UserLevel = base.UserContext.ExtProfile.UserLevel,
                    UserLevelName = base.UserContext.ExtProfile.UserLevelName,
                    UserGrade = base.UserContext.ExtProfile.UserGrade,
                },
            });

            item.OnReply = OnItemReply;
            item.OnZan = OnItemZan;
            item.OnShowAuthorView = (i) =>
                {
                    this.ShowViewModel<HomeViewModel>(new { userId = i.Author.UserId });
                };

            // temp keeps the submitted text so a failed post can put it back in the input box.
            CommentItemModel temp = item;

            ViewModel.PagerItems.Value.Insert(0, temp);

            var subResult = await Api.Community_ToComment(new ToCommentRequest()
            {
                Content = ViewModel.CommentContent.Value,
                ObjectId = ViewModel.ArticleId,
                ObjectType = EnumDirectType.Article,
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(subResult))
            {
                // Rollback assumes the item inserted above is still at index 0, and restores the
                // typed text so the user can resend.
                ViewModel.PagerItems.Value.RemoveAt(0);
                ViewModel.CommentContent.Value = temp.Comment.Content;
                return;
            }
            // The input is cleared only after success, and the server result becomes the item's
            // CommentId, which enables Zan and reply on it.
            ViewModel.CommentContent.Value = "";
            ViewModel.PagerItems.Value[0].Comment.CommentId = subResult.Obj;

            this.Messenger.Publish(new ShouldRefreshArticleViewMessage(this));
        }

        /// <summary>
        /// No login check here because OnItemReply checks login before it stores the item this
        /// method receives.
        /// </summary>
        protected async Task OnSubmitCommentToComment( CommentItemModel item)
        {
            if (string.IsNullOrWhiteSpace(ViewModel.CommentContent.Value))
            {
                return;
            }

            if(item.Comment.CommentId == 0)
            {
                Dialog.Toast("服务器繁忙, 请稍后...", true);
                return;
            }

            // Content holds only the typed text, while FixContent adds a prefix: replying to
            // nickname "A" with "hi" gives FixContent "回复 A: hi" and Content "hi".
            var realItem = new CommentItemModel(new CommentResponse()
            {
                IsSelf = true,
                Article = item.Article,
                CommunityType = EnumCommunity.WithPraise | EnumCommunity.Delete,
                Comment = new Comment
                {
                    CommentTime = DateTime.Now,
                    Content = ViewModel.CommentContent.Value,
                    FixContent = string.Format("回复 {0}: ", item.Author.NickName) + ViewModel.CommentContent.Value,
                    ReplyUserId = item.Author.UserId,
                    ReplyNickName = item.Author.NickName,
                },
                Author = new Author()
                {
                    UserId = AppGlobal.User.UserId,
                    Avatar = base.UserContext.ExtProfile.Avatar,
                    NickName = base.UserContext.ExtProfile.NickName,
                    UserLevel = base.UserContext.ExtProfile.UserLevel,
                    UserLevelName = base.UserContext.ExtProfile.UserLevelName,
                    UserGrade = base.UserContext.ExtProfile.UserGrade,
                },
            });

            realItem.OnReply = OnItemReply;
            realItem.OnZan = OnItemZan;
            realItem.OnShowAuthorView = (i) =>
            {
                this.ShowViewModel<HomeViewModel>(new { userId = i.Author.UserId });
            };

            CommentItemModel temp = realItem;

            ViewModel.PagerItems.Value.Insert(0, temp);

            // The reply is sent against the parent comment's id with ObjectType Comment, whereas a
            // top-level post uses the article id with ObjectType Article.
            var subResult = await Api.Community_ToComment(new ToCommentRequest()
            {
                Content = ViewModel.CommentContent.Value,
                ObjectId = item.Comment.CommentId,
                ObjectType = EnumDirectType.Comment,
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(subResult))
            {
                ViewModel.PagerItems.Value.RemoveAt(0);
                ViewModel.CommentContent.Value = temp.Comment.Content;
                return;
            }
            ViewModel.CommentContent.Value = "";
            ViewModel.PagerItems.Value[0].Comment.CommentId = subResult.Obj;

            this.Messenger.Publish(new ShouldRefreshArticleViewMessage(this));
        }

        /// <summary>
        /// Gives a Zan to a comment at most once, and ignores items that already have one or are
        /// not yet saved.
        /// </summary>
        protected async Task OnItemZan(CommentItemModel item)
        {
            if (item.HasZan)
            {
                return;
            }

            if(item.Comment.CommentId == 0)
            {
                Dialog.Toast("服务器繁忙, 请稍后...", true);
                return;
            }
            
            // The UI is updated before the call, so a count of 4 shows 5 at once and drops back to
            // 4 if the server rejects it.
            item.HasZan_New.Value = true;
            item.ZanCount_New.Value += 1;

            var subResult = await Api.Community_ToZan(new ToZanRequest()
            {
                ArticleId = ViewModel.ArticleId,
                IsLike = true,
                ZanType = EnumDirectType.Comment,
                ObjectId = item.Comment.CommentId,
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(subResult))
            {
                item.HasZan_New.Value = false;
                item.ZanCount_New.Value -= 1;
                return;
            }

            this.Messenger.Publish(new ShouldRefreshArticleViewMessage(this));
        }

        /// <summary>
        /// The checks run in order (own comment, then login, then unsaved item), and only an item
        /// that passes all three becomes ReplyComment.
        /// </summary>
        protected async Task OnItemReply(CommentItemModel item)
        {
            if (item.IsSelf)
            {
                Dialog.Toast("自己不能回复自己哦~",true);
                return;
            }

            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }

            if(item.Comment.CommentId == 0)
            {
                Dialog.Toast("服务器繁忙, 请稍后...", true);
                return;
            }

            ReplyComment = item;
            // The view may leave PopReplyCommentKeyBoard unset, in which case the target is stored
            // but no input is opened.
            ViewModel.PopReplyCommentKeyBoard?.Invoke(item);
            await Task.Yield();
        }


        /// <summary>
        /// Target of the next reply submission, set only by OnItemReply and read by
        /// SubmitCommentToCommentCommand.
        /// </summary>
        CommentItemModel ReplyComment;

    }
}
