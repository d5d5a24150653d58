/*
 * Drives the detail screen of an image article. Initialization wires the view model's share,
 * navigation, comment, like and follow commands, and OnDataLoad fetches the article detail, fills
 * the bound values and starts loading a three-row comment preview. New comments and replies are
 * inserted locally at the top of the list before the server call. They are removed again if the
 * call fails; otherwise they get the returned id, and LimitComments drops the last item once the
 * list reaches four. ReplyComment carries the comment picked in OnCommentReply to the later reply
 * submit, and a messenger subscription reloads the preview whenever a refresh message arrives.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using System.Threading.Tasks;
using PrivaRel.Core.Helper;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Core.ViewModels.Shoot.Image;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Models;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Mine;
using System.Collections.ObjectModel;
using Cynovio.MvvmCross.Plugin.Dialogs;
using PrivaRel.Core.Services;
using PrivaRel.Core.Models.Share;
using HomeViewModel = PrivaRel.Core.ViewModels.Mine.HomeViewModel;

namespace PrivaRel.Core.Controllers.FaXian
{
    public class ImageController : BaseController<ImageViewModel>
    {
        /// <summary>
        /// Stays null until OnCommentReply stores the comment the user tapped; the reply submit
        /// command reads it when it runs.
        /// </summary>
        CommentItemModel ReplyComment;
        /// <summary>
        /// Held in a field so the controller keeps a reference to the subscription, which is also
        /// handed to RegistMessengerToken.
        /// </summary>
        MvxSubscriptionToken ShouldRefreshArticleViewMessage;

        protected override Task OnControllerInitialize()
        {
            ViewModel.ShareViewModel = LoadViewModel<ShareViewModel>();

            ViewModel.Header.RightButton.Text.Value = "\uE634";
            // Sharing needs ImageModel, which OnDataLoad fills; until then the tap only toasts.
            // The share and report data are rebuilt from the current model on every tap.
            ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
                {
                    if (ViewModel.ImageModel == null)
                    {
                        Dialog.Toast("数据正在加载, 请稍后再试...");
                        return;
                    }
                    ViewModel.ShareViewModel.ShareData = new Services.ShareData() {
                        Url = UrlFactory.Article(ViewModel.ArticleId),
                        CoverImgUrl = ViewModel.ImageModel.Img,
                        Content = ViewModel.ImageModel.Desc,
                        Title = ViewModel.ImageModel.Title,
                        ShareMediaType = ShareMediaType.Image
                    };
                    ViewModel.ShareViewModel.ReportData = new ClaimRequest() {
                        DirectId = ViewModel.ArticleId,
                        DirectType = EnumDirectType.Article
                    };
                    ViewModel.ShareViewModel.Show();
                });

            // The back button is overridden only when a From value was passed in; it then asks the
            // presenter to go to that named view through a presentation hint.
            if (!string.IsNullOrWhiteSpace(ViewModel.From))
            {
                ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
                    {
                        ChangePresentation(new NavigationPresentationHint(new { NavigationView = ViewModel.From }));
                    });
            }

            // ReplyComment is read when the command executes, not when it is created, so the reply
            // always targets the comment chosen most recently.
            ViewModel.SubmitCommentToCommentCommand = new MvxCommand(async () =>
                {
                    await OnSubmitCommentToComment(ReplyComment);
                });
            ViewModel.SubmitCommentCommand = new MvxAsyncCommand(OnSubmitComment);
            ViewModel.MoreCommentCommand = new MvxCommand(() =>
                {
                    ShowViewModel<CommentViewModel>(new{ articleId = ViewModel.ArticleId});
                });
            ViewModel.LikeCommand = new MvxAsyncCommand(OnLike);
            ViewModel.FocusCommand = new MvxAsyncCommand(OnFocus);
            ViewModel.HotItemTapCommand = new MvxCommand<ArticleResponse>(item => OnHotItemTap(item));
            ViewModel.EnterMyHomeCommand = new MvxCommand(() =>
                {
                    // Reads the author from ImageModel at tap time, so this depends on the detail
                    // having been loaded.
                    ShowViewModel<HomeViewModel>(new{ userId = ViewModel.ImageModel.Author.UserId});
                });
            ViewModel.EnterStructureCommand = new MvxCommand(() =>
                {
                    // Unauthenticated users are sent to login instead of the level screen.
                    if (!AppGlobal.User.IsAuthenticated)
                    {
                        ShowViewModel<LoginViewModel>();
                        return;
                    }


                    ShowViewModel<MyLevelViewModel>();
                });
            ViewModel.ProductDetailCommand = new MvxCommand<ProductModel>(item =>
                {
                    ShowViewModel<WebViewModel>(new{  url = item.Link, disableMovieSample = false });
                });

            // Only the comment preview is reloaded on this message; the article detail is not
            // fetched again.
            ShouldRefreshArticleViewMessage = Messenger.Subscribe<ShouldRefreshArticleViewMessage>(async msg =>
                {
                    await LoadComments();
                });

            RegistMessengerToken(ShouldRefreshArticleViewMessage);

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // When the helper rejects the result, the method returns and leaves every bound value
            // unchanged.
            var result = await Api.Article_Detail(new IdRequest<int>(){ ID = ViewModel.ArticleId });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;

            ViewModel.ImageModel = result.Obj.Article;
            ViewModel.Images.Value = result.Obj.Article.Content4Imgs;
            ViewModel.LikeCount.Value = result.Obj.Article.LikeCount;
            ViewModel.HasLike.Value = result.Obj.Article.HasLike;
            ViewModel.HasFocus.Value = result.Obj.Article.Author.IsSubscribe;
            ViewModel.Hots.Value = new List<ArticleResponse>(result.Obj.HotArticles);

            // True when the article's author is the signed-in user; this decides whether the edit
            // option is offered below.
            ViewModel.IsLoginUser.Value = ViewModel.ImageModel.Author.UserId == AppGlobal.User.UserId;

            // With no GuideProducts, the null-conditional chain sets Products to null rather than
            // to an empty list.
            ViewModel.Products.Value = result.Obj.Article.GuideProducts?.Select(x => new ProductModel() {
                                                                                    Image = x.MainImg,
                                                                                    Link = x.Link,
                                                                                    Price = x.Price,
                                                                                    Title = x.Title
                                                                                })?
                                                                            .ToList();

            if (ViewModel.IsLoginUser.Value)
            {
                // The edit option is added only for the author, and tapping it refuses with a
                // toast while IsClock is set on the article.
                ViewModel.ShareViewModel.ShareOptions.Add(
                    new EditShareOption((ShareOption option) =>
                        {
                            if (ViewModel.ImageModel.IsClock)
                            {
                                Dialog.Toast("该内容为通告报告, 暂时无法编辑或删除");
                                return;
                            }
                            ShowViewModel<EditViewModel>(new{articleId = ViewModel.ArticleId});
                        })
                );
            }

            // The comment load is started but not awaited, so OnDataLoad carries on while the
            // comments are still being fetched.
            LoadComments().GetAwaiter();

            // The report option is added only when the article is not flagged IsSelf.
            if (!ViewModel.ImageModel.IsSelf)
            {
                ViewModel.ShareViewModel.ShareOptions.Add(new ReportShareOption(ViewModel.ShareViewModel.ReportTapAction));
            }

        }

        async Task LoadComments()
        {
            // Rows = 3 fetches only a short preview; MoreCommentCommand opens the full list.
            var result = await Api.Community_CommentList(new CommentRequest(){  ObjectType = EnumDirectType.Article, ObjectId = ViewModel.ArticleId, Rows = 3 });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;
            // Each comment gets the reply, like and author callbacks. A null Data list becomes an
            // empty collection below.
            var comments = result.Obj.Data?.Select(x => new CommentItemModel(x) {
                                                               OnReply = OnCommentReply,
                                                               OnZan = OnCommentZan,
                                                               OnShowAuthorView = item => ShowViewModel<HomeViewModel>(new{ userId = item.Author.UserId })
                                                           }
                                               )?.ToList();

            // The whole collection is replaced, so later inserts and removals act on this new
            // instance.
            ViewModel.Comments.Value = new ObservableCollection<CommentItemModel>(comments ?? new List<CommentItemModel>());
            ViewModel.HasMoreComments.Value = result.Obj.HasMore;

        }

        /// <summary>
        /// A comment like is one-way: an already-liked item returns at once. The UI updates before
        /// the request and is reverted if it fails; a count of 5 shows 6 at once and goes back to 5
        /// on failure.
        /// </summary>
        protected async Task OnCommentZan(CommentItemModel item)
        {
            if (item.HasZan)
                return;
            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }
            item.HasZan_New.Value = true;
            item.ZanCount_New.Value++;

            var result = await Api.Community_ToZan(new ToZanRequest(){ ArticleId = ViewModel.ImageModel.ID, IsLike = true, ZanType = EnumDirectType.Comment, ObjectId = item.Comment.CommentId });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                item.HasZan_New.Value = false;
                item.ZanCount_New.Value--;
            }

            // The analytics event is sent whether or not the request succeeded.
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_001");
        }

        protected async Task OnCommentReply(CommentItemModel item)
        {
            // Checks run in order: own comment, login, then a zero CommentId, which a locally
            // inserted comment keeps until the server id is stamped on it.
            if (item.IsSelf)
            {
                Dialog.Toast("自己不能回复自己哦~");
                return;
            }

            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }
            if (item.Comment.CommentId == 0)
            {
                Dialog.Toast("服务器繁忙, 请稍后...");
                return;
            }
            // Stores the target for the later reply submit and asks the view to raise the reply
            // keyboard. Task.Yield only makes the method asynchronous.
            ReplyComment = item;
            ViewModel.PopReplyCommentKeyBoard?.Invoke(item);
            await Task.Yield();
        }

        protected async Task OnLike()
        {

            // Only liking is handled here: an already-liked article returns early, so isLike below
            // is always true.
            if (ViewModel.HasLike.Value)
                return;

            bool isLike = !ViewModel.HasLike.Value;

            var result = await Api.Community_ToZan(new ToZanRequest(){ ObjectId = ViewModel.ImageModel.ID, ZanType = EnumDirectType.Article, IsLike = isLike });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;
            // The local state changes only after the server accepts. With LikeCount 10 and HasLike
            // false, success gives HasLike true and a count of 11.
            if (result.Success)
            {
                ViewModel.HasLike.Value = !ViewModel.HasLike.Value;
                ViewModel.LikeCount.Value = ViewModel.HasLike.Value ? ++ViewModel.LikeCount.Value : --ViewModel.LikeCount.Value;
            }

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_001");
        }

        protected async Task OnFocus()
        {
            // This is true only when the user already follows the author and declines the confirm.
            // When the user does not follow yet, && short-circuits and no dialog is shown.
            var result = ViewModel.HasFocus.Value &&
                         !await Dialog.ConfirmAsync(new ConfirmConfig() {
                                                        Message = "",
                                                        Title = "确定取消关注？",
                                                        OkText = "确定",
                                                        CancelText = "取消"
                                                    });
            if (result)
                return;

            // Unsubscribes or subscribes depending on the current follow state. The state is
            // flipped, with a matching toast, only on success.
            var apiResult = ViewModel.HasFocus.Value ? await Api.Relation_UnSubscribe(new IdRequest<long>(){ ID = ViewModel.ImageModel.Author.UserId }) : await Api.Relation_Subscribe(new IdRequest<long>(){ ID = ViewModel.ImageModel.Author.UserId });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(apiResult))
                return;
            if (apiResult.Success)
            {
                ViewModel.HasFocus.Value = !ViewModel.HasFocus.Value;
                Dialog.Toast(ViewModel.HasFocus.Value ? "已关注" : "已取消关注");
            }

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_003");
        }

        protected void OnHotItemTap(ArticleResponse item)
        {
            // Opens the matching detail screen for the hot item's type; any other type is ignored.
            if (item.ArticleType == EnumArticleType.Video)
            {
                ShowViewModel<VideoViewModel>(new{ articleId = item.ID });
            }
            else if (item.ArticleType == EnumArticleType.Image)
            {
                ShowViewModel<ImageViewModel>(new{ articleId = item.ID });
            }
            else if (item.ArticleType == EnumArticleType.Album)
            {
                ShowViewModel<StreetViewModel>(new{ articleId = item.ID });
            }
        }

        protected async Task OnSubmitComment()
        {
            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }

            if (string.IsNullOrWhiteSpace(ViewModel.CommentContent.Value))
                return;

            // The local item is built from the signed-in user's profile with IsSelf set, and its
            // CommentId keeps the numeric default of 0 until the server replies.
            var contnet = ViewModel.CommentContent.Value;
            var temp = new CommentItemModel(new CommentResponse() {
                IsSelf = true,
                Article = ViewModel.ImageModel,
                CommunityType = EnumCommunity.Comment,
                Comment = new Comment() {
                    CommentTime = DateTime.Now,
                    Content = contnet,
                    FixContent = contnet
                },
                Author = new Author() {
                    UserId = AppGlobal.User.UserId,
                    Avatar = UserContext.ExtProfile.Avatar,
                    NickName = UserContext.ExtProfile.NickName,
                    UserLevel = UserContext.ExtProfile.UserLevel,
                    UserLevelName = UserContext.ExtProfile.UserLevelName,
                    UserGrade = UserContext.ExtProfile.UserGrade
                }
            }) {
                OnReply = OnCommentReply,
                OnZan = OnCommentZan,
                OnShowAuthorView = item => ShowViewModel<HomeViewModel>(new{ userId = item.Author.UserId })
            };

            // Inserted at index 0 before the request so the comment shows up at once.
            ViewModel.Comments.Value.Insert(0, temp);

            var result = await Api.Community_ToComment(new ToCommentRequest(){ Content = temp.Comment.Content, ObjectId = ViewModel.ArticleId, ObjectType = EnumDirectType.Article });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                // On failure the local item is removed and the typed text is put back into the
                // input.
                ViewModel.Comments.Value.RemoveAt(0);
                ViewModel.CommentContent.Value = temp.Comment.Content;
                return;
            }
            ViewModel.CommentContent.Value = "";
            // The id returned by the server goes onto the item at index 0. This lets
            // OnCommentReply accept replies to it.
            ViewModel.Comments.Value[0].Comment.CommentId = result.Obj;

            LimitComments();

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_002");
        }


        /// <summary>
        /// The reply is sent against the parent comment's server id with ObjectType Comment, so a
        /// parent still at id 0 is refused.
        /// </summary>
        protected async Task OnSubmitCommentToComment(CommentItemModel item)
        {
            if (string.IsNullOrWhiteSpace(ViewModel.CommentContent.Value))
                return;
            if (item.Comment.CommentId == 0)
            {
                Dialog.Toast("服务器繁忙, 请稍后...");
                return;
            }
            var temp = new CommentItemModel(new CommentResponse() {
                IsSelf = true,
                Article = item.Article,
                CommunityType = EnumCommunity.ReplyComment,
                Comment = new Comment() {
                    CommentTime = DateTime.Now,
                    Content = ViewModel.CommentContent.Value,
                    FixContent = string.Format("回复 {0}: ", item.Author.NickName) + ViewModel.CommentContent.Value,
                    ReplyUserId = item.Author.UserId,
                    ReplyNickName = item.Author.NickName
                },
                Author = new Author() {
                    UserId = AppGlobal.User.UserId,
                    Avatar = UserContext.ExtProfile.Avatar,
                    NickName = UserContext.ExtProfile.NickName,
                    UserLevel = UserContext.ExtProfile.UserLevel,
                    UserLevelName = UserContext.ExtProfile.UserLevelName,
                    UserGrade = UserContext.ExtProfile.UserGrade
                }
            }) {
                OnReply = OnCommentReply,
                OnZan = OnCommentZan,
                OnShowAuthorView = i => ShowViewModel<HomeViewModel>(new{ userId = i.Author.UserId })
            };
            ViewModel.Comments.Value.Insert(0, temp);

            var result = await Api.Community_ToComment(new ToCommentRequest(){ Content = ViewModel.CommentContent.Value, ObjectId = item.Comment.CommentId, ObjectType = EnumDirectType.Comment });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                ViewModel.Comments.Value.RemoveAt(0);
                // Restores the input from the local item, which holds the same text that was
                // submitted.
                ViewModel.CommentContent.Value = temp.Comment.Content;
                return;
            }
            // The input is cleared only after the server accepted the reply.
            ViewModel.CommentContent.Value = "";
            ViewModel.Comments.Value[0].Comment.CommentId = result.Obj;
            LimitComments();

            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_002");
        }


        /// <summary>
        /// Removes at most one item. A three-row preview plus one insert gives four, the last is
        /// dropped, and HasMoreComments is set so the full list stays reachable.
        /// </summary>
        void LimitComments()
        {
            if (base.ViewModel.Comments.Value.Count < 4)
                return;

            base.ViewModel.HasMoreComments.Value = true;
            base.ViewModel.Comments.Value.RemoveAt(base.ViewModel.Comments.Value.Count - 1);
        }

    }
}
