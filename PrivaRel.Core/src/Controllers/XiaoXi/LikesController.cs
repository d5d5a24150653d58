/*
 * Lists likes, either all of them or only the user's own as selected by IsSelf, as a paged list of
 * item models. Each item model carries callbacks for opening its article and its author. Toggling
 * IsSelf switches the title and reloads from the first page.
 */
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks;
using System.Linq;
using PrivaRel.Core.ViewModels.XiaoXi;
using System.Collections.Generic;
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Core.Models;
using System.Collections.ObjectModel;
using PrivaRel.Core.ViewModels.Mine;
using HomeViewModel = PrivaRel.Core.ViewModels.Mine.HomeViewModel;

namespace PrivaRel.Core.Controllers.XiaoXi
{
    public class LikesController : PagerController<LikesViewModel, ZanLogItemModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "所有赞";
            // Every IsSelf change updates the title and triggers a refresh, which reloads from the
            // top.
            ViewModel.IsSelf.Changed += async (sender, e) =>
            {
                ViewModel.Header.Title.Value = ViewModel.IsSelf.Value ? "我喜欢的" : "所有赞";
                await OnRefresh();
            };
            return base.OnControllerInitialize();
        }
        protected override async Task OnDataLoad()
        {
            await OnPagerDataLoad();
        }
        protected async override Task<bool> OnPagerDataLoad()
        {
            // IsSelf and the page number are read when the request is built, so a refresh picks up
            // the new toggle.
            var ruCommunity_ZanList = await Api.Community_ZanList(new ZanRequest
            {
                IsSelf = ViewModel.IsSelf.Value,
                Page = ViewModel.PageIndex.Value,
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(ruCommunity_ZanList))
                return false;

            ViewModel.HasMore.Value = ruCommunity_ZanList.Obj.HasMore;

            // A null Data becomes an empty list, so a page with no payload still counts as loaded.
            // Author taps open the home page keyed by the author's user id.
            var zanLogItemModels = ruCommunity_ZanList
                .Obj
                .Data
              ?.Select(x => new ZanLogItemModel(x)
              {
                  OnShowArticleView = OnItemShowArticleView,
                  OnShowAuthorView = (item) => ShowViewModel<HomeViewModel>(new {
                      userId = item.Author.UserId
                  }),
              })
              .ToList() ?? new List<ZanLogItemModel>();

            if (ViewModel.PageIndex.Value == 1)
                ViewModel.PagerItems.Value = new ObservableCollection<ZanLogItemModel>(zanLogItemModels);
            else
                ViewModel.PagerItems.Value.AddRange(zanLogItemModels);

            return true;
        }


        /// <summary>
        /// Chooses the view by article type; any other type opens nothing.
        /// </summary>
        protected async Task OnItemShowArticleView(ZanLogItemModel item)
        {
            if (item.Article.ArticleType == EnumArticleType.Video)
            {
                ShowViewModel<VideoViewModel>(new { articleId = item.Article.ID });
            }
            else if (item.Article.ArticleType == EnumArticleType.Standard)
            {
                ShowViewModel<ImageViewModel>(new { articleId = item.Article.ID });
            }
            else if (item.Article.ArticleType == EnumArticleType.Street)
            {
                ShowViewModel<StreetViewModel>(new { articleId = item.Article.ID });
            }

            // The yield keeps the method genuinely asynchronous even when no branch runs.
            await Task.Yield();
        }

    }
}
