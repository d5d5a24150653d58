/*
 * Loads one category's articles page by page and links each item's author and identification
 * callbacks back to this controller. A refresh first reloads the parent index view model, if one
 * is set, and then fetches the current page. Paging calls Article_List with the view model's
 * CategoryId and PageIndex. Tapping an item raises its read count and opens a detail view.
 */
using PrivaRel.Core.ViewModels.FaXian;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.User;
using PrivaRel.Core.ViewModels.Mine.Identification;
using Newtonsoft.Json;

namespace PrivaRel.Core.Controllers.FaXian
{
    public class CategoryController : PagerController<CategoryViewModel, ArticleListItemModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "发现";
            ViewModel.Header.LeftButton.Text.Value = "";
            return base.OnControllerInitialize();
        }

        /// <summary>
        /// Reloads the shared index first (when one is set), then this category's current page, so
        /// both refresh together.
        /// </summary>
        protected async override Task OnRefresh()
        {
            await this.DoRefresh(async () =>
            {
                if (ViewModel.IndexViewModel != null)
                    await ViewModel.IndexViewModel.RefreshCommand.ToAsyncCommand().ExecuteAsync();
                // The bool from the page load is ignored here; a failed load only makes
                // OnPagerDataLoad return false.
                await OnPagerDataLoad();
            });
        }

        protected async override Task<Boolean> OnPagerDataLoad()
        {
            var resultBase = await this.Api.Article_List(new ArticleRequest { CategoryId = ViewModel.CategoryId.Value, Page = ViewModel.PageIndex.Value });
            if (CanGetDataFromResultBaseWithToastErrorMessage(resultBase))
            {
                // A null Data list becomes an empty sequence, so an empty page clears page 1 or
                // appends nothing instead of throwing.
                var items = resultBase.Obj.Data?.Select(x => new ArticleListItemModel(x)
                {
                    OnEnterAuthorHome = this.OnItemTap_EnterAuthorHome,
                    OnEnterIdentificationStructure = this.OnItemTap_EnterIdentificationStructureCommand
                }) ?? Enumerable.Empty<ArticleListItemModel>();
                ViewModel.HasMore.Value = resultBase.Obj.HasMore;
                // Page 1 replaces the whole collection and drops earlier pages; later pages
                // append, e.g. PageIndex 3 adds its items after pages 1 and 2.
                if (ViewModel.PageIndex.Value == 1)
                {
                    ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<ArticleListItemModel>(items);
                }
                else
                {
                    ViewModel.PagerItems.Value.AddRange(items);
                }

                return true;
            }
            return false;
        }

        protected async override Task OnItemTap(ArticleListItemModel item)
        {
            // Raises the displayed read count by one locally before navigating, e.g. 5 becomes 6.
            item.ReadCount_New.Value = ++item.ReadCount_New.Value;
            // Only the video type gets the video view; every other article type opens the image
            // view.
            if (item.ArticleType == EnumArticleType.视频)
            {
                ShowViewModel<VideoViewModel>(new { articleId = item.ID });
            }
            else
            {
                ShowViewModel<ImageViewModel>(new { articleId = item.ID });

            }
            await base.OnItemTap(item);
        }

        protected void OnItemTap_EnterAuthorHome(ArticleResponse item)
        {
            ShowViewModel<ViewModels.Mine.HomeViewModel>(new { userId = item.Author.UserId });
        }
        protected void OnItemTap_EnterIdentificationStructureCommand(ArticleResponse item)
        {
            // Signed-out users are sent to login instead of the level page.
            if (!AppGlobal.User.IsAuthenticated)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }
            this.ShowViewModel<MyLevelViewModel>();
        }
    }
}
