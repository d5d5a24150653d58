/*
 * Drives a street-snap article page: it wires the header share and back buttons and the like and
 * comment commands, then loads the article detail followed by a paged list of street-type
 * articles. OnDataLoad fetches the detail, stores it in StreetModel, copies its like and comment
 * counters, and only then calls OnPagerDataLoad for the list. OnRefresh reloads just the list,
 * while a ShouldRefreshArticleViewMessage resets paging to the first page and reloads both.
 * StreetModel stays null until the detail arrives, so sharing and liking show a toast instead of
 * acting before that. Comment submission raises the comment count before the request and rolls it
 * back if the request fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.FaXian;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Helper;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Core.ViewModels.Components;

namespace PrivaRel.Core.Controllers.FaXian
{
    public class StreetController : PagerController<StreetViewModel, ArticleResponse>
    {
        /// <summary>
        /// Kept in a field so the subscription can be handed to RegistMessengerToken after it is
        /// created.
        /// </summary>
        MvxSubscriptionToken ShouldRefreshArticleViewMessage;

        protected override Task OnControllerInitialize()
        {
            ViewModel.ShareViewModel = LoadViewModel<ShareViewModel>();
            ViewModel.Header.RightButton.Text.Value = "\uE634";
            ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
            {
                // The share data takes its cover image, description and title from StreetModel, so
                // the panel cannot be filled before the detail has loaded.
                if (ViewModel.StreetModel == null)
                {
                    Dialog.Toast("数据正在加载, 请稍后再试...");
                    return;
                }
                
                ViewModel.ShareViewModel.ShareData = new ShareData
                {
                    Url = UrlFactory.StreetSnap(ViewModel.ArticleId),
                    CoverImgUrl = ViewModel.StreetModel.Img,
                    Content = ViewModel.StreetModel.Desc,
                    Title = ViewModel.StreetModel.Title,
                    ShareMediaType = ShareMediaType.Image
                };

                // Report data points at the same article id, typed as an article.
                ViewModel.ShareViewModel.ReportData = new ClaimRequest
                {
                    DirectId = ViewModel.ArticleId,
                    DirectType = EnumDirectType.Article
                };
                ViewModel.ShareViewModel.Show();
            });

            // The back button is replaced only when From is non-blank. It then navigates through a
            // presentation hint carrying From as NavigationView.
            if (!string.IsNullOrWhiteSpace(ViewModel.From))
            {
                ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
                {
                    var from = new
                    {
                        NavigationView = ViewModel.From
                    };
                    ChangePresentation(new NavigationPresentationHint(from));
                });
            }

            ViewModel.LikeCommand = new MvxAsyncCommand(OnLike);
            ViewModel.SubmitCommentCommand = new MvxAsyncCommand(OnSubmitComment);
            ViewModel.EnterCommentViewCommand = new MvxCommand(() => { ShowViewModel<CommentViewModel>(new { articleId = ViewModel.ArticleId, showKeyboard = true }); });

            // Resetting PageIndex to 1 makes the following list load replace the collection
            // instead of appending to it. OnDataLoad also refetches the detail and counters.
            ShouldRefreshArticleViewMessage = Messenger.Subscribe<ShouldRefreshArticleViewMessage>(async (msg) =>
            {
                ViewModel.PageIndex.Value = 1;
                await OnDataLoad();
            });
            RegistMessengerToken(ShouldRefreshArticleViewMessage);
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var r = await Api.Article_Detail(new IdRequest<int>
            {
                ID = ViewModel.ArticleId
                
            });
            // On a failed result the method returns early, so neither the detail fields nor the
            // list are updated.
            var result =  CanGetDataFromResultBaseWithToastErrorMessage(r);
            if (!result)
            {
                return;
            }
            ViewModel.StreetModel = r.Obj.Article;
            ViewModel.LikeCount.Value = r.Obj.Article.LikeCount;
            ViewModel.CommentCount.Value = r.Obj.Article.CommentCount;
            ViewModel.HasLike.Value = r.Obj.Article.HasLike;
            await OnPagerDataLoad();
        }

        /// <summary>
        /// Refresh reloads only the list at the current PageIndex; the detail and the counters are
        /// left as they are.
        /// </summary>
        protected override Task OnRefresh()
        {
            return DoRefresh(() =>
                                {
                                    return OnPagerDataLoad();
                                });
        }
        /// <summary>
        /// Returns false when the result check fails, leaving HasMore and the items untouched.
        /// </summary>
        protected override async Task<bool> OnPagerDataLoad()
        {
            var r = await Api.Article_List(new ArticleRequest
            {
                Page = ViewModel.PageIndex.Value,
                ArticleType = EnumArticleType.Street
            });
            var result= CanGetDataFromResultBaseWithToastErrorMessage(r);
            if (!result)
            {
                return false;
            }
            var list = r.Obj.Data;
            ViewModel.HasMore.Value = r.Obj.HasMore;
            // Page 1 replaces the collection and later pages append to it. For example, 10 items
            // on page 1 and 10 more on page 2 leave 20 items.
            if (ViewModel.PageIndex.Value == 1)
            {
                ViewModel.PagerItems.Value = new ObservableCollection<ArticleResponse>(list);
            }
            else
            {
                ViewModel.PagerItems.Value.AddRange(list);
            }
            return true;
        }
        protected async Task OnLike()
        {
            // An article that is already liked is left alone, so this command only ever adds a
            // like.
            if (ViewModel.HasLike.Value)
            {
                return;
            }
            // StreetModel is only set by OnDataLoad, so until the detail has loaded only a toast
            // is shown.
            if (ViewModel.StreetModel == null)
            {
                Dialog.Toast("数据正在加载, 请稍后再试...");
                return;
            }
            var r = await Api.Community_ToZan(new ToZanRequest
                {
                    ObjectId = ViewModel.StreetModel.ID,
                    ZanType = EnumDirectType.Article,
                    IsLike = !ViewModel.HasLike.Value
                });
            var result= CanGetDataFromResultBaseWithToastErrorMessage(r);
            if (!result)
            {
                return;
            }
            // The counter is changed only when the response reports Success. For example, HasLike
            // false and LikeCount 5 become true and 6.
            if (r.Success)
            {
                //操作成功
                ViewModel.HasLike.Value = !ViewModel.HasLike.Value;
                ViewModel.LikeCount.Value = ViewModel.HasLike.Value ? ++ViewModel.LikeCount.Value : --ViewModel.LikeCount.Value;
            }
            // The analytics event is sent whenever the result check passes, even if Success is
            // false.
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_001");
        }
        protected override async Task OnItemTap(ArticleResponse item)
        {
            // Tapping a list item opens another instance of this same page for that item's id.
            ShowViewModel<StreetViewModel>(new { articleId = item.ID });
            // Yielding only gives the override an awaited step; the navigation has already been
            // requested.
            await Task.Yield();
        }
        protected async Task OnSubmitComment()
        {
            // Signed-out users are sent to login and nothing is posted.
            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }
            if (string.IsNullOrWhiteSpace(ViewModel.CommentContent.Value))
            {
                return;
            }
            // Of this local comment model, only Comment.Content is read later: it is the text that
            // is sent, and the text restored if sending fails.
            CommentItemModel temp = new CommentItemModel(new CommentResponse
            {
                IsSelf=true,
                Article=ViewModel.StreetModel,
                CommunityType=EnumCommunity.LookingRec,
                Comment = new Comment
                {
                    CommentTime = DateTime.Now,
                    Content = ViewModel.CommentContent.Value,
                    FixContent = ViewModel.CommentContent.Value
                },
                Author=new Author
                {
                    UserId=AppGlobal.User.UserId,
                    Avatar=UserContext.ExtProfile.Avatar,
                    NickName=UserContext.ExtProfile.NickName,
                    UserLevel=UserContext.ExtProfile.UserLevel,
                    UserLevelName=UserContext.ExtProfile.UserLevelName,
                    UserGrade=UserContext.ExtProfile.UserGrade
                }
            });

            // The count goes up before the request so the page reflects the comment at once. For
            // example, 3 becomes 4, then drops back to 3 on failure.
            ViewModel.CommentCount.Value++;
            var r = await Api.Community_ToComment(new ToCommentRequest
            {
                Content = temp.Comment.Content,
                ObjectId = ViewModel.ArticleId,
                ObjectType = EnumDirectType.Article
            });
            var result= CanGetDataFromResultBaseWithToastErrorMessage(r);
            if (!result)
            {
                ViewModel.CommentCount.Value--;
                // Putting the text back into the input lets the user retry without retyping.
                ViewModel.CommentContent.Value = temp.Comment.Content;
                return;
            }
            Dialog.Toast("评论成功");
            // The input is cleared only after a successful post.
            ViewModel.CommentContent.Value = "";
            Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_002");
        }
    }
}
