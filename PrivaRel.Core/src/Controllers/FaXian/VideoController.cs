/*
 * Drives the video article screen: it wires every command on VideoViewModel, loads the article
 * with its hot, related and product lists, and keeps a short comment list that holds at most three
 * items. OnControllerInitialize must run first, because it creates the share view model that
 * OnDataLoad later adds a report option to. Comment, like, comment-like and follow actions call
 * the Api, then update view model values and send an analytics event. Posting a comment inserts a
 * local item at the top at once and removes it again if the server rejects it. LoadComments runs
 * on data load and whenever a ShouldRefreshArticleViewMessage arrives.
 */
using PrivaRel.Core.Helper;
using PrivaRel.Core.Models;
using PrivaRel.Core.Models.Share;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using HomeViewModel = PrivaRel.Core.ViewModels.Mine.HomeViewModel;

namespace PrivaRel.Core.Controllers.FaXian
{
    public class VideoController : BaseController<VideoViewModel>
    {
        /// <summary>
        /// The comment chosen by OnCommentReply; SubmitCommentToCommentCommand sends its reply to
        /// this item, so a reply target must be picked before that command runs.
        /// </summary>
        private CommentItemModel ReplyComment;

        /// <summary>
        /// Holds the refresh subscription token; it is also handed to RegistMessengerToken, since
        /// an MvvmCross messenger subscription lasts only while its token is kept.
        /// </summary>
        private MvxSubscriptionToken ShouldRefreshArticleViewMessage;

        protected override Task OnControllerInitialize()
        {
            ViewModel.ShareViewModel = LoadViewModel<ShareViewModel>();

            // Sets the right header button, whose action fills share and report data for the share
            // sheet and shows it.
            ViewModel.Header.RightButton.Text.Value = "\uE634";
            ViewModel.Header.RightButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // The share data needs the loaded article, so before OnDataLoad has set VideoModel
                // the user gets a toast instead of the share sheet.
                if (ViewModel.VideoModel == null)
                {
                    Dialog.Toast("数据正在加载, 请稍后再试...", true);
                    return;
                }

                ViewModel.ShareViewModel.ShareData = new ShareData
                {
                    Url = UrlFactory.Article(ViewModel.ArticleId),
                    CoverImgUrl = ViewModel.VideoModel.Img,
                    Content = ViewModel.VideoModel.Desc,
                    Title = ViewModel.VideoModel.Title,
                    MediaUrl = ViewModel.VideoUrl.Value,
                    ShareMediaType = ShareMediaType.Video
                };

                ViewModel.ShareViewModel.ReportData = new ClaimRequest
                {
                    DirectId = ViewModel.ArticleId,
                    DirectType = EnumDirectType.ARTICLE
                };

                ViewModel.ShareViewModel.Show();
            });

            // When the screen was opened with a From value, the back button sends a presentation
            // hint naming that view; otherwise the base class keeps the default back action.
            if (!string.IsNullOrWhiteSpace(ViewModel.From))
            {
                ViewModel.Header.LeftButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
                {
                    ChangePresentation(new NavigationPresentationHint(new { NavigationView = ViewModel.From }));
                });
            }

            // Replies go to whatever ReplyComment holds when the command fires, not to a command
            // parameter.
            ViewModel.SubmitCommentToCommentCommand = new MvvmCross.Core.ViewModels.MvxCommand(async () =>
            {
                await OnSubmitCommentToComment(ReplyComment);
            });

            ViewModel.SubmitCommentCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(OnSubmitComment);
            ViewModel.MoreCommentCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<CommentViewModel>(new
                {
                    articleId = ViewModel.ArticleId
                });
            });

            // Opens another video of the same author and passes the current From on, so that
            // screen's back button returns to the same place.
            ViewModel.HersMoreCommand = new MvvmCross.Core.ViewModels.MvxCommand<int>((articleId) =>
            {
                ShowViewModel<VideoViewModel>(new
                {
                    articleId = articleId,
                    from = ViewModel.From
                });
            });

            ViewModel.LikeCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(OnLike);
            ViewModel.FocusCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(OnFocus);
            ViewModel.HotItemTapCommand = new MvvmCross.Core.ViewModels.MvxCommand<ArticleResponse>(OnHotItemTap);
            ViewModel.EnterMyHomeCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // Reads the author from VideoModel, so this command assumes the article has
                // already loaded.
                ShowViewModel<HomeViewModel>(new
                {
                    userId = ViewModel.VideoModel.Author.UserId
                });
            });

            ViewModel.EnterStructureCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                if (!AppGlobal.User.IsAuthenticated)
                {
                    ShowViewModel<LoginViewModel>();
                    return;
                }

                ShowViewModel<MyLevelViewModel>();
            });

            ViewModel.ProductDetailCommand = new MvvmCross.Core.ViewModels.MvxCommand<ProductModel>(item =>
            {
                ShowViewModel<WebViewModel>(new { url = item.Link, title = false });
            });

            // Any ShouldRefreshArticleViewMessage reloads only the comment list, not the article
            // itself.
            ShouldRefreshArticleViewMessage = Messenger.Subscribe<ShouldRefreshArticleViewMessage>(async msg =>
            {
                await LoadComments();
            });

            RegistMessengerToken(ShouldRefreshArticleViewMessage);

            return base.OnControllerInitialize();
        }

        /// <summary>
        /// Fetches the article detail by ArticleId and copies each part into its own view model
        /// value; on a failed result the error is shown as a toast and nothing is set.
        /// </summary>
        protected async override Task OnDataLoad()
        {
            var resultBase = await Api.Article_Detail(new IdRequest<int>
            {
                ID = ViewModel.ArticleId
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                return;
            }

            ViewModel.VideoModel = resultBase.Obj.Article;
            // The article's Content field is used as the video address.
            ViewModel.VideoUrl.Value = resultBase.Obj.Article.Content;
            ViewModel.LikeCount.Value = resultBase.Obj.Article.LikeCount;
            ViewModel.HasLike.Value = resultBase.Obj.Article.HasLike;
            ViewModel.HasFocus.Value = resultBase.Obj.Article.Author.IsSubscribe;
            ViewModel.Hots.Value = resultBase.Obj.HotArticles;
            ViewModel.HersMore.Value = resultBase.Obj.HerArticles;
            // Marks whether the signed-in user wrote this article by comparing the author's user
            // id with the current user's.
            ViewModel.IsLoginUser.Value = ViewModel.VideoModel.Author.UserId == AppGlobal.User.UserId;
            // Stays null when the article has no guide products, because the null-conditional
            // chain skips both Select and ToList.
            ViewModel.Products.Value = resultBase.Obj.Article.GuideProducts?.Select(x => new ProductModel
            {
                Image = x.MainImg,
                Link = x.Link,
                Price = x.Price,
                Title = x.Title
            }).ToList();

            // Comment loading starts here but is not awaited, so OnDataLoad can finish before the
            // comments arrive.
            LoadComments().GetAwaiter();

            // The report option goes into the share sheet only for articles the current user did
            // not write.
            if (!ViewModel.VideoModel.IsSelf)
            {
                ViewModel.ShareViewModel.ShareOptions.Add(new ReportShareOption(ViewModel.ShareViewModel.ReportTapAction));
            }
        }

        /// <summary>
        /// Asks for the first three comments; LimitComments later keeps the list at this same size
        /// after a new comment is posted.
        /// </summary>
        private async Task LoadComments()
        {
            var resultBase = await Api.Community_CommentList(new CommentRequest
            {
                ObjectType = EnumDirectType.ARTICLE,
                ObjectId = ViewModel.ArticleId,
                Rows = 3
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                return;
            }

            // Each comment model gets the reply, like and author-page callbacks. A null Data array
            // becomes an empty list, so Comments is never left null after a successful load.
            var data = resultBase.Obj.Data?.Select(x => new CommentItemModel(x)
            {
                OnReply = OnCommentReply,
                OnZan = OnCommentZan,
                OnShowAuthorView = item => ShowViewModel<HomeViewModel>(new { userId = item.Author.UserId })
            }).ToList();

            var observableCollection = new ObservableCollection<CommentItemModel>(data ?? new List<CommentItemModel>());
            ViewModel.Comments.Value = observableCollection;
            // The server's HasMore flag decides whether the screen shows a way to open the full
            // comment list.
            ViewModel.HasMoreComments.Value = resultBase.Obj.HasMore;
        }

        /// <summary>
        /// Likes a comment at once on screen and sends the request afterwards; a failed result
        /// undoes the flag and the count. Liked comments are left as they are, because this can
        /// only like and never unlike.
        /// </summary>
        protected async Task OnCommentZan(CommentItemModel item)
        {
            if (item.HasZan)
            {
                return;
            }

            item.HasZan_New.Value = true;
            item.ZanCount_New.Value++;

            var resultBase = await Api.Community_ToZan(new ToZanRequest
            {
                ArticleId = ViewModel.VideoModel.ID,
                IsLike = true,
                ZanType = EnumDirectType.COMMENT,
                ObjectId = item.Comment.CommentId
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                item.HasZan_New.Value = false;
                item.ZanCount_New.Value--;
            }

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_001");
        }

        /// <summary>
        /// Picks a comment to reply to and asks the view to open the reply keyboard. It stops first
        /// for your own comment, then for a signed-out user, then for a comment with no server id
        /// yet.
        /// </summary>
        protected async Task OnCommentReply(CommentItemModel item)
        {
            if (item.IsSelf)
            {
                Dialog.Toast("自己不能回复自己哦~", true);
                return;
            }

            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }

            // A CommentId of 0 marks a locally inserted comment whose post has not been confirmed,
            // so it cannot be replied to yet.
            if (item.Comment.CommentId == 0)
            {
                Dialog.Toast("服务器繁忙, 请稍后...", true);
                return;
            }

            ReplyComment = item;
            ViewModel.PopReplyCommentKeyBoard?.Invoke(item);

            // Yields so the method stays a real async Task with no other awaited work.
            await Task.Yield();
        }

        /// <summary>
        /// Liking an article is one-way: an already liked article returns at once, so the request
        /// always sends IsLike true. On success the toggle turns HasLike to true and adds one, for
        /// example 10 likes becoming 11.
        /// </summary>
        protected async Task OnLike()
        {
            if (ViewModel.HasLike.Value)
            {
                return;
            }

            var resultBase = await Api.Community_ToZan(new ToZanRequest
            {
                ObjectId = ViewModel.VideoModel.ID,
                ZanType = EnumDirectType.ARTICLE,
                IsLike = !ViewModel.HasLike.Value
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                return;
            }

            // Only a result that passed the check and also reports Success updates the like state.
            if (resultBase.Success)
            {
                ViewModel.HasLike.Value = !ViewModel.HasLike.Value;
                ViewModel.LikeCount.Value = ViewModel.HasLike.Value ? ViewModel.LikeCount.Value + 1 : ViewModel.LikeCount.Value - 1;
            }

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_001");
        }

        /// <summary>
        /// Follows or unfollows the author, depending on HasFocus; only unfollowing asks for
        /// confirmation first.
        /// </summary>
        protected async Task OnFocus()
        {
            if (ViewModel.HasFocus.Value)
            {
                var confirm = await Dialog.ConfirmAsync(new ConfirmConfig
                {
                    Message = $"",
                    Title = "确定取消关注？",
                    OkText = "确定",
                    CancelText = "取消"
                });

                if (!confirm)
                {
                    return;
                }
            }

            // The current HasFocus value picks the unsubscribe or subscribe call; the flag flips
            // only after a successful result.
            ResultBase resultBase;

            if (ViewModel.HasFocus.Value)
            {
                resultBase = await Api.Relation_UnSubscribe(new IdRequest<long>
                {
                    ID = ViewModel.VideoModel.Author.UserId
                });
            }
            else
            {
                resultBase = await Api.Relation_Subscribe(new IdRequest<long>
                {
                    ID = ViewModel.VideoModel.Author.UserId
                });
            }

            if (!CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                return;
            }

            if (resultBase.Success)
            {
                ViewModel.HasFocus.Value = !ViewModel.HasFocus.Value;
                Dialog.Toast(ViewModel.HasFocus.Value ? "已关注" : "已取消关注", true);
            }

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_003");
        }

        /// <summary>
        /// Opens the matching screen for video, image or street articles; any other article type
        /// does nothing. Unlike HersMoreCommand, no From value is passed.
        /// </summary>
        protected void OnHotItemTap(ArticleResponse item)
        {
            if (item.ArticleType == EnumArticleType.VIDEO)
            {
                ShowViewModel<VideoViewModel>(new
                {
                    articleId = item.ID
                });
            }
            else if (item.ArticleType == EnumArticleType.IMAGE)
            {
                ShowViewModel<ImageViewModel>(new
                {
                    articleId = item.ID
                });
            }
            else if (item.ArticleType == EnumArticleType.STREET)
            {
                ShowViewModel<StreetViewModel>(new
                {
                    articleId = item.ID
                });
            }
        }

        /// <summary>
        /// Posts a top-level comment on the article. A signed-out user goes to login, and blank
        /// text is ignored without a message.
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

            // Builds a local comment with the current user's profile and no CommentId, so it shows
            // at once while the request is in flight.
            var temp = new CommentItemModel(new CommentResponse
            {
                IsSelf = true,
                Article = ViewModel.VideoModel,
                CommunityType = EnumCommunity.ArticleComment,
                Comment = new Comment
                {
                    CommentTime = DateTime.Now,
                    Content = ViewModel.CommentContent.Value,
                    FixContent = ViewModel.CommentContent.Value
                },
                Author = new Author
                {
                    UserId = AppGlobal.User.UserId,
                    Avatar = UserContext.ExtProfile.Avatar,
                    NickName = UserContext.ExtProfile.NickName,
                    UserLevel = UserContext.ExtProfile.UserLevel,
                    UserLevelName = UserContext.ExtProfile.UserLevelName,
                    UserGrade = UserContext.ExtProfile.UserGrade
                }
            })
            {
                OnReply = OnCommentReply,
                OnZan = OnCommentZan,
                OnShowAuthorView = (item) =>
                {
                    ShowViewModel<HomeViewModel>(new { userId = item.Author.UserId });
                }
            };

            // Index 0 is assumed to still hold this temporary item when the result comes back,
            // both for the rollback and for writing back the new id.
            ViewModel.Comments.Value.Insert(0, temp);

            var resultBase = await Api.Community_ToComment(new ToCommentRequest
            {
                Content = temp.Comment.Content,
                ObjectId = ViewModel.ArticleId,
                ObjectType = EnumDirectType.ARTICLE
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                // On failure the temporary item is removed and the typed text is put back, so the
                // user can send it again.
                ViewModel.Comments.Value.RemoveAt(0);
                ViewModel.CommentContent.Value = temp.Comment.Content;
                return;
            }

            ViewModel.CommentContent.Value = "";
            // The server's result is the new comment's id. Storing it turns the temporary item
            // into one that can be replied to, since a CommentId of 0 is refused.
            ViewModel.Comments.Value[0].Comment.CommentId = resultBase.Obj;

            LimitComments();
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_002");
        }

        /// <summary>
        /// Posts a reply to the chosen comment as a comment on that comment, using the parent
        /// comment's id as ObjectId. Unlike OnSubmitComment, this path does not check for sign-in
        /// here.
        /// </summary>
        protected async Task OnSubmitCommentToComment(CommentItemModel item)
        {
            if (string.IsNullOrWhiteSpace(ViewModel.CommentContent.Value))
            {
                return;
            }

            if (item.Comment.CommentId == 0)
            {
                Dialog.Toast("服务器繁忙, 请稍后...", true);
                return;
            }

            var temp = new CommentItemModel(new CommentResponse
            {
                IsSelf = true,
                Article = item.Article,
                CommunityType = EnumCommunity.CommentComment,
                Comment = new Comment
                {
                    CommentTime = DateTime.Now,
                    Content = ViewModel.CommentContent.Value,
                    FixContent = $"回复 {item.Author.NickName}: " + ViewModel.CommentContent.Value,
                    ReplyUserId = item.Author.UserId,
                    ReplyNickName = item.Author.NickName
                },
                Author = new Author
                {
                    UserId = AppGlobal.User.UserId,
                    Avatar = UserContext.ExtProfile.Avatar,
                    NickName = UserContext.ExtProfile.NickName,
                    UserLevel = UserContext.ExtProfile.UserLevel,
                    UserLevelName = UserContext.ExtProfile.UserLevelName,
                    UserGrade = UserContext.ExtProfile.UserGrade
                }
            })
            {
                OnReply = OnCommentReply,
                OnZan = OnCommentZan,
                OnShowAuthorView = (i) =>
                {
                    ShowViewModel<HomeViewModel>(new { userId = i.Author.UserId });
                }
            };

            ViewModel.Comments.Value.Insert(0, temp);

            var resultBase = await Api.Community_ToComment(new ToCommentRequest
            {
                Content = ViewModel.CommentContent.Value,
                ObjectId = item.Comment.CommentId,
                ObjectType = EnumDirectType.COMMENT
            });

            // Rollback works the same as for top-level comments: remove the item at index 0 and
            // restore the typed text.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                ViewModel.Comments.Value.RemoveAt(0);
                ViewModel.CommentContent.Value = temp.Comment.Content;
                return;
            }

            ViewModel.CommentContent.Value = "";
            ViewModel.Comments.Value[0].Comment.CommentId = resultBase.Obj;

            LimitComments();
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_001");
        }

        /// <summary>
        /// Keeps the list at three items after an insert. For example, with 3 loaded comments a new
        /// post makes 4, so HasMoreComments is set and the last one is dropped, leaving 3; with 2
        /// comments, 3 remain and nothing changes.
        /// </summary>
        private void LimitComments()
        {
            if (ViewModel.Comments.Value.Count < 4)
            {
                return;
            }

            ViewModel.HasMoreComments.Value = true;
            ViewModel.Comments.Value.RemoveAt(ViewModel.Comments.Value.Count - 1);
        }
    }
}
